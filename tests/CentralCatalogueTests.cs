/*
 * Runs the central catalogue business classes against an empty database. Most tests save a record
 * twice with the same code and then read it back, checking that the second save updated the
 * existing row rather than adding another. Reads go either through the biz Query methods or
 * straight through a ModelDataContext opened with the same credential, which shows the columns the
 * biz layer actually wrote.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvsaVia.core;
using Xunit;
using entity = EvsaVia.entity;

namespace Tests
{
    public class CentralCatalogueTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this initializer gives each test its own
        /// contract and empty database; the Single() reads below depend on that.
        /// </summary>
        private readonly Credential credential = Central.NewCredential();

        /// <summary>
        /// The branch name is "LOJA " plus the clifor code, and AtualizarGeoPos later finds the
        /// branch by that name.
        /// </summary>
        private static entity.Filial Filial(string clifor, string apelido)
        {
            return new entity.Filial { Clifor = clifor, NomeFilial = "LOJA " + clifor, Endereco = "Rua A", Cep = "01000000", Bairro = "Centro", Cidade = "Sao Paulo", Uf = "SP", RazaoSocial = "Loja SA", Cnpj = "123", Apelido = apelido, Regiao = "SUL", RedeLojas = "01" };
        }

        [Fact]
        public void BranchIsInsertedThenUpdatedByCliforAndGeoPositioned()
        {
            var biz = new EvsaVia.biz.Filial(credential);
            biz.Salvar(Filial("000001", "Primeira"));
            // The same clifor updates the first row, so Query().Single() finds exactly one branch,
            // carrying the later nickname.
            biz.Salvar(Filial("000001", "Renomeada"));
            var region = Guid.NewGuid();
            // Latitude is passed as zero but is read back as null, so zero is taken as no
            // coordinate; the longitude and the region ID are stored as given.
            biz.AtualizarGeoPos("LOJA 000001", -46.5m, 0m, region);

            var saved = biz.Query().Single();
            Assert.Equal("Renomeada", saved.Apelido);
            Assert.Equal(-46.5m, saved.Longitude);
            Assert.Null(saved.Latitude);
            Assert.Equal(region, saved.RegiaoCidadeID);
        }

        [Fact]
        public void ProductsBrandsGroupsAndCollectionsAreUpserted()
        {
            var produto = new EvsaVia.biz.Produto(credential);
            produto.Salvar(new entity.Produto { CodProduto = "P1", DescProduto = "Camisa", Grife = "G1", Colecao = "C1" });
            // The list overload updates P1 by its code and inserts P2; the query below returns
            // both products with their latest descriptions.
            produto.Salvar(new List<entity.Produto> { new entity.Produto { CodProduto = "P1", DescProduto = "Camisa polo" }, new entity.Produto { CodProduto = "P2", DescProduto = "Calça" } });
            produto.SalvarProdutoGrife(new entity.ProdutoGrife { CodGrife = "G1", Grife = "Marca" });
            // A second save of the same brand code replaces the name, so one brand row remains.
            produto.SalvarProdutoGrife(new entity.ProdutoGrife { CodGrife = "G1", Grife = "Marca nova" });
            produto.SalvarProdutoGrupo(new entity.ProdutoGrupo { Codigo = "01", GrupoProduto = "CAMISAS", ProdutoSubGrupo = new List<entity.ProdutoSubGrupo> { new entity.ProdutoSubGrupo { Codigo = "01", SubGrupo = "MANGA", GrupoProduto = "CAMISAS" } } });
            // Saved again with a subgroup that names no group: it stays one subgroup of this group.
            produto.SalvarProdutoGrupo(new entity.ProdutoGrupo { Codigo = "01", GrupoProduto = "CAMISAS", ProdutoSubGrupo = new List<entity.ProdutoSubGrupo> { new entity.ProdutoSubGrupo { Codigo = "01", SubGrupo = "MANGA" } } });
            // A subgroup saved on its own finds its group by the group name, so it joins MANGA
            // under the same GrupoProdutoID.
            new EvsaVia.biz.ProdutoSubGrupo(credential).Salvar(new List<entity.ProdutoSubGrupo> { new entity.ProdutoSubGrupo { Codigo = "02", SubGrupo = "REGATA", GrupoProduto = "CAMISAS" } });
            var colecao = new EvsaVia.biz.Colecao(credential);
            colecao.Salvar(new entity.Colecao { CodColecao = "C1", DescColecao = "Verao" });
            colecao.Salvar(new entity.Colecao { CodColecao = "C1", DescColecao = "Inverno" });

            Assert.Equal(new[] { "Calça", "Camisa polo" }, new EvsaVia.biz.ProdutoGrife(credential).QueryProduto().Select(p => p.DescProduto).OrderBy(d => d).ToArray());
            Assert.Equal("Marca nova", new EvsaVia.biz.ProdutoGrife(credential).Query().Single().Grife);
            var grupo = new EvsaVia.biz.ProdutoGrupo(credential).Query().Single();
            // Groups come back active even though no active flag was passed.
            Assert.True(grupo.Ativo);
            // The subgroup link is checked in the database by GrupoProdutoID, the column that ties
            // a subgroup to its group row.
            using (var db = Central.Open(credential))
                Assert.Equal(new[] { "MANGA", "REGATA" }, db.ProdutoSubGrupo.Where(s => s.GrupoProdutoID == grupo.ID).Select(s => s.SubGrupo).OrderBy(s => s).ToArray());
            Assert.Equal("Inverno", colecao.Query().Single().DescColecao);
        }

        [Fact]
        public void PaymentTypesFormsAndCardIssuersAreSaved()
        {
            var tipo = new EvsaVia.biz.TipoPgto(credential);
            tipo.Salvar(new entity.TipoPgto { CodTipoPgto = 'D', DescTipoPgto = "Dinheiro", TipoAVista = true });
            // A second save of code 'D' keeps the first description and the cash flag. The forms
            // of payment and card issuers below instead take the newer name.
            tipo.Salvar(new entity.TipoPgto { CodTipoPgto = 'D', DescTipoPgto = "Outro" });
            new EvsaVia.biz.LojaFormaPgto(credential).Salvar(new entity.LojaFormaPgto { CodFormaPgto = "01", FormaPgto = "A vista" });
            new EvsaVia.biz.LojaFormaPgto(credential).Salvar(new entity.LojaFormaPgto { CodFormaPgto = "01", FormaPgto = "Avista" });
            new EvsaVia.biz.AdministradoraCartao(credential).Salvar(new entity.AdministradoraCartao { CodAdministradora = "01", Administradora = "Visa" });
            // Both the form of payment and the card issuer keep one row per code and overwrite the
            // name.
            new EvsaVia.biz.AdministradoraCartao(credential).Salvar(new entity.AdministradoraCartao { CodAdministradora = "01", Administradora = "Visa Credito" });

            using (var db = Central.Open(credential))
            {
                var saved = db.TipoPgto.Single();
                Assert.Equal('D', saved.TipoPgto1);
                Assert.Equal("Dinheiro", saved.DescTipoPgto);
                Assert.True(saved.TipoAVista);
                Assert.Equal("Avista", db.LojaFormaPgto.Single().FormaPgto);
                Assert.Equal("Visa Credito", db.AdministradoraCartao.Single().Administradora);
            }
        }

        [Fact]
        public void SalespeopleAndStockAreUpserted()
        {
            var vendedor = new EvsaVia.biz.Vendedor(credential);
            // The code and the nickname carry a trailing space, yet the second save without it
            // still updates this row instead of adding another.
            vendedor.Salvar(new entity.Vendedor { CodVendedor = "0001 ", CodigoFilial = "000001", Apelido = "Ana ", DescCargo = "Vendedora" });
            // The job title and the managerial flag from the second save replace the first ones.
            vendedor.Salvar(new entity.Vendedor { CodVendedor = "0001", CodigoFilial = "000001", Apelido = "Ana", DescCargo = "Gerente", AcessoGerencial = true });
            var estoque = new EvsaVia.biz.Estoque(credential);
            estoque.Salvar(new entity.Estoque { Filial = "LOJA 1", Produto = "P1", CorProduto = "01", QtdeEstoque = 5, UltimaEntrada = new DateTime(2026, 1, 2), UltimaSaida = new DateTime(2026, 1, 3) });
            // The list overload matches the same branch, product and colour, so one stock row
            // remains with the newer quantity and last exit date.
            estoque.Salvar(new List<entity.Estoque> { new entity.Estoque { Filial = "LOJA 1", Produto = "P1", CorProduto = "01", QtdeEstoque = 3, UltimaEntrada = new DateTime(2026, 1, 2), UltimaSaida = new DateTime(2026, 1, 4) } });

            using (var db = Central.Open(credential))
            {
                var saved = db.Vendedor.Single();
                Assert.Equal("Gerente", saved.DescCargo);
                Assert.True(saved.AcessoGerencial);
                var stock = db.Estoque.Single();
                Assert.Equal(3, stock.Estoque1);
                Assert.Equal(new DateTime(2026, 1, 4), stock.UltimaSaida);
            }
        }
    }
}
