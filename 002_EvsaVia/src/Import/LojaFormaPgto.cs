/*
 * Imports payment-form code and name pairs line by line from pipe-delimited text, saving each one
 * immediately through the business layer, and closes the reader at the end.
 */
using EvsaVia.core;
using System;
using System.IO;
using System.Linq;

namespace EvsaVia.Import
{
    public class LojaFormaPgto
    {
        private Credential credential;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public LojaFormaPgto(Credential credential)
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

            // Ends when ReadLine returns null at end of stream.
            while (line != null)
            {
                line = objReader.ReadLine();

                EvsaVia.biz.LojaFormaPgto objLojaFormaPgto = new EvsaVia.biz.LojaFormaPgto(credential);

                // Lines without a pipe, blank ones included, are skipped without error; a line
                // with fields beyond the second keeps only the first two, and a line with one pipe
                // stores an empty name.
                if (line != null && line.Contains("|"))
                {
                    string[] array = line.Split('|');

                    EvsaVia.entity.LojaFormaPgto lojaFormaPgto = new EvsaVia.entity.LojaFormaPgto
                    {
                       CodFormaPgto = array[0],
                       FormaPgto = array[1]
                    };

                    objLojaFormaPgto.Salvar(lojaFormaPgto);
                }
            }

            objReader.Close();

        }
    }
}
