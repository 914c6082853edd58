/*
 * Sends one fully populated record through each Salvar operation of the SOAP client. It checks
 * that every answer is Success and that deserializing what the service recorded gives back equal
 * values for every serialized property. A second test checks that a wrong password is denied
 * without recording anything, and that the last-success date is kept per table name.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using System.Xml.Serialization;
using ObreRix.IntegrationService;
using Xunit;

namespace Tests
{
    [Collection("Store")]
    public class WebServiceClientTests : IDisposable
    {
        private readonly Store store = new Store();

        public void Dispose()
        {
            store.Dispose();
        }

        /// <summary>A record whose every field holds a value other than its default.</summary>
        private static T Filled<T>() where T : new()
        {
            // Every writable, serialized property gets a non-default value, so a field dropped in
            // transit shows up as a mismatch. Nullable types are unwrapped first, so int? gets 7.
            // Strings get their own property name, and types not listed stay null.
            var record = new T();
            foreach (var property in typeof(T).GetProperties().Where(p => p.CanWrite && p.GetCustomAttribute<XmlIgnoreAttribute>() == null))
            {
                var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                object value = type == typeof(string) ? property.Name : type == typeof(DateTime) ? new DateTime(2026, 3, 4, 5, 6, 7) : type == typeof(bool) ? true
                    : type == typeof(int) ? 7 : type == typeof(decimal) ? 12.34m : type == typeof(Guid) ? new Guid("6f9619ff-8b86-d011-b42d-00c04fc964ff") : (object)null;
                property.SetValue(record, value);
            }
            return record;
        }

        private static void AssertArrived<T>(T sent, XElement received)
        {
            // The root name and namespace come from the recorded element, so it deserializes even
            // when its name differs from the type's default root.
            var serializer = new XmlSerializer(typeof(T), new XmlRootAttribute(received.Name.LocalName) { Namespace = received.Name.NamespaceName });
            var arrived = (T)serializer.Deserialize(received.CreateReader());
            // Compares every serialized property, including read-only ones, between what was sent
            // and what arrived.
            foreach (var property in typeof(T).GetProperties().Where(p => p.GetCustomAttribute<XmlIgnoreAttribute>() == null))
                Assert.Equal(property.GetValue(sent), property.GetValue(arrived));
        }

        [Fact]
        public void EachRecordAJobSendsArrivesWithEveryFieldAndIsAnsweredSuccess()
        {
            var client = Store.Client();
            var credentials = Store.Credentials();
            var administradora = Filled<AdministradoraCartao>();
            var cliente = Filled<Cliente>();
            var colecao = Filled<Colecao>();
            var cancelamento = Filled<DadosCancelamento>();
            var estoque = Filled<Estoque>();
            var filial = Filled<Filial>();
            var forma = Filled<LojaFormaPgto>();
            var nota = Filled<LojaNotaFiscal>();

            // Calls are made in this order, and the records file appends in arrival order, so
            // received[0] to received[7] line up with them.
            var answers = new[]
            {
                client.SalvarAdministradoraCartao(credentials, administradora), client.SalvarCliente(credentials, cliente),
                client.SalvarColecao(credentials, colecao), client.SalvarDadosCancelamento(credentials, cancelamento),
                client.SalvarEstoque(credentials, estoque), client.SalvarFilial(credentials, filial),
                client.SalvarLojaFormaPgto(credentials, forma), client.SalvarLojaNotaFiscal(credentials, nota)
            };

            Assert.All(answers, a => Assert.Equal(Status.Success, a.Status));
            var received = store.Received().Select(r => r.Item2).ToList();
            AssertArrived(administradora, received[0]);
            AssertArrived(cliente, received[1]);
            AssertArrived(colecao, received[2]);
            AssertArrived(cancelamento, received[3]);
            AssertArrived(estoque, received[4]);
            AssertArrived(filial, received[5]);
            AssertArrived(forma, received[6]);
            AssertArrived(nota, received[7]);
        }

        [Fact]
        public void WrongCredentialsAreDeniedAndTheLastSuccessIsKeptPerTable()
        {
            var client = Store.Client();
            var wrong = new Credentials { User = Store.User, Password = "errada" };
            // The user is right but the password is wrong, so the service answers AccessDenied and
            // records nothing.
            Assert.Equal(Status.AccessDenied, client.SalvarColecao(wrong, new Colecao()).Status);
            Assert.Empty(store.Received());

            // Null before any set. After COLECAO is set, FILIAL stays null, showing dates are
            // stored per table.
            Assert.Null(client.GetUltExecucaoSucesso(Store.Credentials(), "COLECAO", null));
            Assert.Equal(Status.Success, client.SetUltExecucaoSucesso(Store.Credentials(), "COLECAO", null, new DateTime(2026, 2, 3, 4, 5, 6)).Status);
            Assert.Equal(new DateTime(2026, 2, 3, 4, 5, 6), client.GetUltExecucaoSucesso(Store.Credentials(), "COLECAO", null));
            Assert.Null(client.GetUltExecucaoSucesso(Store.Credentials(), "FILIAL", null));
        }
    }
}
