using System;

namespace EvsaVia.entity
{
    /// <summary>
    /// Card issuer record. Data_Para_Transferencia is not filled by the text import and stays null.
    /// </summary>
    public class AdministradoraCartao
    {
        /// <summary>
        /// Código da Administradora de Cartões
        /// </summary>
        public string CodAdministradora { get; set; }

        /// <summary>
        /// Administradora de Cartões
        /// </summary>
        public string Administradora { get; set; }

        /// <summary>
        /// Data Para Transferência
        /// </summary>
        public Nullable<DateTime> Data_Para_Transferencia { get; set; }
    }
}
