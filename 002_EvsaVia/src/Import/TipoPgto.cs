/*
 * Imports payment types from pipe-delimited lines, converting the code to a single character and
 * two flags to booleans, and saves each row immediately through the business layer before closing
 * the reader.
 */
using EvsaVia.core;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace EvsaVia.Import
{
    public class TipoPgto
    {
        private Credential credential;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public TipoPgto(Credential credential)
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

               // Built anew on each pass with the stored credential.
               EvsaVia.biz.TipoPgto objTipoPgto = new EvsaVia.biz.TipoPgto(credential);

                if (line != null && line.Contains("|"))
                {
                    string[] array = line.Split('|');

                    // Convert.ToChar needs text of exactly one character, so "A" works but "AB" or
                    // an empty field throws FormatException; bool.Parse accepts True or False in
                    // any case.
                    EvsaVia.entity.TipoPgto tipoPgto = new EvsaVia.entity.TipoPgto
                        {
                            CodTipoPgto   = Convert.ToChar(array[0]),
                            DescTipoPgto  = array[1],
                            Inativo       = bool.Parse(array[2]),
                            TipoAVista    = bool.Parse(array[3])
                        };

                        objTipoPgto.Salvar(tipoPgto);
                }
            }

            objReader.Close();

        }
    }
}
