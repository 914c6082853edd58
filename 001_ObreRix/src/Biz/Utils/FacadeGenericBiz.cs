namespace ObreRix.Biz.Utils
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using ObreRix.Core;
    using ObreRix.IntegrationService;
    using ObreRix.Model;

    /// <summary>
    /// The shared sync worker: sends the ERP rows of one record type changed since the table's last
    /// success to the web service, then moves the last success to the start of this run.
    /// </summary>
    public class FacadeGenericBiz<T> where T : class
    {
        private readonly IGenericBiz<T> biz;
        private readonly String connectionStringERP;

        public FacadeGenericBiz(IGenericBiz<T> biz, String connectionStringERP)
        {
            this.biz = biz;
            this.connectionStringERP = connectionStringERP;
        }

        /// <summary>
        /// The record type's web-service client, made once: Mono builds a client's configuration and
        /// XML serializers again for each new client, and fails or crashes when several jobs do so
        /// at once.
        /// </summary>
        private static IntegrationServiceSoapClient client;

        public void Processar()
        {
            DateTime inicio = DateTime.Now;
            String table = biz.GetTableName();
            try
            {
                var credentials = Core.Credentials.GetCredentials();
                // With no success yet, every row goes.
                DateTime last = WebService(c => c.GetUltExecucaoSucesso(credentials, table, credentials.Filial)) ?? new DateTime(1900, 1, 1);

                List<T> rows;
                using (var db = new LinxDataContext(connectionStringERP))
                    rows = db.ExecuteQuery<T>(biz.GetQuery(last), last).ToList();

                bool allSent = true;
                foreach (T row in rows)
                {
                    WSResponse answer = WebService(c => biz.Send(row, c, credentials));
                    if (answer.Status != Status.Success)
                    {
                        allSent = false;
                        biz.SetError(row);
                        Logger.GenerateLog(table, answer.Status + ": " + answer.Message);
                    }
                }

                // A refused row keeps the date, so it goes again on the next run.
                if (allSent)
                    WebService(c => c.SetUltExecucaoSucesso(credentials, table, credentials.Filial, inicio));
            }
            catch (Exception exception)
            {
                Logger.GenerateLog(exception);
            }
        }

        /// <summary>One call to the web service; the jobs call it one at a time. A faulted client is replaced.</summary>
        private static TResult WebService<TResult>(Func<IntegrationServiceSoapClient, TResult> call)
        {
            lock (typeof(IntegrationServiceSoapClient))
            {
                if (client == null || client.State == CommunicationState.Faulted)
                {
                    if (client != null)
                        client.Abort();
                    client = new IntegrationServiceSoapClient();
                }
                return call(client);
            }
        }
    }
}
