/*
 * Formats dates into strings and arranges monthly sales totals (PedidoTotalVenda) by month. Three
 * formatters give a timestamp, a start-of-day bound and an end-of-day bound. OrdenarMesCorrente
 * and OrdenarMes build a rolling twelve-month order that starts at the current month. CompletarMes
 * pads a list to all twelve month names sorted by NumeroMes, and OrderMes rewrites a twelve-item
 * list into calendar order by month name. TraduzNomeDia maps English weekday names to Portuguese.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using EvsaVia.biz;

namespace EvsaVia.core
{
    public class DateUtils
    {
        /// <summary>
        /// Date without separators, then 24-hour time with seconds.
        /// </summary>
        public static string FormatCurrentDate(DateTime dt)
        {
            return dt.ToString("yyyyMMdd HH:mm:ss");
        }

        /// <summary>
        /// The time is literal text in the pattern, so the result is midnight whatever time dt
        /// carries.
        /// </summary>
        public static string FormatStartDate(DateTime dt)
        {
            return dt.ToString("yyyy-MM-dd 00:00:00");
        }

        /// <summary>
        /// Like FormatStartDate, but it always ends at the last whole second of the day.
        /// </summary>
        public static string FormatEndDate(DateTime dt)
        {
            return dt.ToString("yyyy-MM-dd 23:59:59");
        }

        /// <summary>
        /// Builds a new list and leaves the input as it is. Months with no item are skipped, and
        /// only the first item of each NumeroMes is kept, so the result holds at most twelve items.
        /// </summary>
        public static List<PedidoTotalVenda> OrdenarMesCorrente(List<PedidoTotalVenda> lst)
        {
            List<PedidoTotalVenda> lstAux = new List<PedidoTotalVenda>();
            PedidoTotalVenda pedido = null;

            // i only counts twelve passes and mesatual carries the month. With the current month
            // at 10, the order is 10, 11, 12, then wraps to 1 through 9.
            for (int i = 1, mesatual = DateTime.Today.Month; i <= 12; i++, mesatual++)
            {
                if (mesatual > 12)
                    mesatual = 1;

                pedido = lst.FirstOrDefault(a => a.NumeroMes == mesatual);

                if (pedido != null)
                    lstAux.Add(pedido);
            }

            return lstAux;
        }

        /// <summary>
        /// Uses the same rolling order as OrdenarMesCorrente, but reads the month from the property
        /// named campo by reflection and keeps every item of a month in input order. Items whose
        /// month is not 1 to 12 are dropped.
        /// </summary>
        public static List<T> OrdenarMes<T>(List<T> list, string campo) where T : class 
        {
            List<T> lstAux = new List<T>();
            for(int i = 1, mesatual = DateTime.Today.Month; i <= 12; i++, mesatual++)
            {
                if(mesatual > 12)
                    mesatual = 1;

                foreach(var obj in list)
                    if(obj.GetType().GetProperty(campo).GetValue(obj, null).Equals(mesatual))
                        lstAux.Add(obj);
            }

            return lstAux;
        }

        /// <summary>
        /// Works in place and throws when the list does not hold exactly twelve items. Slot 0 gets
        /// Jan and slot 11 gets Dez. A name absent from the input leaves null in its slot, and of
        /// duplicate names only the first is kept.
        /// </summary>
        public static void OrderMes(List<PedidoTotalVenda> list)
        {
            if (list.Count != 12)
                throw new Exception("A lista precisa conter 12 meses");

            // The copy keeps the lookups reading the original items while list is overwritten slot
            // by slot.
            List<PedidoTotalVenda> lstAux = list.ToList();
            PedidoTotalVenda pedidoAux = null;
            pedidoAux = lstAux.FirstOrDefault(a => a.NomeMes.Equals("Jan"));
            list[0] = pedidoAux;
            pedidoAux = lstAux.FirstOrDefault(a => a.NomeMes.Equals("Fev"));
            list[1] = pedidoAux;
            pedidoAux = lstAux.FirstOrDefault(a => a.NomeMes.Equals("Mar"));
            list[2] = pedidoAux;
            pedidoAux = lstAux.FirstOrDefault(a => a.NomeMes.Equals("Abr"));
            list[3] = pedidoAux;
            pedidoAux = lstAux.FirstOrDefault(a => a.NomeMes.Equals("Mai"));
            list[4] = pedidoAux;
            pedidoAux = lstAux.FirstOrDefault(a => a.NomeMes.Equals("Jun"));
            list[5] = pedidoAux;
            pedidoAux = lstAux.FirstOrDefault(a => a.NomeMes.Equals("Jul"));
            list[6] = pedidoAux;
            pedidoAux = lstAux.FirstOrDefault(a => a.NomeMes.Equals("Ago"));
            list[7] = pedidoAux;
            pedidoAux = lstAux.FirstOrDefault(a => a.NomeMes.Equals("Set"));
            list[8] = pedidoAux;
            pedidoAux = lstAux.FirstOrDefault(a => a.NomeMes.Equals("Out"));
            list[9] = pedidoAux;
            pedidoAux = lstAux.FirstOrDefault(a => a.NomeMes.Equals("Nov"));
            list[10] = pedidoAux;
            pedidoAux = lstAux.FirstOrDefault(a => a.NomeMes.Equals("Dez"));
            list[11] = pedidoAux;
        }

        /// <summary>
        /// Matching ignores case, so "Sunday" gives "domingo". Any other text comes back unchanged,
        /// and a null input throws.
        /// </summary>
        public static string TraduzNomeDia(string dia)
        {
            switch (dia.ToLower())
            {
                case "saturday":
                    return "sábado";
                case "sunday":
                    return "domingo";
                case "monday":
                    return "segunda-feira";
                case "tuesday":
                    return "terça-feira";
                case "wednesday":
                    return "quarta-feira";
                case "thursday":
                    return "quinta-feira";
                case "friday":
                    return "sexta-feira";
                default:
                    return dia;
            }
        }

        /// <summary>
        /// Works in place. Months are judged present by exact NomeMes text, not by NumeroMes. Added
        /// placeholders take the year of the first item, or the current year when the list is
        /// empty.
        /// </summary>
        public static void CompletarMes(List<PedidoTotalVenda> lst)
        {
            int ano = lst.Any() ? lst.First().Ano : DateTime.Today.Year;
            if (!lst.Any(a => a.NomeMes.Equals("Jan")))
            {
                lst.Add(new PedidoTotalVenda() { NumeroMes = 1, NomeMes = "Jan", Ano = ano });
            }
            if (!lst.Any(a => a.NomeMes.Equals("Fev")))
            {
                lst.Add(new PedidoTotalVenda() { NumeroMes = 2, NomeMes = "Fev", Ano = ano });
            }
            if (!lst.Any(a => a.NomeMes.Equals("Mar")))
            {
                lst.Add(new PedidoTotalVenda() { NumeroMes = 3, NomeMes = "Mar", Ano = ano });
            }
            if (!lst.Any(a => a.NomeMes.Equals("Abr")))
            {
                lst.Add(new PedidoTotalVenda() { NumeroMes = 4, NomeMes = "Abr", Ano = ano });
            }
            if (!lst.Any(a => a.NomeMes.Equals("Mai")))
            {
                lst.Add(new PedidoTotalVenda() { NumeroMes = 5, NomeMes = "Mai", Ano = ano });
            }
            if (!lst.Any(a => a.NomeMes.Equals("Jun")))
            {
                lst.Add(new PedidoTotalVenda() { NumeroMes = 6, NomeMes = "Jun", Ano = ano });
            }
            if (!lst.Any(a => a.NomeMes.Equals("Jul")))
            {
                lst.Add(new PedidoTotalVenda() { NumeroMes = 7, NomeMes = "Jul", Ano = ano });
            }
            if (!lst.Any(a => a.NomeMes.Equals("Ago")))
            {
                lst.Add(new PedidoTotalVenda() { NumeroMes = 8, NomeMes = "Ago", Ano = ano });
            }
            if (!lst.Any(a => a.NomeMes.Equals("Set")))
            {
                lst.Add(new PedidoTotalVenda() { NumeroMes = 9, NomeMes = "Set", Ano = ano });
            }
            if (!lst.Any(a => a.NomeMes.Equals("Out")))
            {
                lst.Add(new PedidoTotalVenda() { NumeroMes = 10, NomeMes = "Out", Ano = ano });
            }
            if (!lst.Any(a => a.NomeMes.Equals("Nov")))
            {
                lst.Add(new PedidoTotalVenda() { NumeroMes = 11, NomeMes = "Nov", Ano = ano });
            }
            if (!lst.Any(a => a.NomeMes.Equals("Dez")))
            {
                lst.Add(new PedidoTotalVenda() { NumeroMes = 12, NomeMes = "Dez", Ano = ano });
            }
            // ToList runs the lazy OrderBy before Clear empties lst; otherwise the sort would read
            // an already cleared list. OrderBy is stable, so items with equal NumeroMes keep their
            // order.
            List<PedidoTotalVenda> lstOrdenada = lst.OrderBy(a => a.NumeroMes).ToList();
            lst.Clear();
            lst.AddRange(lstOrdenada);
        }
    }
}
