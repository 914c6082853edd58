namespace ObreRix.Biz
{
    using ObreRix.IntegrationService;
    using EvsaVia;
    using EvsaViaBiz;
    using System;

    public class AdministradoraCartao : IGenericBiz<IntegrationService.AdministradoraCartao>
    {
        public String GetDataToFile()
        {
            return null;
        }

        public String GetTableName()
        {
            return "ADMINISTRADORA_CARTAO";
        }
        public String GetQuery(DateTime dt)
        {
            return null;
        }

        public WSResponse Send(IntegrationService.AdministradoraCartao item
            , IntegrationService.IntegrationServiceSoapClient wsclient
            , IntegrationService.Credentials credentials)

        {
            // Sends one record per call using the credentials supplied by the caller.
            return wsclient.SendAdministradoraCartao(credentials, item);
        }

        public void SetError(IntegrationService.AdministradoraCartao source)
        {
        }
    }
}
