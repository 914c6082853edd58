using System;

namespace EvsaVia.entity
{
    /// <summary>
    /// Holds an item-level promotion discount. The order keys, barcode, product and colour locate
    /// the item, and PromocaoID is nullable.
    /// </summary>
    public class PromocaoProduto
    {
        public Guid ID { get; set; }
        public string CodigoFilialOrigem { get; set; }
        public string Pedido { get; set; }
        public string CodigoBarra { get; set; }
        public string Produto { get; set; }
        public string CorProduto { get; set; }
        public decimal Desconto { get; set; }
        public Guid? PromocaoID { get; set; }
    }
}
