/*
 * Data row of TotalVendas for a Filial with its Endereco, Uf, Regiao, Grife, Colecao and
 * GrupoProduto.
 */
namespace EvsaVia.biz
{
    public class VendasRegiao
    {
        public decimal TotalVendas { get; set; }
        public string Filial { get; set; }
        public string Endereco { get; set; }
        public string Uf { get; set; }
        public string Regiao { get; set; }
        public string Grife { get; set; }
        public string Colecao { get; set; }
        public string GrupoProduto { get; set; }
        /// <summary>
        /// Non-nullable here, whereas PedidoTotalVenda uses decimal?.
        /// </summary>
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
        
    }
}
