/*
 * Keeps per-branch stock rows in the Estoque table, one row per branch, product and colour, and
 * reads stock reports back with raw SQL. The three Salvar overloads share one rule: look the row
 * up by Filial, Produto and CorProduto, then update UltimaEntrada, UltimaSaida and the quantity on
 * a match, or queue an insert otherwise. The Get methods run fixed SELECTs through ExecuteQuery
 * and materialize them into the EstoqueVenda and EstoqueProduto shapes declared at the end of the
 * file, before the context is disposed.
 */
using System;
using System.Linq;
using EvsaVia.core;
using EvsaVia.entity;
using EvsaVia.model;
using System.Collections.Generic;

namespace EvsaVia.biz
{
    public class Estoque
    {
        private Credential credential;

        public Estoque(Credential credential)
        {
            this.credential = credential;
        }

        /// <summary>
        /// Takes model rows that are ready to insert, and commits partway through the list as well
        /// as at the end.
        /// </summary>
        public void Salvar (List<model.Estoque> estoqueLst)
        {
            using (ModelDataContext db = new ModelDataContext(this.credential))
            {
                var cont = 1;
                foreach (var estoque in estoqueLst)
                {
                    // cont starts at 1 and is printed before it is incremented, so it reaches
                    // 10000 on the 9,999th item. The flush then runs before that item's lookup,
                    // committing items 1 to 9,998. After the reset to 0, each later flush comes
                    // 10,000 items apart.
                    Console.WriteLine(cont++);

                    if (cont == 10000)
                    {
                        db.SubmitChanges();
                        cont = 0;
                    }

                    // The lookup queries the database, so an item still waiting for submit is not
                    // seen; the same key twice in one batch is queued twice.
                    var estoqueModel = db.Estoque.FirstOrDefault(a =>
                        a.Filial.Equals(estoque.Filial) && a.Produto.Equals(estoque.Produto) &&
                        a.CorProduto.Equals(estoque.CorProduto));

                    if (estoqueModel == null)
                        db.Estoque.InsertOnSubmit(estoque);
                    else
                    {
                        estoqueModel.UltimaEntrada = estoque.UltimaEntrada;
                        estoqueModel.UltimaSaida = estoque.UltimaSaida;
                        estoqueModel.Estoque1 = estoque.Estoque1;
                    }
                }

                db.SubmitChanges();
            }
        }

        /// <summary>
        /// Same upsert for entity rows, mapping QtdeEstoque to Estoque1, with a single
        /// SubmitChanges after the whole list.
        /// </summary>
        public void Salvar(List<entity.Estoque> estoqueLst)
        {
            using (ModelDataContext db = new ModelDataContext(this.credential))
            {
                foreach (var estoque in estoqueLst)
                {
                    var estoqueModel = db.Estoque.FirstOrDefault(a => a.Filial.Equals(estoque.Filial) && a.Produto.Equals(estoque.Produto) && a.CorProduto.Equals(estoque.CorProduto));
                    if (estoqueModel != null)
                    {
                        estoqueModel.UltimaEntrada = estoque.UltimaEntrada;
                        estoqueModel.UltimaSaida = estoque.UltimaSaida;
                        estoqueModel.Estoque1 = estoque.QtdeEstoque;
                    }
                    else
                    {
                        db.Estoque.InsertOnSubmit(new model.Estoque
                        {
                            CorProduto = estoque.CorProduto,
                            Estoque1 = estoque.QtdeEstoque,
                            Filial = estoque.Filial,
                            Produto = estoque.Produto,
                            UltimaEntrada = estoque.UltimaEntrada,
                            UltimaSaida = estoque.UltimaSaida

                        });
                    }
                }

                db.SubmitChanges();
            }

        }

        /// <summary>
        /// Single-row form of the entity upsert, committed at once.
        /// </summary>
        public void Salvar(entity.Estoque estoque)
        {
            using (ModelDataContext db = new ModelDataContext(this.credential))
            {
                var estoqueModel = db.Estoque.FirstOrDefault(a => a.Filial.Equals(estoque.Filial) && a.Produto.Equals(estoque.Produto) && a.CorProduto.Equals(estoque.CorProduto));
                if (estoqueModel != null)
                {
                    estoqueModel.UltimaEntrada = estoque.UltimaEntrada;
                    estoqueModel.UltimaSaida = estoque.UltimaSaida;
                    estoqueModel.Estoque1 = estoque.QtdeEstoque;
                }
                else
                {
                    db.Estoque.InsertOnSubmit(new model.Estoque
                    {
                        CorProduto = estoque.CorProduto,
                        Estoque1 = estoque.QtdeEstoque,
                        Filial = estoque.Filial,
                        Produto = estoque.Produto,
                        UltimaEntrada = estoque.UltimaEntrada,
                        UltimaSaida = estoque.UltimaSaida

                    });
                }
                db.SubmitChanges();
            }

        }

        public List<EstoqueVenda> GetEstoqueVenda()
        {
            // For each stock row, sums the quantities of its product and colour sold in its branch
            // on or after its UltimaEntrada. The branch join runs from the stock's Filial through
            // Filial.Apelido to the order's CodFilialOrigem (Clifor). Inner joins drop stock rows
            // with no such sales. NOLOCK reads do not wait on locks and may see uncommitted data.
            var sql = @"SELECT rtrim(A.FILIAL) filial, A.ULTIMAENTRADA, A.ESTOQUE, SUM(D.QTDE) VENDIDO, A.PRODUTO, E.GRUPO FROM ESTOQUE A(NOLOCK)
                JOIN FILIAL B (NOLOCK)ON A.FILIAL = B.APELIDO
                JOIN LOJAPEDIDO(NOLOCK) C ON C.CODFILIALORIGEM = B.CLIFOR AND C.DATA >= A.ULTIMAENTRADA
                JOIN LOJAPEDIDOPRODUTO (NOLOCK)D ON C.ID = D.LOJAPEDIDO AND A.PRODUTO = D.PRODUTO AND A.CORPRODUTO = D.CORPRODUTO
                join PRODUTO E (NOLOCK) ON D.PRODUTO = E.PRODUTO
                GROUP BY A.FILIAL,  A.ULTIMAENTRADA, A.ESTOQUE, A.PRODUTO, E.GRUPO";

            using (ModelDataContext db = new ModelDataContext(this.credential))
            {
                return db.ExecuteQuery<EstoqueVenda>(sql).ToList();
            }
        }

        /// <summary>
        /// sum(A.ESTOQUE) adds the stock of every colour of a product in a branch.
        /// </summary>
        public List<EstoqueProduto> GetEstoqueProduto()
        {
            // Because UltimaEntrada is also grouped on, colours with different last-entry dates
            // come back as separate rows.
            var sql = @"SELECT rtrim(A.FILIAL) filial, A.ULTIMAENTRADA, sum(A.ESTOQUE) estoque, A.PRODUTO, E.GRUPO, e.Colecao, e.Grife, e.Grade, e.DescProduto FROM ESTOQUE A(NOLOCK)
                                join FILIAL B (NOLOCK)ON A.FILIAL = B.APELIDO
                                join PRODUTO E (NOLOCK) ON a.PRODUTO = E.PRODUTO
                            GROUP BY A.FILIAL,  A.ULTIMAENTRADA, A.PRODUTO, E.GRUPO, e.Colecao, 
                            e.Grife, e.Grade, e.DescProduto";

            using (ModelDataContext db = new ModelDataContext(this.credential))
            {
                return db.ExecuteQuery<EstoqueProduto>(sql).ToList();
            }
        }

        public List<EstoqueProduto> GetEstoqueRegiao()
        {
            // Like GetEstoqueProduto, but it only counts rows with stock above zero and adds the
            // branch's Uf and region name. The inner joins through RegiaoUF and Regiao drop
            // branches whose state has no region.
            var sql = @"SELECT rtrim(A.FILIAL) filial, A.ULTIMAENTRADA, sum(A.ESTOQUE) estoque, A.PRODUTO, E.GRUPO, e.Colecao, e.Grife, e.Grade, 
				                    e.DescProduto, b.Uf, i.Regiao 
			                FROM ESTOQUE A(NOLOCK)
                                    JOIN FILIAL B (NOLOCK)ON A.FILIAL = B.APELIDO
                                    join PRODUTO E (NOLOCK) ON a.PRODUTO = E.PRODUTO
                                    join RegiaoUF h on B.Uf = h.UF 
                                    join Regiao i on i.ID = h.RegiaoID
                            where a.estoque > 0
                            GROUP BY A.FILIAL,  A.ULTIMAENTRADA, A.PRODUTO, E.GRUPO, e.Colecao, 
                            e.Grife, e.Grade, e.DescProduto, b.Uf, i.Regiao";

            using (ModelDataContext db = new ModelDataContext(this.credential))
            {
                return db.ExecuteQuery<EstoqueProduto>(sql).ToList();
            }
        }

        public List<EstoqueProduto> GetEstoqueMinimo()
        {
            // Returns stock summed over colours per branch and product, with the product's group,
            // collection, brand, grid and description. Uf and Regiao stay unset because the query
            // selects neither.
            var sql = @"SELECT rtrim(A.FILIAL) filial, A.ULTIMAENTRADA, sum(A.ESTOQUE) estoque, A.PRODUTO, E.GRUPO, e.Colecao, e.Grife, e.Grade, e.DescProduto FROM ESTOQUE A(NOLOCK)
                                JOIN FILIAL B (NOLOCK)ON A.FILIAL = B.APELIDO
                                join PRODUTO E (NOLOCK) ON a.PRODUTO = E.PRODUTO
                            GROUP BY A.FILIAL,  A.ULTIMAENTRADA, A.PRODUTO, E.GRUPO, e.Colecao, 
                            e.Grife, e.Grade, e.DescProduto";

            using (ModelDataContext db = new ModelDataContext(this.credential))
            {
                return db.ExecuteQuery<EstoqueProduto>(sql).ToList();
            }
        }

        public List<EstoqueProduto> GetPontoPedido()
        {
            // Returns the same shape and grouping: stock summed over colours per branch, product
            // and UltimaEntrada.
            var sql = @"SELECT rtrim(A.FILIAL) filial, A.ULTIMAENTRADA, sum(A.ESTOQUE) estoque, A.PRODUTO, E.GRUPO, e.Colecao, e.Grife, e.Grade, e.DescProduto FROM ESTOQUE A(NOLOCK)
                                JOIN FILIAL B (NOLOCK)ON A.FILIAL = B.APELIDO
                                join PRODUTO E (NOLOCK) ON a.PRODUTO = E.PRODUTO
                            GROUP BY A.FILIAL,  A.ULTIMAENTRADA, A.PRODUTO, E.GRUPO, e.Colecao, 
                            e.Grife, e.Grade, e.DescProduto";

            using (ModelDataContext db = new ModelDataContext(this.credential))
            {
                return db.ExecuteQuery<EstoqueProduto>(sql).ToList();
            }
        }
    }
    /// <summary>
    /// Row shape for GetEstoqueProduto, GetEstoqueRegiao, GetEstoqueMinimo and GetPontoPedido;
    /// Regiao and Uf are only selected by GetEstoqueRegiao.
    /// </summary>
    public class EstoqueProduto
    {
        public string filial { get; set; }
        public DateTime ULTIMAENTRADA { get; set; }
        public int ESTOQUE { get; set; }
        public string PRODUTO { get; set; }
        public string GRUPO { get; set; }
        public string Colecao { get; set; }
        public string Grife { get; set; }
        public string Grade { get; set; }
        public string DescProduto { get; set; }
        public string Regiao { get; set; }
        public string Uf { get; set; }
    }

    /// <summary>
    /// Row shape for GetEstoqueVenda. Vendido is the quantity sold since UltimaEntrada, and the
    /// query selects no Nivel column.
    /// </summary>
    public class EstoqueVenda
    {
        public string Filial { get; set; }
        public DateTime UltimaEntrada { get; set; }
        public int Estoque { get; set; }
        public int Vendido { get; set; }
        public string Produto { get; set; }
        public string Grupo { get; set; }
        public string Nivel { get; set; }
    }
}
