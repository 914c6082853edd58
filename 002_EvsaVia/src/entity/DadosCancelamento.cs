/*
 * Holds one cancellation record: the order's seller, date, total value and quantity, branch,
 * operator, manager, authorization, cancel date, and free-text and predefined reasons.
 */
using System;

namespace EvsaVia.entity
{
    public class DadosCancelamento
    {
        public Guid ID { get; set; }
        public string VendedorPedido { get; set; }
        public DateTime DataPedido { get; set; }
        public decimal ValorTotal { get; set; }
        public int QTDETotal { get; set; }
        public string CodigoFilial { get; set; }
        public string Operador { get; set; }
        public string Gerente { get; set; }
        public string Autorizacao { get; set; }
        public DateTime DataCancelamento { get; set; }
        public string Motivo { get; set; }
        public string MotivoPreDefinido { get; set; }
        public string Ticket { get; set; }
        /// <summary>
        /// Nullable, so a record can exist without an order number.
        /// </summary>
        public int? Pedido { get; set; }
    }
}
