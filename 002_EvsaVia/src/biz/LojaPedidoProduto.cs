/*
 * Imports order items into the LojaPedidoProduto table, attaching each to the stored LojaPedido
 * whose trimmed order number and origin branch code match. Items are handled in slices of 200, one
 * ModelDataContext per slice. An item with no matching order is skipped without error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvsaVia.core;
using EvsaVia.model;

namespace EvsaVia.biz
{
    public class LojaPedidoProduto
    {
        private Credential credential;
        public LojaPedidoProduto(Credential credential)
        {
            this.credential = credential;
        }

        public void Salvar(List<entity.LojaPedidoProduto> lojaPedidoProdutoList)
        {
            int take = 200;
            // Slices start at 0, 200, 400…; 201 items give a slice of 200 and a slice of 1.
            for (int i = 0; i <= lojaPedidoProdutoList.Count; i = i + take)
            {

                var lstproduto = lojaPedidoProdutoList.Skip(i).Take(take);
                using (ModelDataContext dc = new ModelDataContext(credential))
                {
                    int submit = 0;                    
                    foreach (var lojaPedidoProduto in lstproduto)
                    {
                        // Counts every item in the slice, matched or not, and prints the count
                        // before incrementing it; at 10000 the inserts queued by earlier items are
                        // flushed.
                        Console.WriteLine(submit++);
                        if (submit == 10000)
                        {
                            dc.SubmitChanges();
                            submit = 0;                            
                        }

                        // Trimming both sides makes a padded code match its unpadded form, e.g. '
                        // 123 ' matches '123'.
                        var lojaPedido = dc.LojaPedidos.Where(a => a.Pedido.Trim() == lojaPedidoProduto.Pedido.Trim() && a.CodFilialOrigem.Trim() == lojaPedidoProduto.CodFilialOrigem.Trim()).FirstOrDefault();
                        
                        if (lojaPedido == null)
                            continue;

                        // IDVendedor and Tamanho are narrowed with casts to short and short?; the
                        // row gets a new Guid.
                        dc.LojaPedidoProduto.InsertOnSubmit(new model.LojaPedidoProduto
                        {
                            Cancelado = lojaPedidoProduto.Cancelado,
                            CodigoBarra = lojaPedidoProduto.CodigoBarra,
                            CorProduto = lojaPedidoProduto.CorProduto,
                            DescontoItem = lojaPedidoProduto.DescontoItem,
                            ID = Guid.NewGuid(),
                            Custo = lojaPedidoProduto.Custo,
                            IDVendedor = (short)lojaPedidoProduto.IDVendedor,
                            LojaPedido = lojaPedido.ID,
                            PrecoLiquido = lojaPedidoProduto.PrecoLiquido,
                            Produto = lojaPedidoProduto.Produto,
                            Qtde = lojaPedidoProduto.Qtde,
                            Tamanho = (short?)lojaPedidoProduto.Tamanho
                        });
                    }
                    dc.SubmitChanges();
                }
                              
            }

        }
        
    }
}
