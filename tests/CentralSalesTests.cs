/*
 * Checks that the central business classes store what a store sends: customers, loyalty flags,
 * store and web orders with their items, payments and sellers, invoices, promotions and
 * cancellation data. Each test saves through a biz class built on its credential, often twice,
 * then opens the database with Central.Open. There it checks that the later save updated the
 * earlier row instead of adding one. The credential is an instance field, and xUnit builds a new
 * instance for each test, so each test gets its own credential.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvsaVia.core;
using Xunit;
using entity = EvsaVia.entity;

namespace Tests
{
    public class CentralSalesTests
    {
        private readonly Credential credential = Central.NewCredential();

        /// <summary>
        /// Builds a customer with fixed dates and an empty Sexo; only the code, CPF and name vary.
        /// </summary>
        private static entity.Cliente Cliente(string codigo, string cpf, string nome)
        {
            return new entity.Cliente { CodigoCliente = codigo, cpf = cpf, ClienteVarejo = nome, Sexo = "", Status = 1, Cadastramento = new DateTime(2026, 1, 1), UltimaCompra = new DateTime(2026, 2, 1), Aniversario = new DateTime(1990, 5, 6) };
        }

        [Fact]
        public void CustomerIsInsertedThenFoundByCodeOrByCpf()
        {
            var biz = new EvsaVia.biz.Cliente(credential);
            // There are three saves: the second has the same code, and the third has a new code
            // but the same CPF without punctuation. All three end in one row.
            biz.Salvar(Cliente("C1", "123.456.789-00", "Ana"));
            biz.Salvar(Cliente("C1", "123.456.789-00", "Ana Maria"));
            biz.Salvar(Cliente("C9", "12345678900", "Ana Souza"));

            using (var db = Central.Open(credential))
            {
                // The row keeps the first code but takes the last name. It stores the CPF as
                // digits only and the empty Sexo as I.
                var saved = db.Cliente.Single();
                Assert.Equal("Ana Souza", saved.ClienteVarejo);
                Assert.Equal("C1", saved.CodigoCliente);
                Assert.Equal("12345678900", saved.CPF);
                Assert.Equal('I', saved.Sexo);
                Assert.Equal(new DateTime(1990, 5, 6), saved.Aniversario);
            }
        }

        [Fact]
        public void LoyaltyFlagIsSetOnKnownCustomersOnly()
        {
            var biz = new EvsaVia.biz.Cliente(credential);
            // A flag sent for a customer not yet in the central database is refused with the
            // message shown and leaves ParticipaFidelidade false.
            var unknown = biz.SalvarParticipaFidelidade(new entity.ClienteFidelidade { CodigoCliente = "C1", ParticipaFidelidade = true });
            Assert.False(unknown.Salvo);
            Assert.Equal("Cliente ainda nao disponivel no GoFlash", unknown.ResultadoUltimoEnvio);
            Assert.False(biz.ParticipaFidelidade("C1"));

            // Once C1 exists, the same request is saved.
            biz.Salvar(Cliente("C1", "1", "Ana"));
            Assert.True(biz.SalvarParticipaFidelidade(new entity.ClienteFidelidade { CodigoCliente = "C1", ParticipaFidelidade = true }).Salvo);
            Assert.True(biz.ParticipaFidelidade("C1"));
        }

        /// <summary>
        /// Builds a fixed order of branch 000001 on 10 March at 15:00, with one payment of 30.5 of
        /// type D and seller 0001. ValorTotal and QtdeTotal are set, not derived, though they match
        /// lines of 10 + 2 x 10.25.
        /// </summary>
        private static entity.LojaPedido Pedido(string numero, params entity.LojaPedidoProduto[] produtos)
        {
            return new entity.LojaPedido
            {
                CodFilialOrigem = "000001", Pedido = numero, CodigoCliente = "C1", Data = new DateTime(2026, 3, 10, 15, 0, 0), TipoPedido = 1, QtdeTotal = 3, ValorTotal = 30.5m,
                DigitacaoEncerrada = true, TabelaOrigem = "LOJA_VENDA", Produtos = produtos.ToList(),
                Pagamentos = new List<entity.LojaPedidoPgto> { new entity.LojaPedidoPgto { Parcela = "01", TipoPgto = "D", Valor = 30.5m } },
                Vendedores = new List<entity.LojaPedidoVendedor> { new entity.LojaPedidoVendedor { Vendedor = "0001", ID_Vendedor = 1 } }
            };
        }

        private static entity.LojaPedidoProduto Item(int item, string barra, int qtde, decimal preco)
        {
            // The product code is P followed by the bar code.
            return new entity.LojaPedidoProduto { Item = item, CodigoBarra = barra, Produto = "P" + barra, CorProduto = "01", Qtde = qtde, PrecoLiquido = preco };
        }

        [Fact]
        public void StoreSaleIsSavedWithItemsPaymentsAndSellersAndSavedAgainInPlace()
        {
            var biz = new EvsaVia.biz.LojaPedido(credential);
            // Salvar and then SalvarCore with the same number leave one order row. Item 1's price
            // changes from 10 to 9, and no payment or seller is duplicated.
            biz.Salvar(Pedido("100", Item(1, "B1", 1, 10m), Item(2, "B2", 2, 10.25m)));
            biz.SalvarCore(Pedido("100", Item(1, "B1", 1, 9m), Item(2, "B2", 2, 10.25m)));

            using (var db = Central.Open(credential))
            {
                var pedido = db.LojaPedidos.Single();
                Assert.Equal(30.5m, pedido.ValorTotal);
                Assert.Equal(new DateTime(2026, 3, 10, 15, 0, 0), pedido.Data);
                Assert.Equal(new[] { 9m, 10.25m }, db.LojaPedidoProduto.Where(p => p.LojaPedido == pedido.ID).OrderBy(p => p.Item).Select(p => p.PrecoLiquido.Value).ToArray());
                // TipoPgto is stored as a char.
                Assert.Equal('D', db.LojaPedidoPgto.Single(p => p.LojaPedido == pedido.ID).TipoPgto);
                Assert.Equal("0001", db.LojaPedidoVendedor.Single(v => v.LojaPedido == pedido.ID).Vendedor);
            }
        }

        [Fact]
        public void WebOrderIsInsertedThenItsStatusUpdated()
        {
            var biz = new EvsaVia.biz.LojaPedido(credential);
            var web = Pedido("W1", Item(1, "B1", 1, 10m));
            web.TipoPedido = (short)eTipoPedido.ECommerce;
            web.StatusResgateSite = "Pendente";
            // The order is saved twice as a web order. The second save, whose status is Cancelado
            // with spaces around it, marks the order cancelled and adds no second line or payment.
            biz.SalvarVenda(web);
            web.StatusResgateSite = " Cancelado ";
            biz.SalvarVenda(web);

            using (var db = Central.Open(credential))
            {
                var pedido = db.LojaPedidos.Single();
                Assert.True(pedido.Cancelado);
                Assert.True(pedido.DigitacaoEncerrada);
                Assert.Single(db.LojaPedidoProduto);
                Assert.Single(db.LojaPedidoPgto);
            }
        }

        [Fact]
        public void OrderRowsAndTheirPartsAreSavedSeparately()
        {
            var biz = new EvsaVia.biz.LojaPedido(credential);
            // The order row is saved first, then items, payments and sellers each on their own,
            // matched to the order by Pedido and CodFilialOrigem. The line for order 999, which
            // does not exist, is not stored.
            biz.SalvarPedido(new List<EvsaVia.model.LojaPedido> { new EvsaVia.model.LojaPedido { Pedido = "200", CodFilialOrigem = "000001", CodigoCliente = "C1", TabelaOrigem = "LOJA_VENDA", Data = new DateTime(2026, 3, 1) } });
            new EvsaVia.biz.LojaPedidoProduto(credential).Salvar(new List<entity.LojaPedidoProduto> { new entity.LojaPedidoProduto { Pedido = "200", CodFilialOrigem = "000001", Produto = "P1", Qtde = 2, PrecoLiquido = 5m }, new entity.LojaPedidoProduto { Pedido = "999", CodFilialOrigem = "000001", Produto = "P2" } });
            new EvsaVia.biz.LojaPedidoPgto(credential).Salvar(new List<entity.LojaPedidoPgto> { new entity.LojaPedidoPgto { Pedido = "200", CodFilialOrigem = "000001", Parcela = "01", TipoPgto = "C", Valor = 10m } });
            new EvsaVia.biz.LojaPedidoVendedor(credential).Salvar(new List<entity.LojaPedidoVendedor> { new entity.LojaPedidoVendedor { Pedido = "200", CodFilialOrigem = "000001", Vendedor = "0002", ID_Vendedor = 2 } });

            using (var db = Central.Open(credential))
            {
                // Payment and seller rows carry the order's generated ID.
                var id = db.LojaPedidos.Single().ID;
                Assert.Equal("P1", db.LojaPedidoProduto.Single().Produto);
                Assert.Equal(id, db.LojaPedidoPgto.Single().LojaPedido);
                Assert.Equal(id, db.LojaPedidoVendedor.Single().LojaPedido);
            }
        }

        [Fact]
        public void ImportedItemsWithoutNumberAreNumberedWhenTheOrderIsSavedAgain()
        {
            var biz = new EvsaVia.biz.LojaPedido(credential);
            // Items are imported with number 0 before the full order is saved. The later Salvar
            // numbers them 1 and 2 instead of adding new lines, and brings in the order's total,
            // payment and seller.
            biz.SalvarPedido(new List<EvsaVia.model.LojaPedido> { new EvsaVia.model.LojaPedido { Pedido = "300", CodFilialOrigem = "000001", TipoPedido = 1, CodigoCliente = "C1", TabelaOrigem = "LOJA_VENDA", Data = new DateTime(2026, 3, 1) } });
            var importados = new List<entity.LojaPedidoProduto> { Item(0, "B1", 1, 10m), Item(0, "B2", 2, 10.25m) };
            importados.ForEach(i => { i.Pedido = "300"; i.CodFilialOrigem = "000001"; });
            new EvsaVia.biz.LojaPedidoProduto(credential).Salvar(importados);
            biz.Salvar(Pedido("300", Item(1, "B1", 1, 10m), Item(2, "B2", 2, 10.25m)));

            using (var db = Central.Open(credential))
            {
                var pedido = db.LojaPedidos.Single();
                Assert.Equal(30.5m, pedido.ValorTotal);
                Assert.Equal(new[] { "B1 1", "B2 2" }, db.LojaPedidoProduto.AsEnumerable().OrderBy(p => p.CodigoBarra).Select(p => p.CodigoBarra + " " + p.Item).ToArray());
                Assert.Equal(pedido.ID, db.LojaPedidoPgto.Single().LojaPedido);
                Assert.Equal(pedido.ID, db.LojaPedidoVendedor.Single().LojaPedido);
            }
        }

        [Fact]
        public void InvoiceKeepsItsAccessKeyAndCancellationXml()
        {
            // The XML Id attribute holds NFe followed by the 44-character access key. The second
            // save changes only the value.
            var nota = new entity.LojaNotaFiscal { Filial = "LOJA 1", Numero = "55", Serie = "1", Modelo = "65", IDEquipamento = 3, Emissao = new DateTime(2026, 3, 1), ValorTotal = 12.5m, Status = 100, XML = "<infNFe Id=\"NFe" + new string('7', 44) + "\">", XMLCancelamento = "<cancel/>" };
            var biz = new EvsaVia.biz.LojaNotaFiscal(credential);
            biz.Salvar(nota);
            nota.ValorTotal = 13m;
            biz.Salvar(nota);

            using (var db = Central.Open(credential))
            {
                var saved = db.LojaNotaFiscals.Single();
                // Chave is the text after NFe, and the integer status 100 is stored as text.
                Assert.Equal(new string('7', 44), saved.Chave);
                Assert.Equal(13m, saved.ValorTotal);
                Assert.Equal("100", saved.Status);
                Assert.Equal("<cancel/>", saved.XmlCancelamento);
            }
            // Without IDEquipamento, SalvarXMLCancelamento returns false.
            nota.IDEquipamento = null;
            Assert.False(biz.SalvarXMLCancelamento(nota));

            // The bulk save keeps the cancellation XML of a new invoice, and updates one found by ID.
            var lote = new entity.LojaNotaFiscal { Filial = "LOJA 1", Numero = "56", Serie = "1", Modelo = "65", Emissao = new DateTime(2026, 3, 1), ValorTotal = 5m, Status = 100, XMLCancelamento = "<cancel/>" };
            // The list save of a new invoice keeps its cancellation XML. Once ID is set from the
            // stored row, the next list save updates that row instead of inserting.
            biz.Salvar(new List<entity.LojaNotaFiscal> { lote });
            using (var db = Central.Open(credential))
                lote.ID = db.LojaNotaFiscals.Single(n => n.Numero == "56" && n.XmlCancelamento == "<cancel/>").ID;
            lote.ValorTotal = 6m;
            lote.XMLCancelamento = "<cancel2/>";
            biz.Salvar(new List<entity.LojaNotaFiscal> { lote });
            using (var db = Central.Open(credential))
                Assert.Equal("6 <cancel2/>", db.LojaNotaFiscals.Where(n => n.Numero == "56").ToList().Select(n => n.ValorTotal.ToString("0.##") + " " + n.XmlCancelamento).Single());
        }

        [Fact]
        public void PromotionsAndCancellationsAreUpsertedById()
        {
            var id = Guid.NewGuid();
            // Both saves use the same ID, so the second overwrites the order number and discount;
            // the order number text 11 is stored as the number 11.
            new EvsaVia.biz.PromocaoPedido(credential).Salvar(new entity.PromocaoPedido { ID = id, CodigoFilialOrigem = "000001", Pedido = "10", Desconto = 1.5m });
            new EvsaVia.biz.PromocaoPedido(credential).Salvar(new entity.PromocaoPedido { ID = id, CodigoFilialOrigem = "000001", Pedido = "11", Desconto = 2m });
            new EvsaVia.biz.PromocaoProduto(credential).Salvar(new entity.PromocaoProduto { ID = id, Pedido = "10", Produto = "P1", Desconto = 3m });
            // Cancellation data with the same ID is also replaced. VendedorPedido and DataPedido
            // are stored as Vendedor and Data.
            new EvsaVia.biz.BizDadosCancelamento(credential).Salvar(new entity.DadosCancelamento { ID = id, VendedorPedido = "0001", DataPedido = new DateTime(2026, 3, 1), ValorTotal = 20m, Motivo = "Desistencia" });
            new EvsaVia.biz.BizDadosCancelamento(credential).Salvar(new entity.DadosCancelamento { ID = id, VendedorPedido = "0002", DataPedido = new DateTime(2026, 3, 1), ValorTotal = 20m, Motivo = "Troca" });

            using (var db = Central.Open(credential))
            {
                var promocao = db.PromocaoPedidos.Single();
                Assert.Equal(11, promocao.Pedido);
                Assert.Equal(2m, promocao.Desconto);
                Assert.Equal("P1", db.PromocaoProdutos.Single().Produto);
                var cancelamento = db.DadosCancelamentos.Single();
                Assert.Equal("0002", cancelamento.Vendedor);
                Assert.Equal(new DateTime(2026, 3, 1), cancelamento.Data);
                Assert.Equal("Troca", cancelamento.Motivo);
            }
        }
    }
}
