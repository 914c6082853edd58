/*
 * Holds one stock row: branch, product and colour, last outgoing and incoming dates, quantity on
 * hand and a nullable transfer date.
 */
using System;

namespace EvsaVia.entity
{
    public class Estoque
    {
        public string Filial { get; set; }
        public string Produto { get; set; }
        public string CorProduto { get; set; }
        public DateTime UltimaSaida { get; set; }
        public DateTime UltimaEntrada { get; set; }
        public int QtdeEstoque { get; set; }
        public DateTime? Data_Para_Transferencia { get; set; }
    }
}
