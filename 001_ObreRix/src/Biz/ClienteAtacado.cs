namespace ObreRix.Biz
{
    using ObreRix.IntegrationService;
    using ObreRix.Model.Repository;
    using EvsaVia;
    using System;

    public class ClienteAtacado : IGenericBiz<ObreRix.IntegrationService.Cliente>
    {
        public String GetDataToFile()
        {
            return null;
        }


        public String GetQuery(DateTime dt)
        {
            return null;
        }

        public String GetTableName()
        {
            return "CLIENTE";
        }

        /// <summary>
        /// Uses the same CLIENTE table and SendCliente call as Cliente, but SetError leaves the
        /// record unmarked.
        /// </summary>
        public WSResponse Send(ObreRix.IntegrationService.Cliente item, IntegrationService.IntegrationServiceSoapClient wsclient, IntegrationService.Credentials credentials)
        {

            return wsclient.SendCliente(credentials, item);
        }

        public void SetError(ObreRix.IntegrationService.Cliente source)
        {
        }
    }
}
