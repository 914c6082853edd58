/*
 * Read access to brands and products. Each call opens a new ModelDataContext and returns its table
 * as IQueryable, so the query runs only when the caller enumerates it, each on its own context.
 */
using System.Linq;
using EvsaVia.core;
using EvsaVia.model;

namespace EvsaVia.biz
{
    public class ProdutoGrife
    {
        private Credential credential;
        public ProdutoGrife(Credential credential)
        {
            this.credential = credential;
        }

        public IQueryable<model.ProdutoGrife> Query()
        {
            return new ModelDataContext(credential).ProdutoGrife;
        }

        public IQueryable<model.Produto> QueryProduto()
        {
            return new ModelDataContext(credential).Produto;
        }
    }
}
