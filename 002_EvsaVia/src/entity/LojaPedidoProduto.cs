using System;

namespace EvsaVia.entity
{
    /// <summary>
    /// Holds one item line of an order, tied to it by Pedido and CodFilialOrigem. It records
    /// barcode, product, colour and size, quantity, item number, net price, item discount, nullable
    /// cost and a cancel flag. IDVendedor has the int type of LojaPedidoVendedor.ID_Vendedor.
    /// </summary>
    public class LojaPedidoProduto
    {
        public string CodigoBarra { get; set; }
        public int IDVendedor { get; set; }
        public string Produto { get; set; }
        public string CorProduto { get; set; }
        public int Tamanho { get; set; }
        public int Qtde { get; set; }
        public int Item { get; set; }
        public decimal PrecoLiquido { get; set; }
        public decimal DescontoItem { get; set; }
        public decimal? Custo { get; set; }
        public bool Cancelado { get; set; }
        public string CodFilialOrigem { get; set; }
        public string Pedido { get; set; }
        public DateTime? Data_Para_Transferencia { get; set; }
    }
}
