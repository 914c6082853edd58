/*
 * Turns each pipe-delimited line into a branch entity of ten text fields and saves it on the spot
 * through the business layer with the stored credential, closing the reader once the stream is
 * exhausted.
 */
using EvsaVia.core;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace EvsaVia.Import
{
    public class Filial
    {
        private Credential credential;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public Filial(Credential credential)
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

                // A new business object is built on every pass, including the final pass that
                // reads null.
                EvsaVia.biz.Filial objFilial = new EvsaVia.biz.Filial(credential);

                // Fields map by position 0 to 9 and nothing is parsed, so only a line with fewer
                // than ten fields throws, which ends the import after the rows already saved.
                if (line != null && line.Contains("|"))
                {
                    string[] array = line.Split('|');

                    EvsaVia.entity.Filial filial = new EvsaVia.entity.Filial
                    {
                        Apelido = array[0],
                        Bairro = array[1],
                        Cep = array[2],
                        Cidade = array[3],
                        Clifor = array[4],
                        Cnpj = array[5],
                        Endereco = array[6],
                        NomeFilial = array[7],
                        RazaoSocial = array[8],
                        Uf = array[9]
                    };

                    objFilial.Salvar(filial);
                }
            }

            objReader.Close();

        }
    }
}
