/*
 * Registers payment types in the database and runs a raw SQL summary of order quantities over a
 * date range. Each method opens its own ModelDataContext from the credential given to the
 * constructor and disposes it before returning, so calls share no connection state.
 */
using System;
using System.Linq;
using EvsaVia.model;
using EvsaVia.entity;
using System.Data.Linq;
using EvsaVia.core;

namespace EvsaVia.biz
{
    public class TipoPgto
    {

        private Credential credential;

        public TipoPgto(Credential credential)
        {
            this.credential = credential;
        }

        public void Salvar(entity.TipoPgto tppgto)
        {
            using (ModelDataContext dataContext = new ModelDataContext(credential))
            {

                // A code already stored ends the call with no insert, and the existing row's
                // description and flags are not updated.
                model.TipoPgto _tppgto = dataContext.TipoPgto.FirstOrDefault(a => a.TipoPgto1 == tppgto.CodTipoPgto);
                if (_tppgto != null) return;

                dataContext.TipoPgto.InsertOnSubmit(new model.TipoPgto()
                {
                    DescTipoPgto = tppgto.DescTipoPgto,
                    Inativo = tppgto.Inativo,
                    TipoAVista = tppgto.TipoAVista,
                    TipoPgto1 = tppgto.CodTipoPgto,
                });
                dataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Retorna media de TipoPagamento antes das devoluções
        /// </summary>
        protected TipoPagamento ObterMediaTipoPagamento(DateTime datainicial, DateTime datafinal)
        {

            // The inner query yields one row per order with its summed product quantity, and the
            // outer one returns the ceiling of the mean per order, the order count and the total.
            // Multiplying by 1.0 avoids integer division: orders of 3 and 4 units give
            // CEILING(7.0/2) = 4, not 3. BETWEEN includes both bounds.
            string sql = string.Format(
                    @"SELECT CEILING( SUM(PRODQTDE * 1.0) / COUNT(0)  ), COUNT(0), SUM(PRODQTDE) FROM (
                        SELECT COUNT(DISTINCT A.ID) AS ID, SUM(B.QTDE) PRODQTDE FROM LOJAPEDIDO A
	                	JOIN LOJAPEDIDOPRODUTO B ON A.ID = B.LOJAPEDIDO
	                    WHERE A.DATA BETWEEN '{0}' AND '{1}' --AND Qtde > 0 --retira as devolucoes da media
	                    GROUP BY B.LOJAPEDIDO
                        ) TBL",
                     datainicial.ToString("yyyyMMdd HH:mm:ss"),
                     datafinal.ToString("yyyyMMdd HH:mm:ss")
                );

            using (ModelDataContext ctx = new ModelDataContext(this.credential))
            {
                return ctx.ExecuteQuery<TipoPagamento>(sql).FirstOrDefault();
            }

        }


    }


    public class TipoPagamento
    {
        public int QtPagamentos { get; set; }
        public string FormadePagamento { get; set; }
        public TipoPagamento()
        {

        }
    }
}
