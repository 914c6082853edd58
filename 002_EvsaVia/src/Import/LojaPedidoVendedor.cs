/*
 * Gathers order-to-salesperson links from pipe-delimited lines, each with branch code, order and
 * salesperson kept as text. It saves them as one list after the stream ends and closes the reader
 * afterwards.
 */
using EvsaVia.core;
using EvsaVia.entity;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace EvsaVia.Import
{
    public class LojaPedidoVendedor
    {
        private Credential credential;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public LojaPedidoVendedor(Credential credential)
        {
            this.credential = credential;
        }

        /// <summary>
        /// Método Responsável por importar arquivo no formato TXT
        /// </summary>
        /// <param name="objReader">Objeto do Tipo File Stream.</param>
        public void ImportFile(StreamReader objReader)
        {
            string line = "";

            // Filled in file order and saved only after the loop.
            List<entity.LojaPedidoVendedor> listLojaPedidoVendedor = new List<entity.LojaPedidoVendedor>();
            biz.LojaPedidoVendedor objLojaPedidoVendedor = new biz.LojaPedidoVendedor(credential);


            while (line != null)
            {
                line = objReader.ReadLine();

                // Only three fields are read and none is parsed, so a line with at least three
                // fields never throws here, while "01|123", with two fields, does.
                if (line != null && line.Contains("|"))
                {
                    string[] array = line.Split('|');

                    entity.LojaPedidoVendedor pedidoVendedor = new entity.LojaPedidoVendedor
                       {
                            CodFilialOrigem = array[0],
                            Pedido = array[1],
                            Vendedor = array[2]
                        };

                    listLojaPedidoVendedor.Add(pedidoVendedor);

                }
            }

            // One save covers the whole file and is reached only if every line had enough fields.
            objLojaPedidoVendedor.Salvar(listLojaPedidoVendedor);

            objReader.Close();
        }

    }
}
