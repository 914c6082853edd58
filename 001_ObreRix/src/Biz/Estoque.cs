namespace ObreRix.Biz
{
    using ObreRix.IntegrationService;
    using EvsaVia;
    using EvsaViaBiz;
    using System;

    /// <summary>
    /// Internal, unlike the other Biz classes, so it is only reachable inside this assembly.
    /// </summary>
    class Estoque : IGenericBiz<IntegrationService.Estoque>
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
            return "ESTOQUE";
        }

        public WSResponse Send(IntegrationService.Estoque item, IntegrationService.IntegrationServiceSoapClient wsclient, IntegrationService.Credentials credentials)
        {
            return wsclient.SendEstoque(credentials, item);
        }

        public void SetError(IntegrationService.Estoque source)
        {
        }
    }
}
