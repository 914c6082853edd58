/*
 * Upserts one product-promotion record keyed on the caller's ID in a fresh ModelDataContext. A
 * stored row has CodigoBarra, Produto, CorProduto, CodigoFilialOrigem, Pedido, Desconto and
 * PromocaoID overwritten; otherwise a row is inserted with the same ID.
 */
using System;
using System.Linq;
using EvsaVia.core;
using EvsaVia.model;

namespace EvsaVia.biz
{
    public class PromocaoProduto
    {
        private Credential credential;

        public PromocaoProduto(Credential credential)
        {
            this.credential = credential;
        }

        public void Salvar(EvsaVia.entity.PromocaoProduto promocaoProduto)
        {

            using (ModelDataContext dc = new ModelDataContext(credential))
            {

                var pp = dc.PromocaoProdutos.Where(a => a.ID == promocaoProduto.ID).FirstOrDefault();



                if (pp != null)
                {
                    pp.CodigoFilialOrigem = promocaoProduto.CodigoFilialOrigem;
                    // Convert.ToInt32 gives 0 for null and throws for a value it cannot convert.
                    // The exception leaves the database untouched, since SubmitChanges has not
                    // run.
                    pp.Pedido = Convert.ToInt32(promocaoProduto.Pedido);
                    pp.CodigoBarra = promocaoProduto.CodigoBarra;
                    pp.Produto = promocaoProduto.Produto;
                    pp.CorProduto = promocaoProduto.CorProduto;
                    pp.Desconto = promocaoProduto.Desconto;                    
                    pp.PromocaoID = promocaoProduto.PromocaoID;                    
                }
                else
                {

                    // The new row keeps promocaoProduto.ID rather than a fresh Guid, so calling
                    // again with the same ID updates instead of inserting.
                    var prp = new model.PromocaoProduto
                    {
                        ID = promocaoProduto.ID,
                        CodigoFilialOrigem = promocaoProduto.CodigoFilialOrigem,
                        Pedido = Convert.ToInt32(promocaoProduto.Pedido),
                        CodigoBarra = promocaoProduto.CodigoBarra,
                        Produto = promocaoProduto.Produto,
                        CorProduto = promocaoProduto.CorProduto,
                        Desconto = promocaoProduto.Desconto,
                        PromocaoID = promocaoProduto.PromocaoID                        
                    };

                    dc.PromocaoProdutos.InsertOnSubmit(prp);
                }
                dc.SubmitChanges();
                
            }
        }
        
    }
}
