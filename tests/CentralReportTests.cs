/*
 * Checks the sales, returns, stock and target reports against a small central database whose
 * figures can be worked out by hand. ReportDatabase is an xUnit class fixture: it is built once
 * and fills one database under its own credential. Most tests in CentralReportTests read that
 * database through the report classes built in the constructor. Tests that need extra orders build
 * a second ReportDatabase, or a database of their own, so the shared data stays as the summary
 * describes. Totals are compared as sorted text, so the order in which a report returns its rows
 * does not matter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BizAtendimento = EvsaVia.biz.BizAtendimento;
using PedidoTotalVenda = EvsaVia.biz.PedidoTotalVenda;
using EvsaVia.core;
using EvsaVia.model;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A central database for the reports: two branches in two regions and chains, products of two
    /// brands, collections and groups, and today's orders: O1 (store, 100: 2 x P1 at 30 and 1 x P2
    /// at 40), O2 (web, 50: 1 x P2 at 50, at 00:31), O3 (cancelled, 999), O4 (a return of 1 x P1 at
    /// 30, -30), and O5 on 1 January last year (70: 1 x P2 at 70).
    /// </summary>
    public class ReportDatabase
    {
        /// <summary>
        /// Each fixture gets its own credential, and the tests pass it to Central.Open and to the
        /// report classes, so the data inserted here is what they query.
        /// </summary>
        public readonly Credential Credential = Central.NewCredential();
        /// <summary>
        /// Captured once, so the fixture's order dates and the tests' date ranges use the same day
        /// even if a run crosses midnight.
        /// </summary>
        public static readonly DateTime Today = DateTime.Today;

        public ReportDatabase()
        {
            using (var db = Central.Open(Credential))
            {
                // Orders point to a branch by its Clifor code through CodFilialOrigem, while stock
                // rows name it by Apelido; the reports print Filial1. Only CENTRO has coordinates.
                db.Filial.InsertAllOnSubmit(new[]
                {
                    new Filial { Clifor = "000001", Filial1 = "LOJA CENTRO", Apelido = "CENTRO", Regiao = "Sul", Uf = "RS", RedeLojas = "01", Endereco = "Rua A", Cep = "90000000", Bairro = "Centro", Cidade = "Porto Alegre", RazaoSocial = "Centro SA", Cnpj = "1", Latitude = -30m, Longitude = -51m },
                    new Filial { Clifor = "000002", Filial1 = "LOJA PRAIA", Apelido = "PRAIA", Regiao = "Norte", Uf = "PA", RedeLojas = "02", Endereco = "Rua B", Cep = "66000000", Bairro = "Praia", Cidade = "Belem", RazaoSocial = "Praia SA", Cnpj = "2" }
                });
                // Region names are upper case here, while Filial.Regiao is mixed case. RegiaoUF
                // ties each region to the state of one branch: RS for CENTRO and PA for PRAIA.
                var sul = new Regiao { ID = Guid.NewGuid(), Regiao1 = "SUL", Ativo = true };
                var norte = new Regiao { ID = Guid.NewGuid(), Regiao1 = "NORTE", Ativo = true };
                db.Regiao.InsertAllOnSubmit(new[] { sul, norte });
                db.RegiaoUF.InsertAllOnSubmit(new[] { new RegiaoUF { ID = Guid.NewGuid(), RegiaoID = sul.ID, UF = "RS" }, new RegiaoUF { ID = Guid.NewGuid(), RegiaoID = norte.ID, UF = "PA" } });
                // Products refer to these rows by brand name, collection code and group name.
                db.ProdutoGrife.InsertAllOnSubmit(new[] { new ProdutoGrife { ID = Guid.NewGuid(), Grife = "MARCA A", CodGrife = "A" }, new ProdutoGrife { ID = Guid.NewGuid(), Grife = "MARCA B", CodGrife = "B" } });
                db.Colecao.InsertAllOnSubmit(new[] { new Colecao { ID = Guid.NewGuid(), Colecao1 = "C1", DescColecao = "VERAO" }, new Colecao { ID = Guid.NewGuid(), Colecao1 = "C2", DescColecao = "INVERNO" } });
                db.ProdutoGrupo.InsertAllOnSubmit(new[] { new ProdutoGrupo { ID = Guid.NewGuid(), GrupoProduto = "CAMISAS", Codigo = "01" }, new ProdutoGrupo { ID = Guid.NewGuid(), GrupoProduto = "CALCAS", Codigo = "02" } });
                // P2 has no Linha, which GetVendasRedeLoja reports as NAO INFORMADO.
                db.Produto.InsertAllOnSubmit(new[]
                {
                    new Produto { Produto1 = "P1", DescProduto = "Camisa", Grife = "MARCA A", Colecao = "C1", Grupo = "CAMISAS", Linha = "BASICA", Grade = "P-G" },
                    new Produto { Produto1 = "P2", DescProduto = "Calca", Grife = "MARCA B", Colecao = "C2", Grupo = "CALCAS", Grade = "36-46" }
                });
                // O1 is placed at 00:00:01, and its ValorTotal of 100 matches its lines, 2 x 30 +
                // 1 x 40.
                Pedido(db, "1", "000001", Today.AddSeconds(1), 1, false, 100m, Item("P1", 2, 30m), Item("P2", 1, 40m));
                // O2 is the only web order and the only order at PRAIA today. At 00:31 it falls in
                // the 00:30 half hour of GetVendasTempoReal.
                Pedido(db, "2", "000002", Today.AddMinutes(31), (short)eTipoPedido.ECommerce, false, 50m, Item("P2", 1, 50m));
                // O3 is cancelled, so reports that skip cancelled orders never show its 999. Those
                // that sum every order of the period, such as the monthly, yearly and per-branch
                // totals, give 100 + 50 + 999 - 30 = 1119 for today.
                Pedido(db, "3", "000001", Today.AddSeconds(3), 1, true, 999m, Item("P1", 1, 999m));
                // O4 is a return: quantity -1 with a positive price, so both quantity x price and
                // ValorTotal are -30.
                Pedido(db, "4", "000001", Today.AddSeconds(4), 1, false, -30m, Item("P1", -1, 30m));
                // O5 falls on the first second of last year, so it counts only where a report
                // looks past the current period, as in the 220 of GetVendasDevolucoes() and the 70
                // of last year's totals.
                Pedido(db, "5", "000002", new DateTime(Today.Year - 1, 1, 1, 0, 0, 1), 1, false, 70m, Item("P2", 1, 70m));
                // Stock names branches by Apelido. CENTRO holds P1 in two colours, 5 + 3 = 8 in
                // GetEstoqueProduto, and holds P2 at zero.
                db.Estoque.InsertAllOnSubmit(new[]
                {
                    new Estoque { Filial = "CENTRO", Produto = "P1", CorProduto = "01", Estoque1 = 5, UltimaEntrada = Today.AddDays(-1), UltimaSaida = Today },
                    new Estoque { Filial = "CENTRO", Produto = "P1", CorProduto = "02", Estoque1 = 3, UltimaEntrada = Today.AddDays(-1), UltimaSaida = Today },
                    new Estoque { Filial = "CENTRO", Produto = "P2", CorProduto = "01", Estoque1 = 0, UltimaEntrada = Today.AddDays(-1), UltimaSaida = Today },
                    new Estoque { Filial = "PRAIA", Produto = "P2", CorProduto = "01", Estoque1 = 7, UltimaEntrada = Today.AddDays(-10), UltimaSaida = Today }
                });
                // All the entity inserts queued above are written here, in one submit.
                db.SubmitChanges();
                // The chain names come in by a raw SQL insert after the submit. GetVendasRedeLoja
                // shows them for the Filial.RedeLojas codes 01 and 02.
                db.ExecuteCommand("INSERT INTO REDELOJA (rede, descricao) VALUES ({0}, {1}), ({2}, {3})", "01", "REDE UM", "02", "REDE DOIS");
            }
        }

        /// <summary>
        /// Each line has colour 01, no discount and is not cancelled, so its value is simply qtde x
        /// preco. Tests that need other values change those fields on the returned object.
        /// </summary>
        internal static LojaPedidoProduto Item(string produto, int qtde, decimal preco)
        {
            return new LojaPedidoProduto { ID = Guid.NewGuid(), Produto = produto, CorProduto = "01", Qtde = qtde, PrecoLiquido = preco, DescontoItem = 0, Cancelado = false };
        }

        /// <summary>
        /// Queues one order and its lines on db without submitting, so the caller must call
        /// SubmitChanges. Customer, origin table and closed typing are fixed, and ValorTotal is
        /// taken as given rather than computed from the lines.
        /// </summary>
        internal static void Pedido(ModelDataContext db, string numero, string filial, DateTime data, short tipo, bool cancelado, decimal total, params LojaPedidoProduto[] itens)
        {
            var id = Guid.NewGuid();
            db.LojaPedidos.InsertOnSubmit(new LojaPedido { ID = id, Pedido = numero, CodFilialOrigem = filial, CodigoCliente = "C1", TabelaOrigem = "LOJA_VENDA", Data = data, TipoPedido = tipo, Cancelado = cancelado, DigitacaoEncerrada = true, ValorTotal = total });
            // Each line is linked to the new order's ID before it is queued.
            foreach (var item in itens)
                item.LojaPedido = id;
            db.LojaPedidoProduto.InsertAllOnSubmit(itens);
        }
    }

    /// <summary>
    /// All tests here share one ReportDatabase through xUnit's class fixture, so no test in this
    /// class may change that fixture's data.
    /// </summary>
    public class CentralReportTests : IClassFixture<ReportDatabase>
    {
        private static readonly DateTime Today = ReportDatabase.Today;
        private readonly Credential credential;
        private readonly EvsaVia.biz.LojaPedido pedidos;
        private readonly EvsaVia.biz.Estoque estoque;

        /// <summary>
        /// The report objects are built on the fixture's credential, so they read the shared
        /// database.
        /// </summary>
        public CentralReportTests(ReportDatabase database)
        {
            credential = database.Credential;
            pedidos = new EvsaVia.biz.LojaPedido(credential);
            estoque = new EvsaVia.biz.Estoque(credential);
        }

        /// <summary>
        /// Turns each row into its key and its total, formatted with at most two decimals so 60.00
        /// prints as 60. The strings are sorted so reports compare equal whatever their row order.
        /// </summary>
        private static string[] Rows(IEnumerable<PedidoTotalVenda> rows, Func<PedidoTotalVenda, string> key)
        {
            return rows.Select(r => key(r) + " " + r.Total.ToString("0.##")).OrderBy(r => r).ToArray();
        }

        /// <summary>
        /// This is the key of the product-group reports: branch name, brand, collection and group.
        /// </summary>
        private static string Grupos(PedidoTotalVenda r)
        {
            return r.Filial + "/" + r.Grife + "/" + r.Colecao + "/" + r.GrupoProduto;
        }

        [Fact]
        public void TicketMedioCountsPositiveLinesOfValidOrders()
        {
            // Today's lines are CENTRO's P1 at 60 and P2 at 40, and PRAIA's P2 at 50. O3, which is
            // cancelled, and the negative line of O4 do not appear, so MARCA A stays at 60.
            var rows = pedidos.GetTicketMedio(Today, Today);
            Assert.Equal(new[] { "LOJA CENTRO/MARCA A/VERAO/CAMISAS 60", "LOJA CENTRO/MARCA B/INVERNO/CALCAS 40", "LOJA PRAIA/MARCA B/INVERNO/CALCAS 50" }, Rows(rows, Grupos));
            // MARCA A's 60 comes from one line of 2 pieces, and the expected ticket is 30.
            Assert.Equal(30m, rows.Single(r => r.Grife == "MARCA A").TicketMedio);
        }

        [Fact]
        public void VendasDevolucoesSeparatesSalesFromReturns()
        {
            // The sales columns match GetTicketMedio, while O4's 30 goes to TotalDevolucao
            // instead.
            var rows = pedidos.GetVendasDevolucoes(Today, Today);
            Assert.Equal(new[] { "LOJA CENTRO/MARCA A/VERAO/CAMISAS 60", "LOJA CENTRO/MARCA B/INVERNO/CALCAS 40", "LOJA PRAIA/MARCA B/INVERNO/CALCAS 50" }, Rows(rows, Grupos));
            Assert.Equal(30m, rows.Sum(r => r.TotalDevolucao));
            // With no dates the whole history counts: 60 + 40 + 50 + O5's 70 = 220, still without
            // O3 or the return.
            Assert.Equal(220m, pedidos.GetVendasDevolucoes().Sum(r => r.Total));
        }

        [Fact]
        public void VendasByBrandAndCollectionAreNetOfReturns()
        {
            // These totals are net of returns. MARCA A (C1) is 60 - 30 = 30 and MARCA B (C2) is 40
            // + 50 = 90. In pieces, C1 is 2 - 1 = 1 and C2 is 1 + 1 = 2. Rows are compared in the
            // order the reports give them.
            Assert.Equal(new[] { "MARCA A 30", "MARCA B 90" }, pedidos.GetVendasGrife(Today, Today).Select(r => r.Grife + " " + r.Total.ToString("0.##")).ToArray());
            Assert.Equal(new[] { "C1 30", "C2 90" }, pedidos.GetVendasColecao(Today, Today).Select(r => r.Colecao + " " + r.Total.ToString("0.##")).ToArray());
            Assert.Equal(new[] { "C1 1", "C2 2" }, pedidos.GetVendasColecaoPorPeca(Today, Today).Select(r => r.Colecao + " " + r.Qtde).ToArray());
        }

        [Fact]
        public void DevolucoesListReturnedLines()
        {
            // O4's line comes back with a positive quantity of 1 but a total of -30.
            var all = pedidos.GetDevolucoes().Single();
            Assert.Equal("4 P1 1 -30", all.Pedido + " " + all.Produto + " " + all.Qtde + " " + all.Total.ToString("0.##"));
            Assert.Single(pedidos.GetDevolucoes(Today, Today));
            // A range from five days ago to yesterday holds no return.
            Assert.Empty(pedidos.GetDevolucoes(Today.AddDays(-5), Today.AddDays(-1)));
        }

        [Fact]
        public void VendasPorRegiaoAndSubGrupoMultiplyQuantityByPrice()
        {
            // Each line counts as quantity x price, with the return included, so CENTRO MARCA A is
            // 2 x 30 + (-1) x 30 = 30. The region is printed as the upper-case SUL or NORTE.
            Assert.Equal(new[] { "LOJA CENTRO/SUL/MARCA A 30", "LOJA CENTRO/SUL/MARCA B 40", "LOJA PRAIA/NORTE/MARCA B 50" }, Rows(pedidos.GetVendasPorRegiao(Today, Today), r => r.Filial + "/" + r.Regiao + "/" + r.Grife));
            var subgrupos = pedidos.GetVendasSubGrupo(Today, Today);
            Assert.Equal(new[] { "LOJA CENTRO/MARCA A/VERAO/CAMISAS 30", "LOJA CENTRO/MARCA B/INVERNO/CALCAS 40", "LOJA PRAIA/MARCA B/INVERNO/CALCAS 50" }, Rows(subgrupos, Grupos));
            // Every row's SubGrupoProduto is the fixed text subgrupo.
            Assert.All(subgrupos, r => Assert.Equal("subgrupo", r.SubGrupoProduto));
        }

        [Fact]
        public void VendasTempoRealGroupsTodayInHalfHours()
        {
            // Today is split into half-hour buckets. At 00:00, CENTRO has O1's 100 and O4's -30,
            // giving 70, with cancelled O3 left out. At 00:30 there is O2, placed at 00:31. O5 is
            // on another day.
            Assert.Equal(new[] { "00:00 LOJA CENTRO 70", "00:30 LOJA PRAIA 50" }, pedidos.GetVendasTempoReal().Select(r => r.Hora + " " + r.Filial + " " + r.Total.ToString("0.##")).ToArray());
        }

        [Fact]
        public void VendasEvolucaoVendasPutsTodayInTheLastMonth()
        {
            // Today's rows are the same as GetTicketMedio's, and each is labelled with the current
            // month's short Portuguese name.
            var rows = pedidos.GetVendasEvolucaoVendas();
            Assert.Equal(new[] { "LOJA CENTRO/MARCA A/VERAO/CAMISAS 60", "LOJA CENTRO/MARCA B/INVERNO/CALCAS 40", "LOJA PRAIA/MARCA B/INVERNO/CALCAS 50" }, Rows(rows, Grupos));
            Assert.All(rows, r => Assert.Equal(new[] { "Jan", "Fev", "Mar", "Abr", "Mai", "Jun", "Jul", "Ago", "Set", "Out", "Nov", "Dez" }[Today.Month - 1], r.NomeMes));
        }

        [Fact]
        public void VendasMensalUltAnoRotatesTheMonthsFromTheCurrentOne()
        {
            // A fresh database keeps order 6 out of the shared fixture, whose totals the other
            // tests depend on.
            var database = new ReportDatabase();
            var mesPassado = Today.AddMonths(-1);
            using (var db = Central.Open(database.Credential))
            {
                // Order 6 falls one month back, at PRAIA, with 80.
                ReportDatabase.Pedido(db, "6", "000002", mesPassado, 1, false, 80m, ReportDatabase.Item("P2", 1, 80m));
                db.SubmitChanges();
            }

            var rows = new EvsaVia.biz.LojaPedido(database.Credential).GetVendasMensalUltAno();
            // Rows start with the current month's three rows, CENTRO's two groups and PRAIA's, and
            // end with last month's row.
            Assert.Equal(new[] { Today.Month, Today.Month, Today.Month, mesPassado.Month }, rows.Select(r => r.NumeroMes).ToArray());
            // Here O3 counts, so CENTRO's P1 totals 2 x 30 + 999 - 30 = 1029. The last row is
            // order 6's 80, and O5 does not appear.
            Assert.Equal(new[] { "LOJA CENTRO/MARCA A/VERAO/CAMISAS 1029", "LOJA CENTRO/MARCA B/INVERNO/CALCAS 40", "LOJA PRAIA/MARCA B/INVERNO/CALCAS 80" }, Rows(rows.Where(r => r.Filial == "LOJA CENTRO").Concat(new[] { rows.Last() }), Grupos));
        }

        [Fact]
        public void EvolucaoVendasAnoGivesOneListPerYear()
        {
            // The report gives two lists, last year and this year, each with one month row. Last
            // year's is O5 in January with 70. This year's is today's orders, cancelled O3
            // included: 100 + 50 + 999 - 30 = 1119.
            var years = pedidos.GetEvolucaoVendasAno(1);
            Assert.Equal(new[] { Today.Year - 1, Today.Year }, years.Select(y => y.Single().Ano).ToArray());
            Assert.Equal(new[] { 70m, 1119m }, years.Select(y => y.Single().Total).ToArray());
            Assert.Equal(new[] { 1, Today.Month }, years.Select(y => y.Single().NumeroMes).ToArray());
        }

        [Fact]
        public void VendasUltDiasAndUltSemanasSumEachItemLine()
        {
            // All of today's orders, O3 included, add up to 1119. Each row carries today's English
            // day name and the day of the month.
            var dias = pedidos.GetVendasUltDias();
            Assert.Equal(1119m, dias.Sum(r => r.Total));
            Assert.All(dias, r => Assert.Equal(Today.DayOfWeek.ToString(), r.NomeDia));
            Assert.All(dias, r => Assert.Equal(Today.Day, r.Dia));
            // CENTRO's share over the last weeks is 100 + 999 - 30 = 1069.
            Assert.Equal(1069m, pedidos.GetVendasUltSemanas().Where(r => r.Filial == "LOJA CENTRO").Sum(r => r.Total));

            // An order of last year's same weeks stays out.
            var database = new ReportDatabase();
            using (var db = Central.Open(database.Credential))
            {
                // 378 days is exactly 54 weeks back, so order 6 falls on the same weekday a year
                // and a week ago, and its 500 must not change CENTRO's 1069.
                ReportDatabase.Pedido(db, "6", "000001", Today.AddDays(-378), 1, false, 500m, ReportDatabase.Item("P1", 1, 500m));
                db.SubmitChanges();
            }
            Assert.Equal(1069m, new EvsaVia.biz.LojaPedido(database.Credential).GetVendasUltSemanas().Where(r => r.Filial == "LOJA CENTRO").Sum(r => r.Total));
        }

        [Fact]
        public void VendasYtdAndMtdCompareWithLastYear()
        {
            // Year-to-date totals are keyed by the year as text: 1119 this year and O5's 70 last
            // year.
            var ytd = pedidos.GetVendasYTD();
            Assert.Equal(1119m, ytd[Today.Year.ToString()]);
            Assert.Equal(70m, ytd[(Today.Year - 1).ToString()]);
            // Month-to-date keys are the pt-BR month name, then "de" and the year; the report
            // returns two entries.
            var mtd = pedidos.GetVendasMTD();
            string mes = new System.Globalization.CultureInfo("pt-BR").DateTimeFormat.GetMonthName(Today.Month);
            Assert.Equal(1119m, mtd[mes + " de " + Today.Year]);
            Assert.Equal(2, mtd.Count);
        }

        [Fact]
        public void VendasPeriodoAndAnoMesSumOrderTotalsPerBranch()
        {
            // These are order totals per branch, not line values: CENTRO is 100 + 999 - 30 = 1069
            // and PRAIA is 50.
            Assert.Equal(new[] { "LOJA CENTRO 1069", "LOJA PRAIA 50" }, Rows(pedidos.GetVendasPeriodo(Today, Today), r => r.Filial));
            // The month is given as month/year text. An empty text gives no rows, and a year alone
            // throws with the message shown.
            Assert.Equal(new[] { "LOJA CENTRO 1069", "LOJA PRAIA 50" }, Rows(pedidos.GetVendasAnoMes(Today.Month + "/" + Today.Year), r => r.Filial));
            Assert.Empty(pedidos.GetVendasAnoMes(""));
            Assert.Equal("Ano e mês informados são inválidos!", Assert.Throws<Exception>(() => pedidos.GetVendasAnoMes("2026")).Message);
        }

        [Fact]
        public void VendasRedeLojaGroupsByChainAndLine()
        {
            // CENTRO is chain 01 (REDE UM) and PRAIA is chain 02 (REDE DOIS). P1's line BASICA
            // sums 2 x 30 + 999 - 30 = 1029, while P2 has no line and shows as NAO INFORMADO.
            Assert.Equal(new[] { "LOJA CENTRO/REDE UM/BASICA 1029", "LOJA CENTRO/REDE UM/NAO INFORMADO 40", "LOJA PRAIA/REDE DOIS/NAO INFORMADO 50" }, Rows(pedidos.GetVendasRedeLoja(Today, Today), r => r.Filial + "/" + r.RedeLoja + "/" + r.Linha));
            var comparativo = pedidos.GetVendasRedeLojaComparativo();
            // The comparison puts last year's totals in TotalAno1 and this year's in TotalAno2.
            Assert.Equal(70m, comparativo.Single(r => r.Ano == (Today.Year - 1).ToString()).TotalAno1);
            Assert.Equal(1119m, comparativo.Where(r => r.Ano == Today.Year.ToString()).Sum(r => r.TotalAno2));
        }

        [Fact]
        public void AtendimentoAveragesItemsAndValuePerOrder()
        {
            var atendimento = new BizAtendimento(credential);
            // There are four orders today, O3 and O4 included. Their 3 + 1 + 1 - 1 = 4 pieces give
            // 1 per order, and by value 1119 / 4 = 279.75. A range with no orders gives null.
            Assert.Equal(1m, atendimento.ObterMediaPorQuantidadeAtendimento(Today, Today));
            Assert.Equal(279.75m, atendimento.ObterMediaPorValor(Today, Today));
            Assert.Null(atendimento.ObterMediaPorValor(Today.AddDays(-5), Today.AddDays(-4)));
        }

        [Fact]
        public void StockReportsJoinBranchesProductsAndRegions()
        {
            // The sale report shows CENTRO's P1 at 5, the stock of colour 01, with 2 sold. The
            // product report adds both P1 colours to 8 and brings in the brand. The region report
            // leaves out CENTRO's P2, whose stock is 0.
            Assert.Equal(new[] { "CENTRO P1 5 2", "CENTRO P2 0 1", "PRAIA P2 7 1" }, estoque.GetEstoqueVenda().Select(e => e.Filial + " " + e.Produto + " " + e.Estoque + " " + e.Vendido).OrderBy(e => e).ToArray());
            Assert.Equal(new[] { "CENTRO P1 8 MARCA A", "CENTRO P2 0 MARCA B", "PRAIA P2 7 MARCA B" }, estoque.GetEstoqueProduto().Select(e => e.filial + " " + e.PRODUTO + " " + e.ESTOQUE + " " + e.Grife).OrderBy(e => e).ToArray());
            Assert.Equal(new[] { "CENTRO P1 SUL", "PRAIA P2 NORTE" }, estoque.GetEstoqueRegiao().Select(e => e.filial + " " + e.PRODUTO + " " + e.Regiao).OrderBy(e => e).ToArray());
            Assert.Equal(3, estoque.GetEstoqueMinimo().Count);
            Assert.Equal(Today.AddDays(-1), estoque.GetPontoPedido().First(e => e.filial == "CENTRO").ULTIMAENTRADA);
        }

        [Fact]
        public void VendasMetaSumsNetSalesOfTheTargetBranch()
        {
            // A target selects branches by region (Regiao's ID), by state (Filial.Uf) or by neither.
            var meta = Central.NewCredential();
            // Only SUL's ID is kept, to select by region below.
            var sul = new Regiao { ID = Guid.NewGuid(), Regiao1 = "SUL", Ativo = true };
            using (var db = Central.Open(meta))
            {
                db.Regiao.InsertAllOnSubmit(new[] { sul, new Regiao { ID = Guid.NewGuid(), Regiao1 = "NORTE", Ativo = true } });
                db.Produto.InsertOnSubmit(new Produto { Produto1 = "P1", Grife = "MARCA A" });
                // Each code carries its state after the six-digit Clifor. 000004 and 000005 are in
                // MG, 000006 is in PR and in NORTE, and the rest have no state and are in SUL.
                foreach (var clifor in new[] { "000001", "000003", "000004MG", "000005MG", "000006PR" })
                    db.Filial.InsertOnSubmit(new Filial { Clifor = clifor.Substring(0, 6), Filial1 = "LOJA " + clifor, Regiao = clifor.EndsWith("PR") ? "NORTE" : "SUL", Uf = clifor.Substring(6), Endereco = "", Cep = "", Bairro = "", Cidade = "", RazaoSocial = "", Cnpj = "" });
                db.SubmitChanges();
                // 000003's order is 2 x 10 less an item discount of 1, which is 19, and its
                // cancelled line of 5 is left out. Every order total here is 0, so the sums below
                // come from the lines.
                var descontado = ReportDatabase.Item("P1", 2, 10m);
                descontado.DescontoItem = 1m;
                var cancelado = ReportDatabase.Item("P1", 1, 5m);
                cancelado.Cancelado = true;
                ReportDatabase.Pedido(db, "1", "000003", Today, 1, false, 0m, descontado, cancelado);
                ReportDatabase.Pedido(db, "2", "000001", Today, 1, false, 0m, ReportDatabase.Item("P1", 1, 100m));
                ReportDatabase.Pedido(db, "3", "000004", Today, 1, false, 0m, ReportDatabase.Item("P1", 3, 20m));
                ReportDatabase.Pedido(db, "4", "000005", Today, 1, false, 0m, ReportDatabase.Item("P1", 1, 7m));
                ReportDatabase.Pedido(db, "5", "000006", Today, 1, false, 0m, ReportDatabase.Item("P1", 1, 1000m));
                db.SubmitChanges();
            }

            var vendas = new EvsaVia.biz.BizVendas(meta);
            // A branch target from yesterday to today finds only 000003's 19, and a null target
            // gives 0.
            Assert.Equal(19m, vendas.ObterTotoalVendasMeta(new Meta { Filial = "000003", PeriodoInicio = Today.AddDays(-1), PeriodoFim = Today }));
            Assert.Equal(0m, vendas.ObterTotoalVendasMeta(null));
            // MG: 3 x 20 at 000004 plus 1 x 7 at 000005.
            Assert.Equal(67m, vendas.ObterTotoalVendasMeta(new Meta { RegiaoUF = new RegiaoUF { UF = "MG" }, PeriodoInicio = Today, PeriodoFim = Today }));
            // A region ID that matches no region still gives the MG total.
            Assert.Equal(67m, vendas.ObterTotoalVendasMeta(new Meta { RegiaoPais = Guid.NewGuid(), RegiaoUF = new RegiaoUF { UF = "MG" }, PeriodoInicio = Today, PeriodoFim = Today }));
            // Every branch but 000006 (NORTE) is in SUL; no region counts them all.
            Assert.Equal(186m, vendas.ObterTotoalVendasMeta(new Meta { RegiaoPais = sul.ID, PeriodoInicio = Today, PeriodoFim = Today }));
            // SUL is 19 + 100 + 60 + 7 = 186. With neither region nor state, 000006's 1000 joins
            // for 1186.
            Assert.Equal(1186m, vendas.ObterTotoalVendasMeta(new Meta { PeriodoInicio = Today, PeriodoFim = Today }));
        }
    }
}
