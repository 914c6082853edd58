using System;

namespace EvsaVia.entity
{
    /// <summary>
    /// Holds one product record. Every field is a string except the nullable transfer date,
    /// including ID. The fields are code, fiscal classification, type, description, group,
    /// subgroup, collection, Grade, Grife, store chain, status and line.
    /// </summary>
    public class Produto
    {
        public string CodProduto { get; set; }
        public string ClassifFiscal { get; set; }
        public string TipoProduto { get; set; }
        public string DescProduto { get; set; }
        public string Grupo { get; set; }
        public string Colecao { get; set; }
        public string Grade { get; set; }
        public string Grife { get; set; }
        public string RedeLoja { get; set; }
        public string StatusProduto { get; set; }
        public string ProdutoSubGrupo { get; set; }
        public DateTime? Data_Para_Transferencia { get; set; }
        public string Linha { get; set; }
        public string ID { get; set; }
    }
}
