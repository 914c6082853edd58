/*
 * Reads pipe-delimited text lines from the reader and saves each one at once as a card
 * administrator record through the business layer, using the credential given at construction.
 * Lines without a pipe are skipped, and the reader is closed after the last line.
 */
using EvsaVia.core;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace EvsaVia.Import
{
    public class AdministradoraCartao
    {
        private Credential credential;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public AdministradoraCartao(Credential credential)
        {
            this.credential = credential;
        }

        /// <summary>
        /// Método Responsável por importar arquivo no formato TXT
        /// </summary>
        /// <param name="objReader">Objeto do Tipo File Stream.</param>
        public void ImportFile(StreamReader objReader)
        {
            string line = string.Empty;

            // line starts as a non-null empty string only so the loop body runs at least once;
            // ReadLine returning null at end of stream ends the loop.
            while (line != null)
            {
                line = objReader.ReadLine();

                EvsaVia.biz.AdministradoraCartao objAdministradora = new EvsaVia.biz.AdministradoraCartao(credential);

                if (line != null && line.Contains("|"))
                {
                    string[] array = line.Split('|');

                    EvsaVia.entity.AdministradoraCartao administradora = new EvsaVia.entity.AdministradoraCartao
                    {
                        Administradora  = array[0],
                        CodAdministradora = array[1]
                    };

                    objAdministradora.Salvar(administradora);
                }
            }

            objReader.Close();

        }
    }
}
