/*
 * Builds order item entities from pipe-delimited lines, keeps them in a list and passes that list
 * to the business layer in one Salvar call once the stream ends, then closes the reader. A parse
 * error on any line aborts the import before the save.
 */
using EvsaVia.core;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvsaVia.biz;

namespace EvsaVia.Import
{
    public class LojaPedidoProduto
    {
        private Credential credential;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public LojaPedidoProduto(Credential credential)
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

            biz.LojaPedidoProduto objLojaPedidoProduto = new biz.LojaPedidoProduto(credential);

            List<entity.LojaPedidoProduto> listLojaPedidoProduto = new List<entity.LojaPedidoProduto>();

            while (line != null)
            {
                line = objReader.ReadLine();

                // Needs 11 fields. Cancelado goes through bool.Parse and the two decimals are read
                // in the current culture, while IDVendedor, Qtde and Tamanho must be whole
                // numbers, so a size like "P" or "1.5" throws FormatException.
                if (line != null && line.Contains("|"))
                {
                    string[] array = line.Split('|');

                    entity.LojaPedidoProduto pedidoProduto = new entity.LojaPedidoProduto
                    {
                        Cancelado = bool.Parse(array[0]),
                        CodFilialOrigem = array[1],
                        CodigoBarra = array[2],
                        CorProduto = array[3],
                        DescontoItem = decimal.Parse(array[4]),
                        IDVendedor = int.Parse(array[5]),
                        Pedido = array[6],
                        PrecoLiquido = decimal.Parse(array[7]),
                        Produto = array[8],
                        Qtde = int.Parse(array[9]),
                        Tamanho = int.Parse(array[10])
                    };

                    listLojaPedidoProduto.Add(pedidoProduto);

                }
            }

            // Receives every parsed line in file order, or an empty list when no line had a pipe.
            objLojaPedidoProduto.Salvar(listLojaPedidoProduto);

            objReader.Close();

        }
    }
}
