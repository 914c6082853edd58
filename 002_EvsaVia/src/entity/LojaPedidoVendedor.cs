using System;

namespace EvsaVia.entity
{
    /// <summary>
    /// Links a seller to an order by Pedido and CodFilialOrigem, holding both a string code and an
    /// int id.
    /// </summary>
    public class LojaPedidoVendedor
    {
        public string CodFilialOrigem { get; set; }
        public string Pedido { get; set; }
        public string Vendedor { get; set; }
        public int ID_Vendedor { get; set; }
        public DateTime? Data_Para_Transferencia { get; set; }
    }
}
