/*
 * Data row for one sales line: Pedido, Produto, CorProduto and Tamanho as text, plus ValorTotal
 * and TicketMedio.
 */
namespace EvsaVia.biz
{
    public class Vendas
    {
        public string Pedido { get; set; }
        public string Produto { get; set; }
        public string CorProduto { get; set; }
        public string Tamanho { get; set; }
        public decimal ValorTotal { get; set; }
        public decimal TicketMedio { get; set; }

    }
}
