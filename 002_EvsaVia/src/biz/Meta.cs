/*
 * Reads and writes Meta rows. The instance methods share the one ModelDataContext made in the
 * constructor, so entities they load stay tracked across calls and the IQueryable results are
 * bound to that context. The static Salvar uses its own short-lived context instead.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using EvsaVia.core;
using EvsaVia.model;

namespace EvsaVia.biz
{
    public class Meta
    {
        private ModelDataContext dc;
        private Credential credential;

        public Meta(Credential credential)
        {
            this.credential = credential;
            dc = new ModelDataContext(credential);
        }

        /// <summary>
        /// Inserts the given Meta as is, keeping its ID, and submits at once.
        /// </summary>
        static public void Salvar(Credential credential, EvsaVia.model.Meta meta)
        {
            using (ModelDataContext dc = new ModelDataContext(credential))
            {                
                dc.Metas.InsertOnSubmit(meta);
                dc.SubmitChanges();
            }
        }

        /// <summary>
        /// Upsert by ID. A Meta whose ID is not stored is inserted under a new Guid, which replaces
        /// the ID it came with. A stored Meta has its fields copied over.
        /// </summary>
        public void Salvar(model.Meta meta)
        {
            var metaSql = dc.Metas.Where(obj => obj.ID == meta.ID).FirstOrDefault();
            if (metaSql == null)
            {
                meta.ID = Guid.NewGuid();
                dc.Metas.InsertOnSubmit(meta);
            }
            else
            {
                metaSql.Ativo = meta.Ativo;
                metaSql.Data = meta.Data;
                metaSql.PeriodoFim = meta.PeriodoFim;
                metaSql.PeriodoInicio = meta.PeriodoInicio;
                metaSql.ProdutoGrife = meta.ProdutoGrife;
                metaSql.Grife = meta.Grife;
                metaSql.GrupoProduto = meta.GrupoProduto;
                metaSql.Regiao = meta.Regiao;
                metaSql.RegiaoEstado = meta.RegiaoEstado;
                metaSql.RegiaoPais = meta.RegiaoPais;
                metaSql.RegiaoUF = meta.RegiaoUF;
                metaSql.SubgrupoProduto = meta.SubgrupoProduto;
                metaSql.Valor = meta.Valor;                                
            }
            dc.SubmitChanges();
        }

        /// <summary>
        /// Deferred: the query runs on the shared context only when it is enumerated.
        /// </summary>
        public IQueryable<model.Meta> Query()
        {
            return dc.Metas.AsQueryable();
        }

        /// <summary>
        /// An unknown ID does nothing and submits nothing.
        /// </summary>
        public void DeleteMeta(Guid idmeta)
        {
            var meta = dc.Metas.Where(obj => obj.ID == idmeta).FirstOrDefault();
            if (meta != null)
            {
                dc.Metas.DeleteOnSubmit(meta);
                dc.SubmitChanges();
            }            
        }

        /// <summary>
        /// Returns the same unfiltered table query as Query.
        /// </summary>
        public IQueryable<model.Meta> GetMetaFilial()
        {
            var metaLst = dc.Metas.AsQueryable();
            return metaLst;
        }

        /// <summary>
        /// Unlike Salvar, this inserts without a lookup and keeps the caller's ID.
        /// </summary>
        public void AddMeta(model.Meta meta)
        {                        
            dc.Metas.InsertOnSubmit(meta);
            dc.SubmitChanges();
        }
        public void AtivaMeta(Guid idGuid)
        {
            var metaSelecionada = dc.Metas.Where(obj => obj.ID == idGuid).FirstOrDefault();
            if (metaSelecionada != null)
            {
                // Toggle: true becomes false, while false or null becomes true.
                metaSelecionada.Ativo = !(metaSelecionada.Ativo == true);
            }
            // Runs even when no Meta matched. Like every submit here, it writes whatever is
            // pending on the shared context.
            dc.SubmitChanges();
        }

        public bool MetaCadastrada(DateTime dtini, DateTime dtfim)
        {
            // True only for an active Meta whose PeriodoInicio and PeriodoFim equal dtini and
            // dtfim exactly, time of day included; a Meta covering a wider period does not count.
            return Query().Any(a => a.PeriodoInicio.Value.CompareTo(dtini) == 0 && dtfim.CompareTo(a.PeriodoFim)==0 && a.Ativo==true);
        }

        public model.Meta GetMetaAtiva(DateTime dtini, DateTime dtfim)
        {
            // Uses the same match as MetaCadastrada and returns the first such Meta, or null.
            return Query().FirstOrDefault(a => a.PeriodoInicio.Value.CompareTo(dtini) == 0 && dtfim.CompareTo(a.PeriodoFim) == 0 && a.Ativo == true);
        }

        public static List<model.Meta> GetMetaMes()
        {            
            var metaMes = new List<model.Meta>();           
            return metaMes;
        }

        public static MetaVenda GetMetaVenda()
        {
            var metaVenda = new MetaVenda();            
            return metaVenda;
        }
    }
}
