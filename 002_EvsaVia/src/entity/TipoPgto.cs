using System;

namespace EvsaVia.entity
{
    /// <summary>
    /// Holds a payment type keyed by a single char code, with a description, TipoAVista and Inativo
    /// flags, and a nullable transfer date.
    /// </summary>
    public class TipoPgto
    {
        public char CodTipoPgto { get; set; }
        public string DescTipoPgto { get; set; }
        public bool TipoAVista { get; set; }
        public bool Inativo { get; set; }
        public DateTime? Data_Para_Transferencia { get; set; }
    }
}
