namespace ObreRix.Biz
{
    using ObreRix.IntegrationService;
    using EvsaVia;
    using EvsaViaBiz;
    using System;

    public class Cliente : IGenericBiz<IntegrationService.Cliente>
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

        public WSResponse Send(IntegrationService.Cliente item, IntegrationService.IntegrationServiceSoapClient wsclient, IntegrationService.Credentials credentials)
        {
            return wsclient.SendCliente(credentials, item);
        }

        public void SetError(IntegrationService.Cliente source)
        {
            // Marks the record as failed so the error is kept on the record itself.
            source.FlagErro = true;
        }
    }
}
