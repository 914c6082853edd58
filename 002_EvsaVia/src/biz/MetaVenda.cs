/*
 * Data holder: Mensagem text plus decimal Meta and ValorAtual amounts.
 */
namespace EvsaVia.biz
{
    public class MetaVenda
    {        
        public string Mensagem { get; set; }
        public decimal Meta { get; set; }
        public decimal ValorAtual { get; set; }        
    }
}
