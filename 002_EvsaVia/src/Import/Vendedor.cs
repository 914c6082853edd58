/*
 * Turns each pipe-delimited line into a salesperson entity and saves it immediately through the
 * business layer with the stored credential, closing the reader at end of stream.
 */
using EvsaVia.core;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace EvsaVia.Import
{
    public class Vendedor
    {
        private Credential credential;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public Vendedor(Credential credential)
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

            while (line != null)
            {
                line = objReader.ReadLine();

                EvsaVia.biz.Vendedor objVendedor = new EvsaVia.biz.Vendedor(credential);

                // Needs five fields; AcessoGerencial goes through bool.Parse, so "1" or "S" throws
                // FormatException, while "true" or "FALSE" parse.
                if (line != null && line.Contains("|"))
                {
                    string[] array = line.Split('|');

                    EvsaVia.entity.Vendedor vendedor = new EvsaVia.entity.Vendedor
                    {
                        AcessoGerencial = bool.Parse(array[0]),
                        Apelido = array[1],
                        CodigoFilial = array[2],
                        CodVendedor = array[3],
                        DescCargo = array[4]
                    };

                    // Rows saved before a failing line stay saved, since each row is stored inside
                    // the loop.
                    objVendedor.Salvar(vendedor);
                }
            }

            objReader.Close();

        }
    }
}
