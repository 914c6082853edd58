/*
 * Upserts a cancellation record keyed by ID. Salvar loads the row with that ID or creates and
 * queues one carrying the same ID, then copies the entity's fields onto it and commits once, so
 * insert and update share one field mapping.
 */
using System.Linq;
using EvsaVia.core;
using EvsaVia.entity;
using EvsaVia.model;

namespace EvsaVia.biz
{
    public class BizDadosCancelamento
    {
        private Credential credential;

        public BizDadosCancelamento(Credential credential)
        {
            this.credential = credential;
        }

        public void Salvar(entity.DadosCancelamento DadosCancelamento)
        {
            using (ModelDataContext db = new ModelDataContext(this.credential))
            {
                var DadosCancelamento_model = db.DadosCancelamentos.FirstOrDefault(a => a.ID == DadosCancelamento.ID);

                if (DadosCancelamento_model == null)
                {
                    // A new row takes its ID from the entity. It is queued before its fields are
                    // set, which works because the tracked object is only written at
                    // SubmitChanges.
                    DadosCancelamento_model = new model.DadosCancelamento();
                    DadosCancelamento_model.ID = DadosCancelamento.ID;
                    db.DadosCancelamentos.InsertOnSubmit(DadosCancelamento_model);
                }

                DadosCancelamento_model.Autorizacao = DadosCancelamento.Autorizacao;
                DadosCancelamento_model.CodigoFilial = DadosCancelamento.CodigoFilial;
                // Two fields change names on the way: DataPedido goes to Data and VendedorPedido
                // goes to Vendedor; the rest keep their names.
                DadosCancelamento_model.Data = DadosCancelamento.DataPedido;
                DadosCancelamento_model.DataCancelamento = DadosCancelamento.DataCancelamento;
                DadosCancelamento_model.Gerente = DadosCancelamento.Gerente;
                DadosCancelamento_model.Motivo = DadosCancelamento.Motivo;
                DadosCancelamento_model.MotivoPreDefinido = DadosCancelamento.MotivoPreDefinido;
                DadosCancelamento_model.Operador = DadosCancelamento.Operador;
                DadosCancelamento_model.Pedido = DadosCancelamento.Pedido;
                DadosCancelamento_model.QTDETotal = DadosCancelamento.QTDETotal;
                DadosCancelamento_model.Ticket = DadosCancelamento.Ticket;
                DadosCancelamento_model.ValorTotal = DadosCancelamento.ValorTotal;
                DadosCancelamento_model.Vendedor = DadosCancelamento.VendedorPedido;

                db.SubmitChanges();
            }
        }
    }
}
