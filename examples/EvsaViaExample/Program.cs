/*
 * Runs as one straight sequence. The first data context only seeds a login row and is disposed
 * before Credential.GetCredential is called. Every later step uses that credential, either through
 * the EvsaVia.biz classes or through a second ModelDataContext built from it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using EvsaVia.core;
using EvsaVia.model;
using entity = EvsaVia.entity;

namespace EvsaViaExample
{
    /// <summary>
    /// Plays the caller of 002_EvsaVia: makes a central database from the schema in the folder given
    /// on the command line, adds a web-service user, logs in, saves a branch, a customer and an
    /// order with two items, and prints what it reads back through the library.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            // With no argument, the current directory is used, so running from a folder named work
            // yields work/central as a full path. This one string goes both into the connection
            // string and to GetCredential.
            string contract = Path.Combine(Path.GetFullPath(args.Length > 0 ? args[0] : "."), "central");
            // The configured connection string serves as a format pattern, and string.Format puts
            // the folder path in place of {0}.
            using (var db = new ModelDataContext(string.Format(ConfigurationManager.ConnectionStrings["ObreRixConnectionString"].ConnectionString, contract)))
            {
                // The existence check makes reruns skip the insert instead of adding a second row
                // with the same user name.
                if (!db.WSUser.Any(u => u.UserName == "loja"))
                {
                    // The row stores the output of ModelDataContext.getHashSha256, while
                    // GetCredential below receives the plain password.
                    db.WSUser.InsertOnSubmit(new WSUser { UserName = "loja", Password = ModelDataContext.getHashSha256("segredo"), LastAccess = DateTime.Now });
                    db.SubmitChanges();
                }
            }

            var credential = Credential.GetCredential(contract, "loja", "segredo");
            Console.WriteLine("Login: {0}", credential.Authenticated);

            new EvsaVia.biz.Filial(credential).Salvar(new entity.Filial { Clifor = "000001", NomeFilial = "LOJA CENTRO", Endereco = "Rua A, 1", Cep = "01000000", Bairro = "Centro", Cidade = "Sao Paulo", Uf = "SP", RazaoSocial = "Loja Centro Ltda", Cnpj = "00000000000100" });
            new EvsaVia.biz.Cliente(credential).Salvar(new entity.Cliente { CodigoCliente = "C0001", ClienteVarejo = "Ana Souza", cpf = "123.456.789-00", Sexo = "F", Cadastramento = DateTime.Today, UltimaCompra = DateTime.Today });
            // QtdeTotal and ValorTotal are written out to match the items: quantities 1 + 2 = 3,
            // and 49.9 + 2 × 19.9 = 89.7, which is also the single payment's Valor.
            new EvsaVia.biz.LojaPedido(credential).Salvar(new entity.LojaPedido
            {
                CodFilialOrigem = "000001", Pedido = "1001", CodigoCliente = "C0001", Data = DateTime.Now, TipoPedido = (short)eTipoPedido.PreVenda, QtdeTotal = 3, ValorTotal = 89.7m,
                DigitacaoEncerrada = true, TabelaOrigem = "LOJA_VENDA",
                Produtos = new List<entity.LojaPedidoProduto>
                {
                    new entity.LojaPedidoProduto { Item = 1, CodigoBarra = "7890001", Produto = "CAMISA", CorProduto = "01", Qtde = 1, PrecoLiquido = 49.9m },
                    new entity.LojaPedidoProduto { Item = 2, CodigoBarra = "7890002", Produto = "MEIA", CorProduto = "02", Qtde = 2, PrecoLiquido = 19.9m }
                },
                Pagamentos = new List<entity.LojaPedidoPgto> { new entity.LojaPedidoPgto { Parcela = "01", TipoPgto = "D", Valor = 89.7m } },
                Vendedores = new List<entity.LojaPedidoVendedor> { new entity.LojaPedidoVendedor { Vendedor = "0001", ID_Vendedor = 1 } }
            });

            foreach (var filial in new EvsaVia.biz.Filial(credential).Query())
                Console.WriteLine("Filial {0} {1} ({2}/{3})", filial.Clifor, filial.Filial1, filial.Cidade, filial.Uf);
            // A context built from the credential, rather than from a connection string, reads
            // back what the biz classes saved.
            using (var db = new ModelDataContext(credential))
            {
                foreach (var cliente in db.Cliente)
                    Console.WriteLine("Cliente {0} {1} CPF {2}", cliente.CodigoCliente, cliente.ClienteVarejo, cliente.CPF);
                foreach (var pedido in db.LojaPedidos)
                {
                    Console.WriteLine("Pedido {0} filial {1} total {2}", pedido.Pedido, pedido.CodFilialOrigem, pedido.ValorTotal);
                    // Items link to their order through the LojaPedido column, which holds the
                    // order's ID. One query runs per order, sorted so that item 1 prints before
                    // item 2.
                    foreach (var item in db.LojaPedidoProduto.Where(p => p.LojaPedido == pedido.ID).OrderBy(p => p.Item))
                        Console.WriteLine("  item {0} {1} x{2} {3}", item.Item, item.Produto, item.Qtde, item.PrecoLiquido);
                }
            }
        }
    }
}
