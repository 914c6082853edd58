/*
 * Data row pairing a RedeLoja, Filial, text Ano and GrupoProduto with decimals TotalAno1 and
 * TotalAno2.
 */
namespace EvsaVia.biz
{
    public class RedeFilialAno
    {
        public string RedeLoja { get; set; }
        public string Filial { get; set; }
        public string Ano { get; set; }
        public string GrupoProduto { get; set; }        
        public decimal TotalAno1 { get; set; }
        public decimal TotalAno2 { get; set; }
    }
}
