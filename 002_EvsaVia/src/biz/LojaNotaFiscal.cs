/*
 * Saves LojaNotaFiscal entities and then stores each one's cancellation XML through a separate raw
 * SQL update. The list overload matches existing rows by ID and commits per item; the single
 * overload matches by trimmed Numero, Serie, Modelo and Filial, plus equipment when present, and
 * also derives Chave. Both call SalvarXMLCancelamento only after their own commit, and that method
 * opens its own context, so it sees the saved row. Both callers ignore its boolean result.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using EvsaVia.core;
using EvsaVia.entity;

namespace EvsaVia.biz
{
    public class LojaNotaFiscal
    {
        Credential credential;

        /// <summary>
        /// Constructor
        /// </summary>
        public LojaNotaFiscal(Credential credential)
        {
            this.credential = credential;
        }

        /// <summary>
        /// Bulk save matched by ID. Each invoice is committed before its cancellation update.
        /// </summary>
        public void Salvar(List<entity.LojaNotaFiscal> notaFiscalLst)
        {
            using (model.ModelDataContext dataContext = new model.ModelDataContext(credential))
            {
                // i only drives the console trace: it is printed before incrementing, so output
                // runs 0 to 9999, then i reaches 10000, a submit runs and counting restarts at 0.
                int i = 0;
                foreach (entity.LojaNotaFiscal notaFiscal in notaFiscalLst)
                {
                    System.Console.WriteLine(i++);
                    if (i == 10000)
                    {
                        dataContext.SubmitChanges();
                        i = 0;
                    }

                    // Matching is by ID only; when nothing matches, the new row below is built
                    // without setting ID.
                    var bdnotafiscal = dataContext.LojaNotaFiscals.FirstOrDefault(a => a.ID.Equals(notaFiscal.ID));
                    if (bdnotafiscal != null)
                    {
                        bdnotafiscal.CPF_CGC_ECF = notaFiscal.CpfCgcEcf;
                        bdnotafiscal.Emissao = notaFiscal.Emissao;
                        bdnotafiscal.Filial = notaFiscal.Filial;
                        bdnotafiscal.Modelo = notaFiscal.Modelo;
                        bdnotafiscal.Numero = notaFiscal.Numero;
                        bdnotafiscal.PDF = notaFiscal.PDF;
                        bdnotafiscal.Producao = notaFiscal.Producao;
                        bdnotafiscal.Serie = notaFiscal.Serie;
                        // Status is stored as its ToString text.
                        bdnotafiscal.Status = notaFiscal.Status.ToString();
                        bdnotafiscal.ValorTotal = notaFiscal.ValorTotal;
                        bdnotafiscal.XML = notaFiscal.XML;
                        bdnotafiscal.Motivo = notaFiscal.Motivo;
                    }
                    else
                    {
                        // Unlike the single-item Salvar, this path sets neither Chave nor
                        // IDEQUIPAMENTO, on insert or update.
                        bdnotafiscal = new model.LojaNotaFiscal
                        {
                            CPF_CGC_ECF = notaFiscal.CpfCgcEcf,
                            Emissao = notaFiscal.Emissao,
                            Filial = notaFiscal.Filial,
                            Modelo = notaFiscal.Modelo,
                            Numero = notaFiscal.Numero,
                            PDF = notaFiscal.PDF,
                            Producao = notaFiscal.Producao,
                            Serie = notaFiscal.Serie,
                            Status = notaFiscal.Status.ToString(),
                            ValorTotal = notaFiscal.ValorTotal,
                            XML = notaFiscal.XML,
                            Motivo = notaFiscal.Motivo
                        };
                        dataContext.LojaNotaFiscals.InsertOnSubmit(bdnotafiscal);
                    }

                    // The invoice is committed first, so the update on a separate context finds a
                    // new row and no pending update of this context conflicts with it.
                    dataContext.SubmitChanges();
                    SalvarXMLCancelamento(notaFiscal);
                }
                // With an empty list the loop never runs and this call has nothing to write;
                // otherwise each item was already submitted inside the loop.
                dataContext.SubmitChanges();
            }
        }

        public void Salvar(EvsaVia.entity.LojaNotaFiscal notaFiscal)
        {
            using (model.ModelDataContext dataContext = new model.ModelDataContext(credential))
            {
                model.LojaNotaFiscal bdnotafiscal;

                // Both sides are trimmed, so padded and unpadded values match. With IDEquipamento
                // present, equipment is part of the key; without it, a row with any equipment
                // value can match, and the update below then sets its IDEQUIPAMENTO to null.
                if (notaFiscal.IDEquipamento.HasValue)
                    bdnotafiscal = dataContext.LojaNotaFiscals.FirstOrDefault(a => a.Numero.Trim().Equals(notaFiscal.Numero.Trim()) &&
                                                                                   a.Serie.Trim().Equals(notaFiscal.Serie.Trim()) &&
                                                                                   a.Modelo.Trim().Equals(notaFiscal.Modelo.Trim()) &&
                                                                                   a.Filial.Trim().Equals(notaFiscal.Filial.Trim()) &&
                                                                                   a.IDEQUIPAMENTO == notaFiscal.IDEquipamento);
                else
                    bdnotafiscal = dataContext.LojaNotaFiscals.FirstOrDefault(a => a.Numero.Trim().Equals(notaFiscal.Numero.Trim()) &&
                                                                                   a.Serie.Trim().Equals(notaFiscal.Serie.Trim()) &&
                                                                                   a.Modelo.Trim().Equals(notaFiscal.Modelo.Trim()) &&
                                                                                   a.Filial.Trim().Equals(notaFiscal.Filial.Trim()));
                if (bdnotafiscal != null)
                {
                    bdnotafiscal.CPF_CGC_ECF = notaFiscal.CpfCgcEcf;
                    bdnotafiscal.Emissao = notaFiscal.Emissao;
                    bdnotafiscal.Filial = notaFiscal.Filial;
                    bdnotafiscal.Modelo = notaFiscal.Modelo;
                    bdnotafiscal.Numero = notaFiscal.Numero;
                    bdnotafiscal.PDF = notaFiscal.PDF;
                    bdnotafiscal.Producao = notaFiscal.Producao;
                    bdnotafiscal.Serie = notaFiscal.Serie;
                    bdnotafiscal.Status = notaFiscal.Status.ToString();
                    bdnotafiscal.ValorTotal = notaFiscal.ValorTotal;
                    bdnotafiscal.XML = notaFiscal.XML;
                    if (!String.IsNullOrWhiteSpace(notaFiscal.XML))
                        bdnotafiscal.Chave = notaFiscal.XML.Substring(notaFiscal.XML.IndexOf("Id=") + 7, 44);
                    bdnotafiscal.IDEQUIPAMENTO = notaFiscal.IDEquipamento;
                    bdnotafiscal.Motivo = notaFiscal.Motivo;
                }
                else
                {
                    bdnotafiscal = new model.LojaNotaFiscal
                    {
                        CPF_CGC_ECF = notaFiscal.CpfCgcEcf,
                        Emissao = notaFiscal.Emissao,
                        Filial = notaFiscal.Filial,
                        Modelo = notaFiscal.Modelo,
                        Numero = notaFiscal.Numero,
                        PDF = notaFiscal.PDF,
                        Producao = notaFiscal.Producao,
                        Serie = notaFiscal.Serie,
                        Status = notaFiscal.Status.ToString(),
                        ValorTotal = notaFiscal.ValorTotal,
                        XML = notaFiscal.XML,
                        Motivo = notaFiscal.Motivo,                        
                        IDEQUIPAMENTO = notaFiscal.IDEquipamento
                    };
                    if (!String.IsNullOrWhiteSpace(notaFiscal.XML))
                        bdnotafiscal.Chave = notaFiscal.XML.Substring(notaFiscal.XML.IndexOf("Id=") + 7, 44);
                    dataContext.LojaNotaFiscals.InsertOnSubmit(bdnotafiscal);
                }
                dataContext.SubmitChanges();
            }

            // Runs after the context above is disposed and its changes committed, so the UPDATE in
            // its own context sees an inserted row.
            SalvarXMLCancelamento(notaFiscal);
        }

        /// <summary>
        /// Writes the cancellation XML with a direct UPDATE. It returns true only if at least one
        /// row changed. LINQ to SQL refuses null arguments, so an empty XML is written as NULL in
        /// the text, and a missing IDEquipamento is passed as an unused 0.
        /// </summary>
        public bool SalvarXMLCancelamento(EvsaVia.entity.LojaNotaFiscal notaFiscal)
        {
            using (model.ModelDataContext dataContext = new model.ModelDataContext(credential))
            {
                // Placeholders {0} to {5} become command parameters, while the NULL literal and
                // the IS NULL clause are pasted into the text, so a skipped placeholder's argument
                // is ignored. Filial, Numero, Serie and Modelo are compared untrimmed here, unlike
                // the trimmed match in Salvar.
                String sql = @"update A
                                    set A.XmlCancelamento = " + (String.IsNullOrEmpty(notaFiscal.XMLCancelamento) ? "NULL" : "{0}") + @"
                                 from LojaNotaFiscal A
                                 where A.Filial = {1} and 
                                       A.Numero = {2} and 
                                       A.Serie = {3}   and 
                                       A.Modelo = {4} and
                                        " + (notaFiscal.IDEquipamento.HasValue ? "A.IDEQUIPAMENTO = {5}" : " A.IDEQUIPAMENTO is NULL");

                // Null keys become empty strings, so they match only empty-string columns, never
                // NULL ones.
                int retorno = dataContext.ExecuteCommand(sql,
                    notaFiscal.XMLCancelamento ?? String.Empty,
                    notaFiscal.Filial ?? String.Empty,
                    notaFiscal.Numero ?? String.Empty,
                    notaFiscal.Serie ?? String.Empty,
                    notaFiscal.Modelo ?? String.Empty,
                    notaFiscal.IDEquipamento ?? 0);

                // ExecuteCommand returns the affected row count; more than one row can match, and
                // any count above zero gives true.
                return retorno > 0;
            }
        }
    }
}
