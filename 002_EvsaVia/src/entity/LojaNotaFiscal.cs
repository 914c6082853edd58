using System;

namespace EvsaVia.entity
{
    /// <summary>
    /// Holds a fiscal document keyed by an int ID: its origin table, issue date, branch, model,
    /// number and series, total value, and stored XML, PDF and cancellation XML text with a reason.
    /// Status is a bare int and Producao a flag, and neither is interpreted here.
    /// </summary>
    public class LojaNotaFiscal
    {
        public int ID { get; set; }
        public string TabelaOrigem { get; set; }
        public string CpfCgcEcf { get; set; }
        public DateTime Emissao { get; set; }
        public string Filial { get; set; }
        public string Modelo { get; set; }
        public string Numero { get; set; }
        public decimal? IDEquipamento { get; set; }
        public string PDF { get; set; }
        public bool Producao { get; set; }
        public string Serie { get; set; }
        public int Status { get; set; }
        public decimal ValorTotal { get; set; }
        public string XML { get; set; }
        public string XMLCancelamento { get; set; }
        public string Motivo { get; set; }
        public DateTime? Data_Para_Transferencia { get; set; }
    }
}
