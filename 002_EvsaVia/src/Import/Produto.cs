/*
 * Imports product rows from pipe-delimited text into a list of entities, then saves that list with
 * one call on the product business object and closes the reader. Every field is kept as text, so
 * the only failure a line can cause is having too few fields.
 */
using EvsaVia.biz;
using EvsaVia.core;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace EvsaVia.Import
{
    public class Produto
    {
        private Credential credential;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public Produto(Credential credential)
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

            EvsaVia.biz.Produto _ProdutoBiz = new EvsaVia.biz.Produto(credential);

            List<entity.Produto> listProduto = new List<entity.Produto>();

            while (line != null)
            {
                line = objReader.ReadLine();

                // A line needs 11 fields mapped by position, from ClassifFiscal at index 0 through
                // TipoProduto at 10; any extra field is ignored.
                if (line != null && line.Contains("|"))
                {
                    string[] array = line.Split('|');

                    EvsaVia.entity.Produto produto = new EvsaVia.entity.Produto
                        {
                            ClassifFiscal = array[0],
                            CodProduto = array[1],
                            Colecao = array[2],
                            DescProduto = array[3],
                            Grade = array[4],
                            Grife = array[5],
                            Grupo = array[6],
                            ProdutoSubGrupo = array[7],
                            RedeLoja = array[8],
                            StatusProduto = array[9],
                            TipoProduto = array[10]
                        };

                    listProduto.Add(produto);
                }
            }

            // Not reached if any line has fewer than 11 fields, so a short line anywhere leaves
            // the whole batch unsaved.
            _ProdutoBiz.Salvar(listProduto);

            objReader.Close();

        }
    }
}
