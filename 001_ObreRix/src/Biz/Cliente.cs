/*
 * Maps customers from the ERP CLIENTE table to the web service's Cliente type. GetQuery aliases
 * each column to the name of the member it fills, and Send saves one customer through
 * SalvarCliente. ClienteAtacado builds its query from this one, so a column added here also
 * reaches wholesale sync. SetError marks a customer that failed by setting FlagErro.
 */
namespace ObreRix.Biz
{
    using ObreRix.IntegrationService;
    using System;

    public class Cliente : IGenericBiz<IntegrationService.Cliente>
    {
        public String GetDataToFile()
        {
            return null;
        }


        public String GetQuery(DateTime dt)
        {
            // Rows changed since the last success; the date goes as the parameter {0}.
            return @"SELECT CODIGO_CLIENTE AS CodigoCliente,
                       CODIGO_CLIENTE_ATACADO AS CodigoClienteAtacado,
                       CLIENTE_VAREJO AS ClienteVarejo,
                       FILIAL AS Filial,
                       TIPO_VAREJO AS TipoVarejo,
                       ENDERECO AS Endereco,
                       BAIRRO AS Bairro,
                       PF_PJ AS PfPj,
                       CIDADE AS Cidade,
                       CEP AS Cep,
                       CADASTRAMENTO AS Cadastramento,
                       ANIVERSARIO AS Aniversario,
                       DDD AS Ddd,
                       DDD_CELULAR AS Ddd_Celular,
                       SEXO AS Sexo,
                       UF AS Uf,
                       ULTIMA_COMPRA AS UltimaCompra,
                       STATUS AS Status,
                       PAIS AS Pais,
                       CPF AS cpf,
                       EMAIL AS email,
                       DATA_PARA_TRANSFERENCIA AS Data_Para_Transferencia,
                       TELEFONE AS Telefone,
                       CELULAR AS Celular,
                       USUARIO_ECOMMERCE AS UsuarioEcommerce,
                       NUMERO_VALE AS NumeroVale,
                       PARTICIPA_FIDELIDADE AS ParticipaFidelidade,
                       DATA_INICIO_FIDELIDADE AS DataInicioFidelidade
                  FROM CLIENTE
                 WHERE DATA_PARA_TRANSFERENCIA > {0}";
        }

        public String GetTableName()
        {
            return "CLIENTE";
        }

        public WSResponse Send(IntegrationService.Cliente item, IntegrationService.IntegrationServiceSoapClient wsclient, IntegrationService.Credentials credentials)
        {
            return wsclient.SalvarCliente(credentials, item);
        }

        /// <summary>
        /// Flags the item passed in, while AdministradoraCartao, ClienteAtacado, Colecao and
        /// Estoque leave theirs unchanged.
        /// </summary>
        public void SetError(IntegrationService.Cliente source)
        {
            source.FlagErro = true;
        }
    }
}
