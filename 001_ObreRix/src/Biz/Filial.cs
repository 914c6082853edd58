/*
 * Supplies the store records to the shared sync worker: a query over FILIAL, the table name under
 * which the web service keeps its last-success date, and the SalvarFilial call for one row.
 */
namespace ObreRix.Biz
{
    using ObreRix.IntegrationService;
    using System;

    public class Filial : IGenericBiz<IntegrationService.Filial>
    {
        public String GetDataToFile()
        {
            return null;
        }


        /// <summary>
        /// The filter is strict: with a last success at 09:00, a row stamped exactly 09:00 is not
        /// read, while one stamped 09:01 is.
        /// </summary>
        public String GetQuery(DateTime dt)
        {
            // Rows changed since the last success; the date goes as the parameter {0}.
            return @"SELECT CLIFOR AS Clifor,
                       NOME_FILIAL AS NomeFilial,
                       ENDERECO AS Endereco,
                       CEP AS Cep,
                       BAIRRO AS Bairro,
                       CIDADE AS Cidade,
                       UF AS Uf,
                       RAZAO_SOCIAL AS RazaoSocial,
                       CNPJ AS Cnpj,
                       APELIDO AS Apelido,
                       REGIAO AS Regiao,
                       MATRIZ AS Matriz,
                       REDE_LOJAS AS RedeLojas,
                       DATA_PARA_TRANSFERENCIA AS Data_Para_Transferencia
                  FROM FILIAL
                 WHERE DATA_PARA_TRANSFERENCIA > {0}";
        }

        public String GetTableName()
        {
            // The same string is the key sent to GetUltExecucaoSucesso and SetUltExecucaoSucesso,
            // and the name the worker logs under.
            return "FILIAL";
        }

        public WSResponse Send(IntegrationService.Filial item, IntegrationService.IntegrationServiceSoapClient wsclient, IntegrationService.Credentials credentials)
        {
            return wsclient.SalvarFilial(credentials, item);
        }

        public void SetError(IntegrationService.Filial source)
        {
        }
    }
}
