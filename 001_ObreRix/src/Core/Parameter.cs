namespace ObreRix.Core
{
    using System;

    public class Parameter
    {

        /// <summary>
        /// Read on every access, never cached.
        /// </summary>
        public static String TipoSincronizacaoVenda { get { return GetParameter("TIPO_SINCRONIZACAO_VENDA"); } }
        public static Boolean Retaguarda { get { return true; } }
        public static Boolean AtivaAtacado { get { return true; } }
        public static Boolean Ecommerce { get { return true; } }
        public static String FilialPedido { get { return "0001"; } }

        /// <summary>
        /// The VALUE of the ERP's FLASH_PARAMETER row of that name, read on each call; null when
        /// there is no such row.
        /// </summary>
        public static string GetParameter(string name)
        {
            var parameter = Utils.GetParameter(name);
            return parameter == null ? null : parameter.VALUE;
        }
    }
}
