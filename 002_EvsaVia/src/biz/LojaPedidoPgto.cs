/*
 * Imports payment records into the LojaPedidoPgto table, each tied by ID to a stored LojaPedido
 * found by order number and origin branch code. The list is walked in slices of 200, each with its
 * own ModelDataContext. Each slice is written by the SubmitChanges after its loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvsaVia.core;
using EvsaVia.model;

namespace EvsaVia.biz
{
    public class LojaPedidoPgto
    {
        private Credential credential;
        public LojaPedidoPgto(Credential credential)
        {
            this.credential = credential;
        }

        public void Salvar(List<entity.LojaPedidoPgto> lojaPedidoPgtoList)
        {
            int take = 200;
            // i takes 0, 200, 400…; for 450 records the slices are 0–199, 200–399 and 400–449.
            for (int i = 0; i <= lojaPedidoPgtoList.Count; i = i + take)
            {

                var lstpgto = lojaPedidoPgtoList.Skip(i).Take(take);
                using (ModelDataContext dc = new ModelDataContext(credential))
                {
                    int submit = 0;

                    foreach (var lojaPedidoPgto in lstpgto)
                    {   //recuperar pedido
                        // Orders must be imported first. Both sides are trimmed, and a payment
                        // whose order is not stored is skipped, as items are.
                        var pedido = dc.LojaPedidos.Where(a => a.Pedido.Trim() == lojaPedidoPgto.Pedido.Trim() && a.CodFilialOrigem.Trim() == lojaPedidoPgto.CodFilialOrigem.Trim()).FirstOrDefault();
                        if (pedido == null)
                            continue;

                        // Prints this slice's count of matched payments as progress, starting at
                        // 0; reaching 10000 flushes the queued inserts and restarts the count.
                        Console.WriteLine(submit++);
                        if (submit == 10000)
                        {
                            dc.SubmitChanges();
                            submit = 0;
                        }
                        // TipoPgto keeps only its first character, and First throws if that string
                        // is empty; ID is always a new Guid.
                        dc.LojaPedidoPgto.InsertOnSubmit(new model.LojaPedidoPgto
                        {
                            Agencia = lojaPedidoPgto.Agencia,
                            Banco = lojaPedidoPgto.Banco,
                            Cmc7 = lojaPedidoPgto.Cmc7,
                            CodAdministradora = lojaPedidoPgto.CodAdministradora,
                            ContaCorrent = lojaPedidoPgto.ContaCorrente,
                            ID = Guid.NewGuid(),
                            LojaPedido = pedido.ID,
                            NumeroTitulo = lojaPedidoPgto.NumeroTitulo,
                            Parcela = lojaPedidoPgto.Parcela,
                            TipoPgto = lojaPedidoPgto.TipoPgto.First(),
                            Valor = lojaPedidoPgto.Valor,
                            ValorCancelado = lojaPedidoPgto.ValorCancelado
                        });
                    }

                    // Writes the slice's queued inserts before the context is disposed.
                    dc.SubmitChanges();
                }

            }

        }
        
    }
}
