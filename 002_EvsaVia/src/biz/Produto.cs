/*
 * Saves products, brands (ProdutoGrife), and product groups with their subgroups through
 * ModelDataContext. Each save is an upsert: look up by a code, copy fields onto a found row, or
 * else insert with a new Guid. The list Salvar keeps one context for the whole list and matches
 * codes untrimmed, while the single-item Salvar trims both sides. SalvarProdutoGrupo saves the
 * group first, then uses its ID as the parent of every subgroup it saves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using EvsaVia.core;
using EvsaVia.model;

namespace EvsaVia.biz
{
    public class Produto
    {

        /// <summary>
        /// Only used to open a new ModelDataContext in each method.
        /// </summary>
        Credential credential;
        
        public Produto(Credential credential)
        {            
            this.credential = credential;
        }

        public void Salvar(List<EvsaVia.entity.Produto> produtoLst)
        {

                // One context serves the whole list with no slicing, so tracked rows build up
                // until it is disposed.
                using (ModelDataContext dc = new ModelDataContext(credential))
                {                    
                    int submit = 0;
                    foreach (var produto in produtoLst)
                    {
                        // The count is raised and printed before the lookup. On the 10000th
                        // product, the changes of the first 9999 are written and the count
                        // restarts.
                        Console.WriteLine(submit++);
                        if (submit == 10000)
                        {
                            dc.SubmitChanges();
                            submit = 0;                            
                        }

                        // Exact match, unlike the single-item Salvar, so ' A1' does not find 'A1'.
                        // Queries read the database, so a CodProduto repeated before the next
                        // flush is inserted twice.
                        var p = dc.Produto.Where(a => a.Produto1.Equals(produto.CodProduto)).FirstOrDefault();
                        if (p != null)
                        {
                            p.ClassifFiscal = produto.ClassifFiscal;
                            p.Colecao = produto.Colecao;
                            p.DescProduto = produto.DescProduto;
                            p.Grade = produto.Grade;
                            p.Grife = produto.Grife;
                            p.Grupo = produto.Grupo;
                            // Reassigns Produto1 from CodProduto, which the lookup matched on.
                            p.Produto1 = produto.CodProduto;
                            p.RedeLoja = produto.RedeLoja;
                            p.StatusProduto = produto.StatusProduto;
                            p.TipoProduto = produto.TipoProduto;
                            p.Linha = produto.Linha;
                        }
                        else
                        {
                            dc.Produto.InsertOnSubmit(new model.Produto
                             {
                                 ClassifFiscal = produto.ClassifFiscal,
                                 Colecao = produto.Colecao,
                                 DescProduto = produto.DescProduto,
                                 Grade = produto.Grade,
                                 Grife = produto.Grife,
                                 Grupo = produto.Grupo,
                                 Produto1 = produto.CodProduto,
                                 RedeLoja = produto.RedeLoja,
                                 StatusProduto = produto.StatusProduto,
                                 TipoProduto = produto.TipoProduto,
                                 Linha = produto.Linha,
                                 ID = Guid.NewGuid()
                             });
                        }
                    }
                    // Writes the changes queued since the last flush.
                    dc.SubmitChanges();
                }
          
        }

        /// <summary>
        /// Single-product upsert in its own context. Codes are matched after trimming both sides,
        /// e.g. ' A1' finds 'A1'. An update leaves the stored Produto1 unchanged.
        /// </summary>
        public void Salvar(EvsaVia.entity.Produto produto)
        {

            using (ModelDataContext dc = new ModelDataContext(credential))
            {
                var p = dc.Produto.Where(a => a.Produto1.Trim().Equals(produto.CodProduto.Trim())).FirstOrDefault();

                if (p != null)
                {
                    p.ClassifFiscal = produto.ClassifFiscal;
                    p.Colecao = produto.Colecao;
                    p.DescProduto = produto.DescProduto;
                    p.Grade = produto.Grade;
                    p.Grife = produto.Grife;
                    p.Grupo = produto.Grupo;
                    p.RedeLoja = produto.RedeLoja;
                    p.StatusProduto = produto.StatusProduto;
                    p.TipoProduto = produto.TipoProduto;
                    p.Linha = produto.Linha;
                }
                else
                {
                    dc.Produto.InsertOnSubmit(new model.Produto
                    {
                        ClassifFiscal = produto.ClassifFiscal,
                        Colecao = produto.Colecao,
                        DescProduto = produto.DescProduto,
                        Grade = produto.Grade,
                        Grife = produto.Grife,
                        Grupo = produto.Grupo,
                        Produto1 = produto.CodProduto,
                        RedeLoja = produto.RedeLoja,
                        StatusProduto = produto.StatusProduto,
                        TipoProduto = produto.TipoProduto,
                        Linha = produto.Linha,                        
                        ID = Guid.NewGuid()                        
                    });
                }
                dc.SubmitChanges();
            }
        }

        /// <summary>
        /// Upsert keyed on CodGrife: an existing row gets only its Grife text replaced, and a new
        /// row gets a new Guid.
        /// </summary>
        public void SalvarProdutoGrife(EvsaVia.entity.ProdutoGrife produtogrife)
        {

            using (ModelDataContext dc = new ModelDataContext(credential))
            {
                var p = dc.ProdutoGrife.Where(a => a.CodGrife == produtogrife.CodGrife).FirstOrDefault();

                if (p != null)
                {
                    p.Grife = produtogrife.Grife;
                }
                else
                {
                    dc.ProdutoGrife.InsertOnSubmit(new model.ProdutoGrife
                    {
                        CodGrife = produtogrife.CodGrife,
                        Grife = produtogrife.Grife,
                        ID = Guid.NewGuid()
                    });
                }
                dc.SubmitChanges();
            }
        }

        /// <summary>
        /// Saves a group keyed on Codigo, then its subgroups. The group row is submitted before the
        /// subgroups, and each subgroup is submitted on its own.
        /// </summary>
        public void SalvarProdutoGrupo(EvsaVia.entity.ProdutoGrupo produtogrupo)
        {

            using (ModelDataContext dc = new ModelDataContext(credential))
            {
                var p = dc.ProdutoGrupo.Where(a => a.Codigo == produtogrupo.Codigo).FirstOrDefault();

                // Starts as the ID for a new group and is replaced by the stored ID when one is
                // found. After the submit below, uid always names the saved group row.
                Guid uid = Guid.NewGuid();

                if (p != null)
                {
                    p.GrupoProduto = produtogrupo.GrupoProduto;
                    uid = p.ID;
                }
                else
                {
                    // New groups are always created active.
                    dc.ProdutoGrupo.InsertOnSubmit(new model.ProdutoGrupo
                    {
                        Codigo = produtogrupo.Codigo,
                        Ativo = true,
                        GrupoProduto = produtogrupo.GrupoProduto,
                        ID = uid
                    });
                }
                // Commits the group before any subgroup refers to uid.
                dc.SubmitChanges();

                
                // A null subgroup list saves just the group.
                if (produtogrupo.ProdutoSubGrupo != null)
                {
                    foreach (var item in produtogrupo.ProdutoSubGrupo)
                    {
                        // The parent is the group just saved, as in the insert below.
                        var p1 = dc.ProdutoSubGrupo.Where(a => a.SubGrupo == item.SubGrupo && a.GrupoProdutoID == uid).FirstOrDefault();

                        
                        if (p1 != null)
                        {
                            p1.SubGrupo = p1.SubGrupo;
                        }
                        else
                        {
                            // Inserts a new subgroup under uid; a stored subgroup with the same
                            // name under this group gets no insert.
                            dc.ProdutoSubGrupo.InsertOnSubmit(new model.ProdutoSubGrupo
                            {
                                Codigo = item.Codigo,
                                SubGrupo = item.SubGrupo,
                                ID = Guid.NewGuid(),
                                GrupoProdutoID = uid
                            });
                        }
                        // Submitting after each subgroup makes its row visible to the next lookup,
                        // so a name repeated in the list is inserted once.
                        dc.SubmitChanges();
                    }
                }
                                
            }
        }
        
    }
}
