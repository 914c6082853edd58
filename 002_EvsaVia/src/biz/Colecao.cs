/*
 * Upserts product collections keyed by their code (Colecao1) and exposes the collection table for
 * querying. Salvar updates only the description of a match, or inserts a row with a fresh Guid ID,
 * and commits once.
 */
using System;
using System.Linq;
using EvsaVia.core;
using EvsaVia.model;

namespace EvsaVia.biz
{
    public class Colecao
    {
        private Credential credential;

        public Colecao(Credential credential)
        {
            this.credential = credential;
        }

        public void Salvar(EvsaVia.entity.Colecao colecao)
        {
            using (ModelDataContext db = new ModelDataContext(this.credential))
            {
                var colecaoModel = db.Colecao.FirstOrDefault(a => a.Colecao1.Equals(colecao.CodColecao));

                if (colecaoModel != null)
                {
                    colecaoModel.DescColecao = colecao.DescColecao;
                }
                else
                {
                    db.Colecao.InsertOnSubmit(new model.Colecao
                        {
                            Colecao1 = colecao.CodColecao,
                            DescColecao = colecao.DescColecao,
                            ID = Guid.NewGuid()
                        });
                }
                db.SubmitChanges();
            }

        }

        public IQueryable<model.Colecao> Query()
        {
            // The context is not disposed here, so the returned query can still be enumerated
            // after this returns; the context lives as long as the caller holds the query.
            var db = new model.ModelDataContext(this.credential);
            return db.Colecao;
        }
    }
}
