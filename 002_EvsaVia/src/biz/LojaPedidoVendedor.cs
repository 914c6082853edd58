/*
 * Imports salesperson links for orders into LojaPedidoVendedor, each row pointing to the stored
 * LojaPedido matched on trimmed order number and origin branch code. Records go in slices of 200,
 * each with its own ModelDataContext, and unmatched records are skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvsaVia.core;
using EvsaVia.model;

namespace EvsaVia.biz
{
    public class LojaPedidoVendedor
    {
        private Credential credential;

        public LojaPedidoVendedor(Credential credential)
        {
            this.credential = credential;
        }

        public void Salvar(List<entity.LojaPedidoVendedor> lojaPedidoVendedorList)
        {
            int take = 200;
            for (int i = 0; i <= lojaPedidoVendedorList.Count; i = i + take)
            {

                var lstvend = lojaPedidoVendedorList.Skip(i).Take(take);
                using (ModelDataContext dc = new ModelDataContext(credential))
                {
                    int submit = 0;
                    foreach (var lojaPedidoVendedor in lstvend)
                    {
                        Console.WriteLine(submit++);
                        // Here the flush limit equals the slice size: on the 200th record the
                        // count reaches 200 and the inserts queued for the first 199 records are
                        // written. The 200th record is written by the SubmitChanges after the
                        // loop.
                        if (submit == 200)
                        {
                            dc.SubmitChanges();
                            submit = 0;
                        }
                        //verificando o pedido.
                        var lojaPedido = dc.LojaPedidos.Where(a => a.Pedido.Trim() == lojaPedidoVendedor.Pedido.Trim() && a.CodFilialOrigem.Trim() == lojaPedidoVendedor.CodFilialOrigem.Trim()).FirstOrDefault();
                        if (lojaPedido == null)
                            continue;

                        // Vendedor and ID_Vendedor are copied as given; ID is a new Guid.
                        dc.LojaPedidoVendedor.InsertOnSubmit(new model.LojaPedidoVendedor
                        {
                            ID = Guid.NewGuid(),
                            LojaPedido = lojaPedido.ID,
                            Vendedor = lojaPedidoVendedor.Vendedor,
                            ID_Vendedor = lojaPedidoVendedor.ID_Vendedor
                        }); 
                    }

                    dc.SubmitChanges();
                }
                
            }
           
        }
        
    }
}
