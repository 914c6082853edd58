using System;

namespace EvsaVia.entity
{
    /// <summary>
    /// Collection record. Data_Para_Transferencia is not filled by the text import.
    /// </summary>
    public class Colecao
    {
       /// <summary>
       /// Codigo da Coleção
       /// </summary>
        public string CodColecao { get; set; }

       /// <summary>
       /// Descrição da Coleção  
       /// </summary>
        public string DescColecao { get; set; }

       /// <summary>
       /// Data Para Transferência
       /// </summary>
        public Nullable<DateTime> Data_Para_Transferencia { get; set; }
    }
}
