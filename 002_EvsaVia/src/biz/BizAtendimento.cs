/*
 * Computes two averages over LojaPedido orders in a date range by running raw SQL through
 * ModelDataContext.ExecuteQuery and returning the first value. Both methods widen the range with
 * DateUtils.FormatStartDate and FormatEndDate and embed the results as quoted literals in the SQL
 * text.
 */
using System;
using System.Linq;
using EvsaVia.core;
using EvsaVia.model;

namespace EvsaVia.biz
{
    public class BizAtendimento
    {
        private Credential credential;
        public BizAtendimento(Credential credential)
        {
            this.credential = credential;
        }

        public decimal? ObterMediaPorQuantidadeAtendimento(DateTime datainicial, DateTime datafinal)
        {
            // The inner query groups order lines by order and totals their quantities, and the
            // outer query averages those totals and rounds up; the * 1.0 keeps the division from
            // being integer-only. Example: orders with 3 and 4 items give CEILING(7.0 / 2) = 4.
            string sql = string.Format(@"SELECT CEILING( SUM(PRODQTDE * 1.0) / COUNT(0)) FROM (
                                            SELECT COUNT(DISTINCT A.ID) AS ID, SUM(B.QTDE) PRODQTDE FROM LOJAPEDIDO A
	                	                        JOIN LOJAPEDIDOPRODUTO B ON A.ID = B.LOJAPEDIDO
	                                        WHERE A.DATA BETWEEN '{0}' AND '{1}'
	                                        GROUP BY B.LOJAPEDIDO) TBL", DateUtils.FormatStartDate(datainicial), DateUtils.FormatEndDate(datafinal));
            using (ModelDataContext db = new ModelDataContext(credential))
            {
                var result = from r in db.ExecuteQuery<decimal?>(sql)
                             select r;
                return result.FirstOrDefault();
            }
        }

        public decimal? ObterMediaPorValor(DateTime datainicial, DateTime datafinal)
        {
            // Average order value is the total of ValorTotal divided by the order count, with no
            // rounding, unlike the quantity average.
            string sql = string.Format("select sum(ValorTotal) / count(0) from LojaPedido WHERE DATA BETWEEN '{0}' AND '{1}'",
                DateUtils.FormatStartDate(datainicial), DateUtils.FormatEndDate(datafinal));
            using (ModelDataContext db = new ModelDataContext(credential))
            {
                var result = from r in db.ExecuteQuery<decimal?>(sql)
                             select r;
                return result.FirstOrDefault();
            }
        }
    }
}
