/*
 * Upserts a LojaFormaPgto row keyed by CodFormaPgto: an existing row gets only its FormaPgto
 * replaced and keeps its ID, while a missing one is inserted with a fresh Guid. One SubmitChanges
 * commits either case.
 */
using System;
using System.Linq;
using System.Data.Linq;
using EvsaVia.core;
using EvsaVia.model;
using EvsaVia.entity;

namespace EvsaVia.biz
{
    public class LojaFormaPgto
    {
        Credential credential;

        public LojaFormaPgto(Credential credential)
        {
            this.credential = credential;
        }

        public void Salvar(entity.LojaFormaPgto lojaformapgto)
        {
            using (ModelDataContext dataContext = new ModelDataContext(credential))
            {
                // If several rows share the code, only the first one returned is updated.
                var bdlojaformapgto = dataContext.LojaFormaPgto.FirstOrDefault(a => a.CodFormaPgto.Equals(lojaformapgto.CodFormaPgto));
                if (bdlojaformapgto != null)
                {
                    bdlojaformapgto.FormaPgto = lojaformapgto.FormaPgto;
                }
                else
                {
                    dataContext.LojaFormaPgto.InsertOnSubmit(new model.LojaFormaPgto
                    {
                        CodFormaPgto = lojaformapgto.CodFormaPgto,
                        FormaPgto = lojaformapgto.FormaPgto,
                        ID = System.Guid.NewGuid()
                    });
                }
                dataContext.SubmitChanges();
            }
        }
    }
}
