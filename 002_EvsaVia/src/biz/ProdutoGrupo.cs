/*
 * Returns the product-group table from a new ModelDataContext per call, as a deferred IQueryable
 * that runs when enumerated.
 */
using System.Linq;
using EvsaVia.core;
using EvsaVia.model;

namespace EvsaVia.biz
{
    public class ProdutoGrupo
    {
        private Credential credential;

        public ProdutoGrupo(Credential credential)
        {
            this.credential = credential;
        }

        public IQueryable<model.ProdutoGrupo> Query()
        {
            return new ModelDataContext(credential).ProdutoGrupo;
        }
    }
}
