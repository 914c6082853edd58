using EvsaVia.entity;
using EvsaVia.core;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvsaVia.biz;

namespace EvsaVia.Import
{
    /// <summary>
    /// Imports order payments. Parsing and saving are done as separate phases.
    /// </summary>
    public class LojaPedidoPgto
    {
        private Credential credential;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public LojaPedidoPgto(Credential credential)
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

            biz.LojaPedidoPgto objLojaPedidoPgto = new biz.LojaPedidoPgto(credential);

            List<entity.LojaPedidoPgto> listLojaPedidoPgto = new List<entity.LojaPedidoPgto>();

            while (line != null)
            {
                line = objReader.ReadLine();

                // The separator has already been consumed by Split, so no field keeps a pipe
                // character.
                if (line != null && line.Contains("|"))
                {
                    string[] array = line.Split('|');

                    // This needs 12 fields. Valor and ValorCancelado have commas turned into dots
                    // before decimal.Parse, so "12,50" becomes "12.50", read with the dot as the
                    // decimal separator whatever the current culture.
                    entity.LojaPedidoPgto pedidoPgto = new entity.LojaPedidoPgto
                    {
                        Agencia = array[0],
                        Banco = array[1],
                        Cmc7 = array[2],
                        CodAdministradora = array[3],
                        CodFilialOrigem = array[4].Replace('|', ' '),
                        ContaCorrente = array[5],
                        NumeroTitulo = array[6].Replace('|', ' '),
                        Parcela = array[7],
                        Pedido = array[8].Replace('|', ' '),
                        TipoPgto = array[9],
                        Valor = Decimal.Parse(array[10].Replace(',', '.'), CultureInfo.InvariantCulture),
                        ValorCancelado = Decimal.Parse(array[11].Replace(',', '.'), CultureInfo.InvariantCulture)
                    };

                    listLojaPedidoPgto.Add(pedidoPgto);
                }
            }
            // A single batch save after all lines have parsed.
            objLojaPedidoPgto.Salvar(listLojaPedidoPgto);
            objReader.Close();

        }
    }
}
