/*
 * Bulk-inserts subgroups in one ModelDataContext for the whole list, each attached to the group
 * whose GrupoProduto name matches. No lookup for an existing subgroup is made, so every item
 * becomes a new row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvsaVia.model;
using EvsaVia.core;

namespace EvsaVia.biz
{
    public class ProdutoSubGrupo
    {
        private Credential credential;
        public ProdutoSubGrupo(Credential credential)
        {
            this.credential = credential;
        }

        public void Salvar(List<EvsaVia.entity.ProdutoSubGrupo> produtoSubGrupoLst)
        {

            using (ModelDataContext dc = new ModelDataContext(credential))
            {
                int submit = 0;
                foreach (var produtoSubGrupo in produtoSubGrupoLst)
                {
                    Console.WriteLine(submit++);
                    if (submit == 10000)
                    {
                        dc.SubmitChanges();
                        submit = 0;
                    }

                    // Matches on the group's name, not its code. First throws when no group has
                    // that name, which ends the import with the changes since the last flush
                    // unsaved.
                    var grupoid = dc.ProdutoGrupo.Where(a =>a.GrupoProduto == produtoSubGrupo.GrupoProduto).First().ID;

                    dc.ProdutoSubGrupo.InsertOnSubmit(new model.ProdutoSubGrupo
                    {
                        Codigo = produtoSubGrupo.Codigo,
                        GrupoProdutoID = grupoid,
                        SubGrupo = produtoSubGrupo.SubGrupo,
                        ID = Guid.NewGuid()
                    });
                }
                dc.SubmitChanges();
            }
        }
        
    }
}
