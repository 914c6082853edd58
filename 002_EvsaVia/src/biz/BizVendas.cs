/*
 * Totals net sales for a sales target (Meta) by building a SQL string from the target's filters
 * and running it through ExecuteQuery. Only uncancelled lines of uncancelled orders whose entry is
 * closed are counted. Brand, branch and region or state filters are appended when set, and the
 * period filter always comes last.
 */
using System.Linq;
using EvsaVia.core;
using EvsaVia.model;
using System.Text;

namespace EvsaVia.biz
{
    public class BizVendas
    {
        private Credential credential;
        public BizVendas (Credential credential)
        {
            this.credential = credential;
        }

        public decimal? ObterTotoalVendasMeta(model.Meta meta)
        {
            // A null target yields 0 rather than null, while a query that matches no rows yields
            // null, since SQL SUM over no rows is NULL.
            if (meta == null) return new decimal();

            // Each line contributes PrecoLiquido * Qtde - DescontoItem; for example, price 50,
            // quantity 2 and discount 10 add 90.
            var sql = new StringBuilder(@"select sum(b.PrecoLiquido  * Qtde - b.DescontoItem  ) as vendas from LojaPedido a 
                                        join LojaPedidoProduto b on a.ID = b.LojaPedido
                                        join Produto c on b.Produto = c.Produto
                                        join Filial d on a.CodFilialOrigem = d.Clifor
                                        join Regiao e on d.Regiao = e.Regiao
                                        where b.Cancelado = 0 and a.DigitacaoEncerrada = 1
                                        and a.Cancelado = 0 ");
            if (meta.Grife.HasValue)
                sql.Append(string.Format("and c.Grife = '{0}' ", meta.Grife));

            if (meta.Filial != null)
                sql.Append(string.Format("and a.CodFilialOrigem = '{0}'", meta.Filial));

            // uf fills the {0} placeholder that ExecuteQuery turns into a parameter, and it is
            // passed on every branch. The country region is matched on the joined Regiao's ID.
            object uf = string.Empty;
            if (meta.RegiaoPais.HasValue && meta.RegiaoUF != null)
            {
                sql.Append(string.Format("and (e.ID = '{0}' or d.Uf = {{0}})", meta.RegiaoPais));
                uf = meta.RegiaoUF.UF;
            }
            else if (!meta.RegiaoPais.HasValue && meta.RegiaoUF != null)
            {
                sql.Append(string.Format("and (d.Regiao = '{0}' or d.Uf = {{0}})", string.Empty));
                uf = meta.RegiaoUF.UF;
            }
            // With neither region nor state, no region filter applies.
            else if (meta.RegiaoPais.HasValue)
                sql.Append(string.Format("and (e.ID = '{0}' or d.Uf = {{0}})", meta.RegiaoPais));
                


            // PeriodoInicio and PeriodoFim must both be set, because .Value throws
            // InvalidOperationException on a null.
            sql.Append(string.Format(" and data between '{0}' and '{1}'", DateUtils.FormatStartDate(meta.PeriodoInicio.Value), DateUtils.FormatEndDate(meta.PeriodoFim.Value)));
            using (ModelDataContext db = new ModelDataContext(credential))
            {
                var result = from retorno in db.ExecuteQuery<decimal?>(sql.ToString(), uf)
                             select retorno;

                return result.FirstOrDefault();
            }
        }
    }
}
