/*
 * Feeds each importer an in-memory pipe-delimited file and checks the rows it saved in the
 * contract's database. Importers that attach detail rows (payments, items, sellers) find their
 * order by its number, so those tests import the shared orders first. The sample lines use dotted
 * decimals and year-first dates, and the constructor sets en-US so they parse the same on any
 * machine; one test switches to pt-BR to show that amounts with either decimal mark are read.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using EvsaVia.core;
using Xunit;

namespace Tests
{
    /// <summary>Each importer reads a small pipe-delimited file (en-US culture) and saves it through biz.</summary>
    public class CentralImportTests
    {
        /// <summary>
        /// A new test instance means a new contract, so every importer starts from an empty
        /// database.
        /// </summary>
        private readonly Credential credential = Central.NewCredential();

        public CentralImportTests()
        {
            // Set before every test so the dotted decimals and dates in the sample lines parse
            // under en-US rules.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
        }

        /// <summary>
        /// Joins the lines with a bare newline into UTF-8 bytes, so the importer reads them just as
        /// it would read a file.
        /// </summary>
        private static StreamReader File(params string[] lines)
        {
            return new StreamReader(new MemoryStream(Encoding.UTF8.GetBytes(string.Join("\n", lines))));
        }

        [Fact]
        public void AdministradoraCartaoSkipsLinesWithoutPipe()
        {
            // The middle line has no pipe and is skipped. In this file the name comes first and
            // the code second.
            new EvsaVia.Import.AdministradoraCartao(credential).ImportFile(File("VISA|01", "cabecalho sem separador", "MASTER|02"));
            using (var db = Central.Open(credential))
                Assert.Equal(new[] { "01 VISA", "02 MASTER" }, db.AdministradoraCartao.OrderBy(a => a.CodAdministradora).ToList().Select(a => a.CodAdministradora + " " + a.Administradora).ToArray());
        }

        [Fact]
        public void Cliente()
        {
            // Only some columns are checked: the first is the birthday, the fifth the city, the
            // seventh the client code, the twelfth the PfPj flag, the thirteenth the sex and the
            // last the last purchase date.
            new EvsaVia.Import.Cliente(credential).ImportFile(File(
                "1990-05-06|Centro|2026-01-01|01000000|Sao Paulo|Ana|C1|11|Rua A|LOJA 1|Brasil|true|F|1|VIP|SP|2026-02-01",
                "1980-01-02|Vila|2026-01-03|02000000|Santos|Bia|C2|13|Rua B|LOJA 2|Brasil|false|M|2|NORMAL|SP|2026-02-03"));
            using (var db = Central.Open(credential))
            {
                var ana = db.Cliente.Single(c => c.CodigoCliente == "C1");
                Assert.Equal(new DateTime(1990, 5, 6), ana.Aniversario);
                Assert.Equal("Sao Paulo", ana.Cidade);
                Assert.True(ana.PfPj);
                Assert.Equal('F', ana.Sexo);
                Assert.Equal(new DateTime(2026, 2, 1), ana.UltimaCompra);
                Assert.Equal("Santos", db.Cliente.Single(c => c.CodigoCliente == "C2").Cidade);
            }
        }

        [Fact]
        public void Colecao()
        {
            new EvsaVia.Import.Colecao(credential).ImportFile(File("C1|Verao", "C2|Inverno"));
            // Ordering by Colecao1 gives the file order, not the alphabetical order of the
            // descriptions, so that column holds the first field.
            Assert.Equal(new[] { "Verao", "Inverno" }, new EvsaVia.biz.Colecao(credential).Query().OrderBy(c => c.Colecao1).Select(c => c.DescColecao).ToArray());
        }

        [Fact]
        public void Estoque()
        {
            // The first field is the colour, the fourth the quantity, and the last date is stored
            // as UltimaSaida.
            new EvsaVia.Import.Estoque(credential).ImportFile(File("01|LOJA 1|P1|5|2026-01-02|2026-01-03", "02|LOJA 1|P1|7|2026-01-04|2026-01-05"));
            // ToList runs the query first, so the string formatting in Select happens in memory
            // rather than being turned into SQL.
            using (var db = Central.Open(credential))
                Assert.Equal(new[] { "01 5 2026-01-03", "02 7 2026-01-05" }, db.Estoque.OrderBy(e => e.CorProduto).ToList().Select(e => e.CorProduto + " " + e.Estoque1 + " " + e.UltimaSaida.Value.ToString("yyyy-MM-dd")).ToArray());
        }

        [Fact]
        public void Filial()
        {
            // The fourth field is the city, the fifth the clifor, the eighth the branch name
            // (Filial1) and the ninth the company name.
            new EvsaVia.Import.Filial(credential).ImportFile(File("Centro|Se|01000000|Sao Paulo|000001|123|Rua A|LOJA 1|Loja Um SA|SP", "Praia|Gonzaga|11000000|Santos|000002|456|Rua B|LOJA 2|Loja Dois SA|SP"));
            var filiais = new EvsaVia.biz.Filial(credential).Query().OrderBy(f => f.Clifor).ToList();
            Assert.Equal(new[] { "LOJA 1", "LOJA 2" }, filiais.Select(f => f.Filial1).ToArray());
            Assert.Equal("Santos", filiais[1].Cidade);
            Assert.Equal("Loja Dois SA", filiais[1].RazaoSocial);
        }

        [Fact]
        public void LojaFormaPgto()
        {
            new EvsaVia.Import.LojaFormaPgto(credential).ImportFile(File("01|A vista", "02|Cartao"));
            using (var db = Central.Open(credential))
                Assert.Equal(new[] { "A vista", "Cartao" }, db.LojaFormaPgto.OrderBy(f => f.CodFormaPgto).Select(f => f.FormaPgto).ToArray());
        }

        /// <summary>
        /// The two orders shared by the payment, item and seller tests. The first field is the
        /// cancelled flag, the seventh the date, the eighth the discount, the thirteenth the order
        /// number that the detail files refer to, and the last the total.
        /// </summary>
        private static readonly string[] Pedidos =
        {
            "false|000001|01|C1|111|01|2026-03-01 10:00:00|1.50|true|L1|0|VENDA|100|2|S1|LOJA_VENDA|1|joao|20.75",
            "true|000001|01|C2|222|01|2026-03-02 11:00:00|0|true|L2|0|VENDA|101|1|S2|LOJA_VENDA|1|joao|10.00"
        };

        [Fact]
        public void LojaPedido()
        {
            new EvsaVia.Import.LojaPedido(credential).ImportFile(File(Pedidos));
            using (var db = Central.Open(credential))
            {
                var pedido = db.LojaPedidos.Single(p => p.Pedido == "100");
                Assert.Equal(20.75m, pedido.ValorTotal);
                Assert.Equal(1.5m, pedido.Desconto);
                Assert.Equal(new DateTime(2026, 3, 1, 10, 0, 0), pedido.Data);
                // The second order has true in its first field and is stored as cancelled.
                Assert.True(db.LojaPedidos.Single(p => p.Pedido == "101").Cancelado);
            }
        }

        [Fact]
        public void LojaPedidoPgto()
        {
            new EvsaVia.Import.LojaPedido(credential).ImportFile(File(Pedidos));
            // Amounts are read the same under a culture with comma decimals; a payment of an order
            // not stored is skipped.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            // The finally block restores en-US, so a failing import does not leave pt-BR in place
            // for the rest of the test.
            try
            {
                // The ninth field is the order number: the first two lines pay order 100, while
                // the third names order 999, which was never imported.
                new EvsaVia.Import.LojaPedidoPgto(credential).ImportFile(File("0001|341|cmc|01|000001|123|T1|01|100|C|10,50|0", "0001|341|cmc|01|000001|123|T2|02|100|C|10.25|1.00", "0001|341|cmc|01|000001|123|T3|01|999|C|7,00|0"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            }
            using (var db = Central.Open(credential))
            {
                // Two rows, not three, because the payment for the order that is not stored was
                // dropped.
                Assert.Equal(2, db.LojaPedidoPgto.Count());
                var id = db.LojaPedidos.Single(p => p.Pedido == "100").ID;
                // LojaPedido on a payment row holds the order's ID, not its number, so the ID is
                // looked up first.
                Assert.Equal(new[] { 10.25m, 10.5m }, db.LojaPedidoPgto.Where(p => p.LojaPedido == id).Select(p => p.Valor).OrderBy(v => v).ToArray());
            }
        }

        [Fact]
        public void LojaPedidoProduto()
        {
            new EvsaVia.Import.LojaPedido(credential).ImportFile(File(Pedidos));
            // Each item finds its order by the seventh field; the eighth is the net price, the
            // ninth the product and the last the size.
            new EvsaVia.Import.LojaPedidoProduto(credential).ImportFile(File("false|000001|B1|01|0.50|3|100|9.90|P1|2|40", "false|000001|B2|02|0|3|101|5.00|P2|1|38"));
            using (var db = Central.Open(credential))
            {
                var id = db.LojaPedidos.Single(p => p.Pedido == "100").ID;
                var item = db.LojaPedidoProduto.Single(p => p.LojaPedido == id);
                Assert.Equal("P1", item.Produto);
                Assert.Equal(9.9m, item.PrecoLiquido);
                Assert.Equal((short)40, item.Tamanho);
                // One item per order, two in all.
                Assert.Equal(2, db.LojaPedidoProduto.Count());
            }
        }

        [Fact]
        public void LojaPedidoVendedor()
        {
            new EvsaVia.Import.LojaPedido(credential).ImportFile(File(Pedidos));
            // The second field is the order number and the third the seller code.
            new EvsaVia.Import.LojaPedidoVendedor(credential).ImportFile(File("000001|100|0001", "000001|101|0002"));
            using (var db = Central.Open(credential))
            {
                var id = db.LojaPedidos.Single(p => p.Pedido == "101").ID;
                Assert.Equal("0002", db.LojaPedidoVendedor.Single(v => v.LojaPedido == id).Vendedor);
                Assert.Equal(2, db.LojaPedidoVendedor.Count());
            }
        }

        [Fact]
        public void Produto()
        {
            // The first field is the fiscal classification, the second the product code, the
            // fourth the description and the sixth the brand.
            new EvsaVia.Import.Produto(credential).ImportFile(File("6109|P1|C1|Camisa|P-GG|G1|CAMISAS|MANGA|01|A|ACABADO", "6203|P2|C1|Calca|36-46|G2|CALCAS|JEANS|01|A|ACABADO"));
            var produtos = new EvsaVia.biz.ProdutoGrife(credential).QueryProduto().OrderBy(p => p.Produto1).ToList();
            Assert.Equal(new[] { "Camisa", "Calca" }, produtos.Select(p => p.DescProduto).ToArray());
            Assert.Equal("G2", produtos[1].Grife);
            Assert.Equal("6203", produtos[1].ClassifFiscal);
        }

        [Fact]
        public void ProdutoGrife()
        {
            new EvsaVia.Import.ProdutoGrife(credential).ImportFile(File("G1|Marca Um", "G2|Marca Dois"));
            Assert.Equal(new[] { "Marca Um", "Marca Dois" }, new EvsaVia.biz.ProdutoGrife(credential).Query().OrderBy(g => g.CodGrife).Select(g => g.Grife).ToArray());
        }

        [Fact]
        public void ProdutoGrupo()
        {
            // The second field is the group code and the third its name.
            new EvsaVia.Import.ProdutoGrupo(credential).ImportFile(File("S|01|CAMISAS", "S|02|CALCAS"));
            Assert.Equal(new[] { "CAMISAS", "CALCAS" }, new EvsaVia.biz.ProdutoGrupo(credential).Query().OrderBy(g => g.Codigo).Select(g => g.GrupoProduto).ToArray());
        }

        [Fact]
        public void ProdutoSubGrupo()
        {
            new EvsaVia.Import.ProdutoGrupo(credential).ImportFile(File("S|01|CAMISAS"));
            // Subgroups name their group by its text, so the group import must come first for
            // GrupoProdutoID to resolve.
            new EvsaVia.Import.ProdutoSubGrupo(credential).ImportFile(File("01|CAMISAS|MANGA CURTA", "02|CAMISAS|MANGA LONGA"));
            using (var db = Central.Open(credential))
            {
                var grupo = db.ProdutoGrupo.Single().ID;
                Assert.Equal(new[] { "MANGA CURTA", "MANGA LONGA" }, db.ProdutoSubGrupo.Where(s => s.GrupoProdutoID == grupo).OrderBy(s => s.Codigo).Select(s => s.SubGrupo).ToArray());
            }
        }

        [Fact]
        public void TipoPgto()
        {
            // The third field is the inactive flag and the fourth the cash flag.
            new EvsaVia.Import.TipoPgto(credential).ImportFile(File("D|Dinheiro|false|true", "C|Cartao|true|false"));
            using (var db = Central.Open(credential))
            {
                var cartao = db.TipoPgto.Single(t => t.TipoPgto1 == 'C');
                Assert.True(cartao.Inativo);
                Assert.False(cartao.TipoAVista);
                Assert.Equal("Dinheiro", db.TipoPgto.Single(t => t.TipoPgto1 == 'D').DescTipoPgto);
            }
        }

        [Fact]
        public void Vendedor()
        {
            // The first field is the managerial-access flag, the second the nickname, the fourth
            // the seller code and the fifth the job title.
            new EvsaVia.Import.Vendedor(credential).ImportFile(File("true|Ana|000001|0001|Gerente", "false|Bia|000001|0002|Vendedora"));
            using (var db = Central.Open(credential))
            {
                var ana = db.Vendedor.Single(v => v.Vendedor1 == "0001");
                Assert.True(ana.AcessoGerencial);
                Assert.Equal("Gerente", ana.DescCargo);
                Assert.Equal("Bia", db.Vendedor.Single(v => v.Vendedor1 == "0002").Apelido);
            }
        }
    }
}
