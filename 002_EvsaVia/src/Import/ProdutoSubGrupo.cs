/*
 * Gathers product subgroups of three text fields each from pipe-delimited lines into a list, saves
 * the list in one call once the stream ends, then closes the reader.
 */
using EvsaVia.core;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace EvsaVia.Import
{
    public class ProdutoSubGrupo
    {
        private Credential credential;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public ProdutoSubGrupo(Credential credential)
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

            // The list and the business object are created once, before reading, because the save
            // is a single batch.
            List<entity.ProdutoSubGrupo> listProdutoSubGrupo = new List<entity.ProdutoSubGrupo>();
            biz.ProdutoSubGrupo objProdutoSubGrupo = new EvsaVia.biz.ProdutoSubGrupo(credential);

            while (line != null)
            {
                line = objReader.ReadLine();

                // Lines without a pipe are skipped; a line with two fields, such as "01|A", throws
                // on array[2], and then nothing is saved.
                if (line != null && line.Contains("|"))
                {
                    string[] array = line.Split('|');

                    EvsaVia.entity.ProdutoSubGrupo produtoSubGrupo = new EvsaVia.entity.ProdutoSubGrupo
                        {
                            Codigo = array[0],
                            GrupoProduto = array[1],
                            SubGrupo = array[2]
                        };

                    listProdutoSubGrupo.Add(produtoSubGrupo);
                }
            }
            // Called even with an empty list.
            objProdutoSubGrupo.Salvar(listProdutoSubGrupo);

            objReader.Close();
        }
    }
}
