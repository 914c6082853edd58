/*
 * Creates or updates a salesperson record, matched by salesperson code and branch code with
 * surrounding spaces ignored. One data context built from the constructor's credential tracks
 * either the changed row or the new one, and a single SubmitChanges writes it.
 */
using System;
using System.Linq;
using EvsaVia.model;
using EvsaVia.entity;
using EvsaVia.core;

namespace EvsaVia.biz
{
    public class Vendedor
    {

        private Credential credential;

        public Vendedor(Credential credential)
        {
            this.credential = credential;
        }

        public void Salvar(entity.Vendedor vendedor)
        {
            using (ModelDataContext dataContext = new ModelDataContext(credential))
            {
                // Trimming both sides lets a padded stored code match the same code sent without
                // padding.
                model.Vendedor _vendedor = dataContext.Vendedor.FirstOrDefault(
                    a => a.Vendedor1.Trim().Equals(vendedor.CodVendedor.Trim()) && a.CodigoFilial.Trim().Equals(vendedor.CodigoFilial.Trim()));

                // Only these four fields change on a match, and the code and branch stay as
                // stored.
                if (_vendedor != null)
                {
                    _vendedor.AcessoGerencial = vendedor.AcessoGerencial;
                    _vendedor.DescCargo = vendedor.DescCargo;
                    _vendedor.Apelido = vendedor.Apelido;
                    _vendedor.Inativo = vendedor.Inativo;
                }
                else
                {
                    dataContext.Vendedor.InsertOnSubmit(new model.Vendedor()
                    {
                        AcessoGerencial = vendedor.AcessoGerencial,
                        Apelido = vendedor.Apelido.Trim(),
                        CodigoFilial = vendedor.CodigoFilial.Trim(),
                        Inativo = vendedor.Inativo,
                        DescCargo = vendedor.DescCargo.Trim(),
                        Vendedor1 = vendedor.CodVendedor.Trim(),
                    });
                }
                dataContext.SubmitChanges();
            }
        }
    }
}
