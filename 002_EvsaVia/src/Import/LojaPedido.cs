/*
 * Reads order headers from pipe-delimited lines into a list of model objects and saves them
 * together with a single SalvarPedido call after end of stream, then closes the reader. Nothing is
 * saved if any line fails to parse, since the save waits for the whole file.
 */
using EvsaVia.biz;
using EvsaVia.core;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace EvsaVia.Import
{
    public class LojaPedido
    {
        private Credential credential;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public LojaPedido(Credential credential)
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

            biz.LojaPedido objLojaPedido = new biz.LojaPedido(credential);

            List<model.LojaPedido> listLojaPedido = new List<model.LojaPedido>();

            while (line != null)
            {
                line = objReader.ReadLine();

                // A line must carry 19 fields, indexes 0 to 18; the booleans accept only True or
                // False text, in any case.
                if (line != null && line.Contains("|"))
                {
                    string[] array = line.Split('|');

                    // Numbers are parsed in the current culture: "12,50" gives 1250 for Desconto
                    // under en-US but 12.50 under pt-BR. LxTipoPreVenda must fit 0 to 255 and
                    // TipoPedido -32768 to 32767, or parsing throws OverflowException.
                    model.LojaPedido pedido = new model.LojaPedido
                    {
                        Cancelado = bool.Parse(array[0]),
                        CodFilialOrigem = array[1],
                        CodFormaPgto = array[2],
                        CodigoCliente = array[3],
                        CpfCliente = array[4],
                        CodTabPreco = array[5],
                        Data = DateTime.Parse(array[6]),
                        Desconto = decimal.Parse(array[7]),
                        DigitacaoEncerrada = bool.Parse(array[8]),
                        LancamentoCaixa = array[9],
                        LxTipoPreVenda = byte.Parse(array[10]),
                        OperacaoVenda = array[11],
                        Pedido = array[12],
                        QtdeTotal = int.Parse(array[13]),
                        SequencialPreVenda = array[14],
                        TabelaOrigem = array[15],
                        TipoPedido = short.Parse(array[16]),
                        Usuario = array[17],
                        ValorTotal = decimal.Parse(array[18])
                    };

                    listLojaPedido.Add(pedido);
                }
            }

            // Called once, even when the list is empty.
            objLojaPedido.SalvarPedido(listLojaPedido);

            objReader.Close();
        }
    }
}
