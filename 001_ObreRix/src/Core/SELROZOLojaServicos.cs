namespace EvsaViaBiz
{
    using System;
    using ObreRix.Core;

    /// <summary>
    /// Per-store web-service credentials (USE_FILIAL_CREDENTIALS), kept in FLASH_PARAMETER as
    /// WS_USER_&lt;store&gt; and WS_PASS_&lt;store&gt;.
    /// </summary>
    public class SELROZOLojaServicos
    {
        public static String GetUserName(String service, String store)
        {
            return Parameter.GetParameter("WS_USER_" + store);
        }

        public static String GetPassword(String service, String store)
        {
            return Parameter.GetParameter("WS_PASS_" + store);
        }
    }
}
