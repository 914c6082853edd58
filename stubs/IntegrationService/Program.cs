// Stand-in for the central SOAP web service IntegrationServiceSoap (see README): answers, on
// 127.0.0.1, each operation that 001_ObreRix calls, from what it receives. Started as
//   mono IntegrationServiceStandIn.exe <port> <user> <password> <file of received records>
// Wrong credentials get AccessDenied; each record received is kept and appended to the file as
// one line "<operation> <record's XML>" and answered Success; a list gets one answer per item;
// SetUltExecucaoSucesso stores a date per (table, store) that GetUltExecucaoSucesso returns.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace IntegrationServiceStandIn
{
    public class Program
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Tempuri = "http://tempuri.org/";
        private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

        private static string user;
        private static string password;
        private static string recordsFile;
        private static readonly Dictionary<string, string> lastSuccess = new Dictionary<string, string>();

        public static void Main(string[] args)
        {
            user = args[1];
            password = args[2];
            recordsFile = args[3];
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("IntegrationService stand-in listening on http://127.0.0.1:{0}/", args[0]);
            while (true)
            {
                var context = listener.GetContext();
                XElement answer;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    answer = Answer(XDocument.Parse(reader.ReadToEnd()));
                var envelope = new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap),
                    new XAttribute(XNamespace.Xmlns + "xsi", Xsi), new XElement(Soap + "Body", answer)));
                byte[] bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        /// <summary>A header value by local name, with or without the serializer's "Field" suffix.</summary>
        private static string HeaderValue(XElement header, string name)
        {
            var element = header == null ? null : header.Descendants().FirstOrDefault(e =>
                string.Equals(e.Name.LocalName, name, StringComparison.OrdinalIgnoreCase) ||
                string.Equals(e.Name.LocalName, name + "Field", StringComparison.OrdinalIgnoreCase));
            return element == null ? null : element.Value;
        }

        private static string Child(XElement request, string name)
        {
            var element = request.Elements().FirstOrDefault(e => e.Name.LocalName == name);
            return element == null ? null : element.Value;
        }

        private static XElement Response(string status, string message)
        {
            return new XElement(Tempuri + "WSResponse", new XElement(Tempuri + "Status", status), new XElement(Tempuri + "Message", message));
        }

        private static XElement Answer(XDocument request)
        {
            XElement header = request.Root.Element(Soap + "Header");
            XElement operation = request.Root.Element(Soap + "Body").Elements().First();
            string name = operation.Name.LocalName;
            bool isList = name == "SalvarClienteList";
            bool allowed = HeaderValue(header, "User") == user && HeaderValue(header, "Password") == password;
            string key = Child(operation, "Tabela") + "|" + Child(operation, "Clifor");
            XElement result;

            if (name == "GetUltExecucaoSucesso")
            {
                string date;
                result = new XElement(Tempuri + "Result");
                if (allowed && lastSuccess.TryGetValue(key, out date))
                    result.Value = date;
                else
                    result.Add(new XAttribute(Xsi + "nil", "true"));
            }
            else if (!allowed)
            {
                var denied = Response("AccessDenied", "Usuario ou senha invalidos");
                result = isList ? new XElement(Tempuri + "Result", denied) : denied;
            }
            else if (name == "SetUltExecucaoSucesso")
            {
                lastSuccess[key] = Child(operation, "UltExecucao");
                result = Response("Success", null);
            }
            else
            {
                XElement record = operation.Elements().First();
                var items = isList ? record.Descendants().Where(e => e.Name.LocalName == "Cliente").ToList() : new List<XElement> { record };
                foreach (var item in items)
                    File.AppendAllText(recordsFile, name + " " + item.ToString(SaveOptions.DisableFormatting) + Environment.NewLine);
                result = isList ? new XElement(Tempuri + "Result", items.Select(i => Response("Success", null))) : Response("Success", null);
            }

            // The client reads <XResponse><XResult>…</XResult></XResponse>.
            result.Name = Tempuri + (name + "Result");
            return new XElement(Tempuri + (name + "Response"), result);
        }
    }
}
