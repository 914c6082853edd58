/*
 * Moves card-administrator rows from the ADMINISTRADORAS_CARTAO table to the integration web
 * service. GetQuery supplies the SQL that picks changed rows, and Send posts one item through
 * SalvarAdministradoraCartao with the caller's credentials. GetTableName returns
 * ADMINISTRADORA_CARTAO, which is not the name in the FROM clause.
 */
namespace ObreRix.Biz
{
    using ObreRix.IntegrationService;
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
            // Rows changed since the last success; the date goes as the parameter {0}.
            return @"SELECT CODIGO_ADMINISTRADORA AS CodAdministradora,
                       ADMINISTRADORA AS Administradora,
                       DATA_PARA_TRANSFERENCIA AS Data_Para_Transferencia
                  FROM ADMINISTRADORAS_CARTAO
                 WHERE DATA_PARA_TRANSFERENCIA > {0}";
        }

        public WSResponse Send(IntegrationService.AdministradoraCartao item
            , IntegrationService.IntegrationServiceSoapClient wsclient
            , IntegrationService.Credentials credentials)

        {
            return wsclient.SalvarAdministradoraCartao(credentials, item);
        }

        /// <summary>
        /// Leaves the item unchanged, unlike Cliente.SetError, which sets FlagErro.
        /// </summary>
        public void SetError(IntegrationService.AdministradoraCartao source)
        {
        }
    }
}
