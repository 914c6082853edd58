/*
 * Syncs wholesale customers. It reuses Cliente's SELECT over the CLIENTE table, keeps only rows
 * that have CODIGO_CLIENTE_ATACADO set, and sends each through the same SalvarCliente call that
 * Cliente uses.
 */
namespace ObreRix.Biz
{
    using ObreRix.IntegrationService;
    using System;

    public class ClienteAtacado : IGenericBiz<ObreRix.IntegrationService.Cliente>
    {
        public String GetDataToFile()
        {
            return null;
        }


        public String GetQuery(DateTime dt)
        {
            // The customers of Cliente's query that are wholesale ones.
            return new Cliente().GetQuery(dt) + " AND CODIGO_CLIENTE_ATACADO IS NOT NULL";
        }

        public String GetTableName()
        {
            return "CLIENTE";
        }

        public WSResponse Send(ObreRix.IntegrationService.Cliente item, IntegrationService.IntegrationServiceSoapClient wsclient, IntegrationService.Credentials credentials)
        {

            return wsclient.SalvarCliente(credentials, item);
        }

        /// <summary>
        /// Unlike Cliente.SetError, this leaves FlagErro unset on an item that failed.
        /// </summary>
        public void SetError(ObreRix.IntegrationService.Cliente source)
        {
        }
    }
}
