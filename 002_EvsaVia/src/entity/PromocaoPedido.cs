using System;

namespace EvsaVia.entity
{
    /// <summary>
    /// Holds an order-level promotion discount with a Guid key, tied to an order by branch and
    /// Pedido. PromocaoID may be null.
    /// </summary>
    public class PromocaoPedido
    {
        public Guid ID { get; set; }
        public string CodigoFilialOrigem { get; set; }
        public string Pedido { get; set; }
        public decimal Desconto { get; set; }
        public Guid? PromocaoID { get; set; }
    }
}
