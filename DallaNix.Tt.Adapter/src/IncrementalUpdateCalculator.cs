using System;
using System.Collections.Generic;

namespace DallaNix.Tt.Adapter
{
    internal static class IncrementalUpdateCalculator
    {
        /// <summary>
        /// Calculates incremental DOM update arrays between current and updated price entry lists.
        /// </summary>
        /// <param name="current">Current sorted list of price entries.</param>
        /// <param name="updated">Updated sorted list of price entries.</param>
        /// <param name="isBidPricesList">
        /// If true, the list is treated as bid prices (descending order).
        /// If false, treated as ask prices (ascending order).
        /// </param>
        /// <param name="prices">Output array of price updates, paired with volumes.</param>
        /// <param name="volumes">Output array of corresponding volume updates for prices.</param>
        public static void ExtractDomUpdates(
            IList<PriceEntry> current,
            IList<PriceEntry> updated,
            bool isBidPricesList,
            out int[] prices,
            out int[] volumes)
        {
            int i = -1, j = -1;
            // Both lists must already be sorted in book order; empty lists yield empty arrays.
            bool hasCurrent = ++i < current.Count;
            bool hasUpdated = ++j < updated.Count;
            // Each entry is emitted at most once, but a full mismatch can yield current.Count +
            // updated.Count entries, so this is only an initial capacity.
            int maxPotentialUpdates = Math.Max(current.Count, updated.Count);

            var priceUpdates = new List<int>(maxPotentialUpdates);
            var volumeUpdates = new List<int>(maxPotentialUpdates);

            while (hasCurrent || hasUpdated)
            {
                if (!hasCurrent)
                {
                    // Remaining updated entries
                    var u = updated[j];
                    priceUpdates.Add(u.Price);
                    volumeUpdates.Add(u.Size);
                    hasUpdated = ++j < updated.Count;
                    continue;
                }
                if (!hasUpdated)
                {
                    // Remaining current entries - clear them
                    priceUpdates.Add(current[i].Price);
                    volumeUpdates.Add(0);
                    hasCurrent = ++i < current.Count;
                    continue;
                }

                var currentEntry = current[i];
                var updatedEntry = updated[j];

                // Bids are sorted high to low and asks low to high, so the operands are swapped
                // for bids; a negative result always means the current level comes first in list
                // order. For bids, current 101 vs updated 100 gives 100.CompareTo(101) = -1.
                int comparison = isBidPricesList ? updatedEntry.Price.CompareTo(currentEntry.Price) : currentEntry.Price.CompareTo(updatedEntry.Price);

                if (comparison == 0)
                {
                    // Levels present in both lists with equal size produce no output, which keeps
                    // the result incremental.
                    if (currentEntry.Size != updatedEntry.Size)
                    {
                        priceUpdates.Add(updatedEntry.Price);
                        volumeUpdates.Add(updatedEntry.Size);
                    }
                    hasCurrent = ++i < current.Count;
                    hasUpdated = ++j < updated.Count;
                }
                else if (comparison < 0)
                {
                    priceUpdates.Add(currentEntry.Price);
                    volumeUpdates.Add(0);
                    hasCurrent = ++i < current.Count;
                }
                else
                {
                    priceUpdates.Add(updatedEntry.Price);
                    volumeUpdates.Add(updatedEntry.Size);
                    hasUpdated = ++j < updated.Count;
                }
            }

            prices = priceUpdates.ToArray();
            volumes = volumeUpdates.ToArray();
        }
    }
}
