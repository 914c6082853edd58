/*
 * Data row for sales report results. It holds text dimensions such as hour, branch, product
 * grouping, month and day names and location. It also holds a numeric month, day, week and year, a
 * quantity and decimal totals.
 */
namespace EvsaVia.biz
{
    public class PedidoTotalVenda
    {
        public string Hora { get; set; }
        public string Filial { get; set; }
        public string Grife { get; set; }
        public string Colecao { get; set; }
        public string GrupoProduto { get; set; }
        public string SubGrupoProduto { get; set; }        
        public string NomeMes { get; set; }
        public string Endereco { get; set; }
        public string Regiao { get; set; }
        public string Uf { get; set; }
        public string Pedido { get; set; }
        public string Produto { get; set; }
        public string NomeDia { get; set; }
        public string RedeLoja { get; set; }
        public string Linha { get; set; }
        /// <summary>
        /// Week as text, kept apart from the int Semana; nothing ties the two.
        /// </summary>
        public string SemanaStr { get; set; }
        public int NumeroMes { get; set; }
        /// <summary>
        /// The reports' SQL selects the month number as NUMMES; it is kept in NumeroMes.
        /// </summary>
        public int NumMes { get { return NumeroMes; } set { NumeroMes = value; } }
        public decimal TicketMedio { get; set; }        
        public int Qtde { get; set; }
        /// <summary>
        /// Nullable, so a row can carry no coordinates.
        /// </summary>
        public decimal? Latitude { get; set; }
        public decimal? Longitude { get; set; }
        /// <summary>
        /// Total and TotalDevolucao are separate figures; nothing here subtracts one from the
        /// other.
        /// </summary>
        public decimal Total { get; set; }
        public decimal TotalDevolucao { get; set; }
        public int Dia { get; set; }
        public int Semana {get; set; }
        public int Ano { get; set; }
    }
}
