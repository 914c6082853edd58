/*
 * Imports collection code and description pairs from pipe-delimited text, saving each line
 * immediately through the business layer with the held credential, and closes the reader at end of
 * stream.
 */
using EvsaVia.core;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace EvsaVia.Import
{
    public class Colecao
    {
        private Credential credential;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public Colecao(Credential credential)
        {
            this.credential = credential;
        }

        /// <summary>
        /// Método Responsável por importar arquivo no formato TXT
        /// </summary>
        /// <param name="objReader">Objeto do Tipo File Stream.</param>
        public void ImportFile(StreamReader objReader)
        {
            // Starts non-null so the loop body runs before the first read.
            string line = "";

            while (line != null)
            {
                line = objReader.ReadLine();

                EvsaVia.biz.Colecao objColecao = new EvsaVia.biz.Colecao(credential);

                // Only the first two fields are read, so extra trailing fields are ignored; a line
                // with one pipe, such as "A|", saves an empty description.
                if (line != null && line.Contains("|"))
                {
                    string[] array = line.Split('|');

                    EvsaVia.entity.Colecao colecao = new EvsaVia.entity.Colecao
                    {
                        CodColecao  = array[0],
                        DescColecao = array[1]
                    };

                    objColecao.Salvar(colecao);
                }
            }

            objReader.Close();

        }
    }
}
