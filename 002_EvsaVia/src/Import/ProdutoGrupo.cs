/*
 * Imports product groups of three text fields each by saving every pipe-delimited line through
 * SalvarProdutoGrupo on the product business object, then closes the reader at end of stream.
 */
using EvsaVia.core;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace EvsaVia.Import
{
    public class ProdutoGrupo
    {
        private Credential credential;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public ProdutoGrupo(Credential credential)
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

            // Ends when ReadLine returns null.
            while (line != null)
            {
                line = objReader.ReadLine();

                EvsaVia.biz.Produto objProduto = new EvsaVia.biz.Produto(credential);

                // Ativo is stored as raw text, with no boolean parse; a line with fewer than three
                // fields throws and stops the import after the earlier saves.
                if (line != null && line.Contains("|"))
                {
                    string[] array = line.Split('|');

                    EvsaVia.entity.ProdutoGrupo produtoGrupo = new EvsaVia.entity.ProdutoGrupo
                        {
                            Ativo = array[0],
                            Codigo = array[1],
                            GrupoProduto = array[2]
                        };

                        objProduto.SalvarProdutoGrupo(produtoGrupo);
                }
            }

            objReader.Close();

        }
    }
}
