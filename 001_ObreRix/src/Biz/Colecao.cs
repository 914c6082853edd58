namespace ObreRix.Biz
{
    using ObreRix.IntegrationService;
    using EvsaVia;
    using EvsaViaBiz;
    using System;

    public class Colecao : IGenericBiz<IntegrationService.Colecao>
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
            return "COLECAO";
        }

        public WSResponse Send(IntegrationService.Colecao item, IntegrationService.IntegrationServiceSoapClient wsclient, IntegrationService.Credentials credentials)
        {
            return wsclient.SendColecao(credentials, item);
        }

        public void SetError(IntegrationService.Colecao source)
        {
        }
    }
}
