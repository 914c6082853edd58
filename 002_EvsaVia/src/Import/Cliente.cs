/*
 * Parses each pipe-delimited line of the reader into a client entity and saves it right away
 * through the business layer with the stored credential. Dates, the boolean and the status number
 * are converted from text before the save, and the reader is closed once ReadLine returns null.
 */
using EvsaVia.core;
using System;
using System.IO;
using System.Linq;

namespace EvsaVia.Import
{
    public class Cliente
    {
        private Credential credential;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public Cliente(Credential credential)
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

                EvsaVia.biz.Cliente objCliente = new EvsaVia.biz.Cliente(credential);

                // A line needs at least 17 fields, indexes 0 to 16; fewer makes an index throw,
                // which stops the import with the earlier rows already saved.
                if (line != null && line.Contains("|"))
                {
                    string[] array = line.Split('|');

                    // Dates go through Convert.ToDateTime in the current culture, so day and month
                    // order depends on the machine's settings; PfPj accepts only True or False
                    // text in any case, and Status must be a whole number.
                    EvsaVia.entity.Cliente cliente = new EvsaVia.entity.Cliente
                    {
                        Aniversario = Convert.ToDateTime(array[0]),
                        Bairro = array[1],
                        Cadastramento = Convert.ToDateTime(array[2]),
                        Cep = array[3],
                        Cidade = array[4],
                        ClienteVarejo = array[5],
                        CodigoCliente = array[6],
                        Ddd = array[7],
                        Endereco = array[8],
                        Filial = array[9],
                        Pais = array[10],
                        PfPj = Convert.ToBoolean(array[11]),
                        Sexo = array[12],
                        Status = Convert.ToInt32(array[13]),
                        TipoVarejo = array[14], 
                        Uf = array[15],
                        UltimaCompra = Convert.ToDateTime(array[16])
                    };

                    objCliente.Salvar(cliente);
                }
            }

            objReader.Close();

        }
    }
}
