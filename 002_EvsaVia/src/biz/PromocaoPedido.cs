/*
 * Upserts one order-promotion record by the ID the caller supplies, in its own ModelDataContext.
 * Both branches keep that ID, so the caller decides the key.
 */
using System;
using System.Linq;
using EvsaVia.model;
using EvsaVia.core;

namespace EvsaVia.biz
{
    public class PromocaoPedido
    {
        private Credential credential;
        public PromocaoPedido(Credential credential)
        {
            this.credential = credential;
        }

        public void Salvar(EvsaVia.entity.PromocaoPedido promocaoPedido)
        {

            using (ModelDataContext dc = new ModelDataContext(credential))
            {
                var pp = dc.PromocaoPedidos.Where(a => a.ID == promocaoPedido.ID).FirstOrDefault();
                   
                    

                if (pp != null)
                {
                    pp.CodigoFilialOrigem = promocaoPedido.CodigoFilialOrigem;
                    // Convert.ToInt32 maps null to 0 and throws on a value it cannot convert. This
                    // happens before SubmitChanges, so a failed call saves nothing.
                    pp.Pedido = Convert.ToInt32(promocaoPedido.Pedido);
                    pp.Desconto = promocaoPedido.Desconto;                                        
                    pp.PromocaoID = promocaoPedido.PromocaoID;                    
                }else{

                    // Insert path with the caller's ID; Pedido goes through the same conversion.
                    var prp = new model.PromocaoPedido
                    {
                        ID = promocaoPedido.ID,
                        CodigoFilialOrigem = promocaoPedido.CodigoFilialOrigem,
                        Pedido = Convert.ToInt32(promocaoPedido.Pedido),
                        Desconto = promocaoPedido.Desconto,
                        PromocaoID = promocaoPedido.PromocaoID                        
                    };

                    dc.PromocaoPedidos.InsertOnSubmit(prp);
                }
                // One submit covers either the update or the insert.
                dc.SubmitChanges();
            }
        }
        
    }
}
