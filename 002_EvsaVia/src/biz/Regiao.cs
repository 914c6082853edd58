/*
 * Adds region rows and exposes the Regiao and RegiaoUF tables. SalvarRegiao always inserts a new
 * active row with a new Guid and does not check for an existing name, so saving the same name
 * twice gives two rows.
 */
using System;
using System.Linq;
using EvsaVia.model;
using EvsaVia.core;

namespace EvsaVia.biz
{
    public class Regiao
    {

        private Credential credential;

        public Regiao(Credential credential)
        {
            this.credential = credential;
        }

        public void SalvarRegiao(string Regiao)
        {
            using (ModelDataContext dc = new ModelDataContext(credential))
            {

                dc.Regiao.InsertOnSubmit(new model.Regiao
                {
                    Ativo = true,
                    Regiao1 = Regiao,
                    ID = Guid.NewGuid()
                });
                dc.SubmitChanges();
            }            
        }

        /// <summary>
        /// Each query call opens its own context; the IQueryable runs when it is enumerated.
        /// </summary>
        public IQueryable<model.Regiao> RegiaoQuery()
        {
            return new ModelDataContext(credential).Regiao;
        }

        public IQueryable<model.RegiaoUF> RegiaoUFQuery()
        {
            return new ModelDataContext(credential).RegiaoUF;
        }

        

    }
}
