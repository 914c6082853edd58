/*
 * Contract for a per-entity worker that supplies a date-based query, a table name and file data,
 * flags a failed item, and sends one item through the SOAP client with credentials.
 */
namespace ObreRix.Biz
{
    using ObreRix.IntegrationService;
    using System;

    public interface IGenericBiz<T> where T: class
    {
        string GetQuery(DateTime dt);

        string GetDataToFile();

        string GetTableName();

        void SetError(T source);

        WSResponse Send(T item, IntegrationServiceSoapClient wsclient, Credentials credentials);
    }
}
