/*
 * Saves brand code and name pairs from pipe-delimited lines one at a time through
 * SalvarProdutoGrife on the product business object, and closes the reader at end of stream.
 */
using EvsaVia.core;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace EvsaVia.Import
{
    public class ProdutoGrife
    {
        private Credential credential;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public ProdutoGrife(Credential credential)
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

                // A fresh product business object is created on each pass with the stored
                // credential.
                EvsaVia.biz.Produto objProduto = new EvsaVia.biz.Produto(credential);

                // Rows saved before a short line stay saved, because each save happens inside the
                // loop.
                if (line != null && line.Contains("|"))
                {
                    string[] array = line.Split('|');

                    EvsaVia.entity.ProdutoGrife produtoGrife = new EvsaVia.entity.ProdutoGrife
                        {
                            CodGrife = array[0],
                            Grife = array[1]
                        };
                    
                        objProduto.SalvarProdutoGrife(produtoGrife);
                }
            }

            objReader.Close();
        }
    }
}
