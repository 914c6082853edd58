/*
 * Collects stock rows from pipe-delimited lines into a list and hands the whole list to the
 * business layer in one save after the stream ends, then closes the reader. Because the save waits
 * for the loop, any bad line throws before anything is saved.
 */
using EvsaVia.core;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace EvsaVia.Import
{
    public class Estoque
    {
        private Credential credential;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public Estoque(Credential credential)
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
            EvsaVia.biz.Estoque objEstoque = new EvsaVia.biz.Estoque(credential);

            List<model.Estoque> listEstoque = new List<model.Estoque>();

            while (line != null)
            {
                line = objReader.ReadLine();

                // Each line needs six fields: the quantity goes through int.Parse and both dates
                // through DateTime.Parse in the current culture, and empty text in any of them
                // throws.
                if (line != null && line.Contains("|"))
                {
                    string[] array = line.Split('|');

                    model.Estoque estoque = new model.Estoque
                    {
                        CorProduto = array[0],
                        Filial = array[1],
                        Produto = array[2],
                        Estoque1 = int.Parse(array[3]),
                        UltimaEntrada = DateTime.Parse(array[4]),
                        UltimaSaida = DateTime.Parse(array[5])
                    };

                    listEstoque.Add(estoque);
                }
            }

            // Runs even when no line matched, passing an empty list.
            objEstoque.Salvar(listEstoque);

            objReader.Close();
        }
    }
}
