/*
 * Upserts a card administrator row keyed by CodAdministradora, through a ModelDataContext opened
 * with the credential given to the constructor. Salvar looks the code up and either changes only
 * the Administradora text on a match or queues a new row, then commits once before the context is
 * disposed.
 */
using System;
using System.Linq;
using EvsaVia.core;
using EvsaVia.model;

namespace EvsaVia.biz
{
    public class AdministradoraCartao
    {
        private Credential credential;

        public AdministradoraCartao(Credential credential)
        {
            this.credential = credential;
        }

        public void Salvar(EvsaVia.entity.AdministradoraCartao admcartao)
        {
            using (ModelDataContext db = new ModelDataContext(this.credential))
            {
                var admcartao_model = db.AdministradoraCartao.FirstOrDefault(a => a.CodAdministradora.Equals(admcartao.CodAdministradora));

                // The code itself is never changed on update; an unmatched code becomes a new row
                // carrying that same code.
                if (admcartao_model != null)
                {
                    admcartao_model.Administradora = admcartao.Administradora;
                }
                else
                {
                    db.AdministradoraCartao.InsertOnSubmit(new model.AdministradoraCartao
                    {
                        Administradora = admcartao.Administradora,
                        CodAdministradora = admcartao.CodAdministradora
                    });
                }

                db.SubmitChanges();
            }
        }
    }
}
