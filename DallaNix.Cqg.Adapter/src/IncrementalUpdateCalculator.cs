/*
 * Converts CQG depth-of-market quote lists into price-in-ticks entries so that the X_TRADER
 * adapter's calculator can compare them. Both the previous and the current list go through
 * ToEntries, and that calculator fills the price and volume arrays.
 */
using System.Collections.Generic;
using System.Linq;
using DallaNix.Tt.Adapter;

namespace DallaNix.Cqg.Adapter
{
    internal static class IncrementalUpdateCalculator
    {
        /// <summary>
        /// The DOM form: turns CQG DOM quotes into price-in-ticks entries and hands them to the
        /// X_TRADER adapter's calculator.
        /// </summary>
        public static void ExtractDomUpdates(
            CQG.ICQGDOMQuotes previous,
            CQG.ICQGDOMQuotes current,
            bool isBidPricesList,
            double tickSize,
            out int[] prices,
            out int[] volumes)
        {
            Tt.Adapter.IncrementalUpdateCalculator.ExtractDomUpdates(
                ToEntries(previous, tickSize), ToEntries(current, tickSize), isBidPricesList, out prices, out volumes);
        }

        /// <summary>
        /// Invalid quotes are dropped. Prices are rounded to whole ticks: for example, 4012.25 with
        /// a tick of 0.25 gives 16049, so float noise such as 16048.9999 still lands on the same
        /// level.
        /// </summary>
        private static List<PriceEntry> ToEntries(CQG.ICQGDOMQuotes quotes, double tickSize)
        {
            return quotes.Cast<CQG.CQGQuote>()
                .Where(q => q.IsValid)
                .Select(q => new PriceEntry((int)System.Math.Round(q.Price / tickSize), q.Volume))
                .ToList();
        }
    }
}
