/*
 * Checks static helpers from the biz layer: the SQL IN-list builder, date formatting for whole-day
 * ranges, day-name translation, and the routines that complete, sort and rotate a list of monthly
 * sales totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvsaVia.biz;
using EvsaVia.core;
using Xunit;

namespace Tests
{
    public class CentralHelperTests
    {
        [Fact]
        public void InListQuotesEachItemAndDoublesQuotes()
        {
            // Embedded quotes are doubled, as SQL string literals require, and a null item becomes
            // an empty quoted string.
            Assert.Equal("'a','o''x',''", Utils.GetInList(new List<string> { "a", "o'x", null }));
        }

        [Fact]
        public void DatesAreFormattedForWholeDaysAndDayNamesTranslated()
        {
            var date = new DateTime(2026, 3, 4, 15, 16, 17);
            // Start and end dates drop the time and cover the whole day, while the current-date
            // format keeps it.
            Assert.Equal("2026-03-04 00:00:00", DateUtils.FormatStartDate(date));
            Assert.Equal("2026-03-04 23:59:59", DateUtils.FormatEndDate(date));
            Assert.Equal("20260304 15:16:17", DateUtils.FormatCurrentDate(date));
            Assert.Equal("segunda-feira", DateUtils.TraduzNomeDia("MONDAY"));
            // A name the translator does not know is returned unchanged.
            Assert.Equal("feriado", DateUtils.TraduzNomeDia("feriado"));
        }

        [Fact]
        public void MonthsAreCompletedOrderedAndRotatedFromTheCurrentOne()
        {
            var meses = new List<PedidoTotalVenda> { new PedidoTotalVenda { NumeroMes = 3, NomeMes = "Mar", Ano = 2025, Total = 10m } };
            // The months that are missing are filled in, in order, with the year of the entry that
            // was already there.
            DateUtils.CompletarMes(meses);
            Assert.Equal(Enumerable.Range(1, 12), meses.Select(m => m.NumeroMes));
            Assert.All(meses, m => Assert.Equal(2025, m.Ano));

            var rodados = DateUtils.OrdenarMesCorrente(meses);
            // The rotated list starts at today's month, which holds whatever month the test runs
            // in.
            Assert.Equal(DateTime.Today.Month, rodados.First().NumeroMes);
            Assert.Equal(12, rodados.Count);

            DateUtils.OrderMes(meses);
            Assert.Equal("Jan", meses[0].NomeMes);
            // An empty list is refused with this exception message.
            Assert.Equal("A lista precisa conter 12 meses", Assert.Throws<Exception>(() => DateUtils.OrderMes(new List<PedidoTotalVenda>())).Message);
        }
    }
}
