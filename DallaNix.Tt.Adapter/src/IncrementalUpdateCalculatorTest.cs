/*
 * Tests IncrementalUpdateCalculator.ExtractDomUpdates, which compares an old and a new list of
 * PriceEntry values and returns two parallel arrays: the price levels that differ and the size
 * each level should now have. Each test builds the two lists, declares the two out arrays, calls
 * the method with the boolean flag set to true, false or both, and then checks the arrays.
 * Together the expectations set the rules: unchanged levels are left out, new or resized levels
 * carry their new size, removed levels carry size zero, and entries come back in the order the
 * lists run. Two explicit tests time the method over many random consecutive lists.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using DallaNix.Tt.Adapter;
using NUnit.Framework;
 
namespace DallaNix.Tt.Adapter
{
    /// <summary>
    /// NUnit fixture with no fields, so each test builds its own lists and result arrays and no
    /// state passes from one test to the next.
    /// </summary>
    [TestFixture]
    internal sealed class IncrementalUpdateCalculatorTest
    {
        /// <summary>
        /// Two empty lists must give no updates for either flag value. The Length reads also
        /// require empty arrays rather than null, because reading Length on a null array would
        /// throw.
        /// </summary>
        [Test]
        public void NoUpdatesEmptyTest()
        {
            var oldPrices = new List<PriceEntry>();
            var newPrices = new List<PriceEntry>();
            
            // Declared without values because ExtractDomUpdates assigns both as out parameters;
            // the second call in the test reuses and overwrites the same two variables.
            int[] priceLevels;
            int[] priceSizes;
 
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, true, out priceLevels, out priceSizes);
            // Equal lengths is the pairing rule callers rely on: priceLevels[i] and priceSizes[i]
            // together describe one level.
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            Assert.AreEqual(0, priceLevels.Length);
 
            // Same inputs with the flag false; the result must be the same, so for identical or
            // empty lists the flag makes no difference to the output.
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, false, out priceLevels, out priceSizes);
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            Assert.AreEqual(0, priceLevels.Length);
        }
 
        /// <summary>
        /// One identical level in both lists: a matching price and size means nothing is reported,
        /// under both flag values.
        /// </summary>
        [Test]
        public void NoUpdatesOneItemTest()
        {
            var oldPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(100, 1),
                                };
            var newPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(100, 1),
                                };
 
            int[] priceLevels;
            int[] priceSizes;
 
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, true, out priceLevels, out priceSizes);
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            Assert.AreEqual(0, priceLevels.Length);
 
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, false, out priceLevels, out priceSizes);
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            Assert.AreEqual(0, priceLevels.Length);
        }
 
        /// <summary>
        /// Three identical levels: the method must skip a whole run of matches, not only a single
        /// one, and report nothing.
        /// </summary>
        [Test]
        public void NoUpdatesManyItemsTest()
        {
            var oldPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(100, 1),
                                    new PriceEntry(101, 1),
                                    new PriceEntry(102, 1),
                                };
            var newPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(100, 1),
                                    new PriceEntry(101, 1),
                                    new PriceEntry(102, 1),
                                };
 
            int[] priceLevels;
            int[] priceSizes;
 
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, true, out priceLevels, out priceSizes);
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            Assert.AreEqual(0, priceLevels.Length);
 
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, false, out priceLevels, out priceSizes);
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            Assert.AreEqual(0, priceLevels.Length);
        }
 
        /// <summary>
        /// An empty old list against one new level: the new level is reported with its own size,
        /// price 100 with size 1.
        /// </summary>
        [Test]
        public void AddOneItemTest()
        {
            var oldPrices = new List<PriceEntry>();
            var newPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(100, 1),
                                };
 
            int[] priceLevels;
            int[] priceSizes;
 
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, true, out priceLevels, out priceSizes);
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            Assert.AreEqual(1, priceLevels.Length);
            // Index 0 of the two arrays describes the same level: price 100 paired with size 1.
            Assert.AreEqual(100, priceLevels[0]);
            Assert.AreEqual(1, priceSizes[0]);
 
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, false, out priceLevels, out priceSizes);
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            Assert.AreEqual(1, priceLevels.Length);
            Assert.AreEqual(100, priceLevels[0]);
            Assert.AreEqual(1, priceSizes[0]);
        }
 
        /// <summary>
        /// Three levels appear from an empty list. Only the count of three is asserted here; the
        /// prices, sizes and order of the entries are checked by other tests.
        /// </summary>
        [Test]
        public void AddManyItemsTest()
        {
            var oldPrices = new List<PriceEntry>();
            var newPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(100, 1),
                                    new PriceEntry(101, 1),
                                    new PriceEntry(102, 1),
                                };
 
            int[] priceLevels;
            int[] priceSizes;
 
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, true, out priceLevels, out priceSizes);
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            Assert.AreEqual(3, priceLevels.Length);
 
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, false, out priceLevels, out priceSizes);
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            Assert.AreEqual(3, priceLevels.Length);
        }
 
        /// <summary>
        /// The price stays the same and the size goes from 1 to 2: a changed level is reported once
        /// with its new size, not as a removal followed by an addition.
        /// </summary>
        [Test]
        public void UpdateOneItemTest()
        {
            var oldPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(100, 1),
                                };
            var newPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(100, 2),
                                };
 
            int[] priceLevels;
            int[] priceSizes;
 
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, true, out priceLevels, out priceSizes);
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            Assert.AreEqual(1, priceLevels.Length);
            Assert.AreEqual(100, priceLevels[0]);
            Assert.AreEqual(2, priceSizes[0]);
 
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, false, out priceLevels, out priceSizes);
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            Assert.AreEqual(1, priceLevels.Length);
            Assert.AreEqual(100, priceLevels[0]);
            Assert.AreEqual(2, priceSizes[0]);
        }
 
        /// <summary>
        /// Only the middle level changes. The untouched levels 100 and 102 on either side are left
        /// out, so the single entry is 101 with size 2.
        /// </summary>
        [Test]
        public void UpdateOneItemInManyItemsTest()
        {
            var oldPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(100, 1),
                                    new PriceEntry(101, 1),
                                    new PriceEntry(102, 1),
                                };
            var newPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(100, 1),
                                    new PriceEntry(101, 2),
                                    new PriceEntry(102, 1),
                                };
 
            int[] priceLevels;
            int[] priceSizes;
 
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, true, out priceLevels, out priceSizes);
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            Assert.AreEqual(1, priceLevels.Length);
            Assert.AreEqual(101, priceLevels[0]);
            Assert.AreEqual(2, priceSizes[0]);
 
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, false, out priceLevels, out priceSizes);
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            Assert.AreEqual(1, priceLevels.Length);
            Assert.AreEqual(101, priceLevels[0]);
            Assert.AreEqual(2, priceSizes[0]);
        }
 
        /// <summary>
        /// Trace: 100 goes from 1 to 2 and is reported, 101 stays at 2 and is skipped, 102 goes
        /// from 1 to 2 and is reported. The result is levels [100, 102] with sizes [2, 2], in list
        /// order. A level whose size is unchanged produces nothing even when its neighbours change.
        /// </summary>
        [Test]
        public void UpdateManyItemsInManyItemsTest()
        {
            var oldPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(100, 1),
                                    new PriceEntry(101, 2),
                                    new PriceEntry(102, 1),
                                };
            var newPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(100, 2),
                                    new PriceEntry(101, 2),
                                    new PriceEntry(102, 2),
                                };
 
            int[] priceLevels;
            int[] priceSizes;
 
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, true, out priceLevels, out priceSizes);
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            Assert.AreEqual(2, priceLevels.Length);
            // The first reported entry is the first changed level in list order, so a skipped
            // level between two changes leaves no gap in the arrays.
            Assert.AreEqual(100, priceLevels[0]);
            Assert.AreEqual(2, priceSizes[0]);
            Assert.AreEqual(102, priceLevels[1]);
            Assert.AreEqual(2, priceSizes[1]);
 
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, false, out priceLevels, out priceSizes);
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            Assert.AreEqual(2, priceLevels.Length);
            Assert.AreEqual(100, priceLevels[0]);
            Assert.AreEqual(2, priceSizes[0]);
            Assert.AreEqual(102, priceLevels[1]);
            Assert.AreEqual(2, priceSizes[1]);
        }
 
        /// <summary>
        /// A level missing from the new list is reported with size zero, so a zero in priceSizes
        /// marks a level to remove.
        /// </summary>
        [Test]
        public void DeleteOneItemTest()
        {
            var oldPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(100, 1),
                                };
            var newPrices = new List<PriceEntry>();
 
            int[] priceLevels;
            int[] priceSizes;
 
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, true, out priceLevels, out priceSizes);
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            Assert.AreEqual(1, priceLevels.Length);
            Assert.AreEqual(100, priceLevels[0]);
            Assert.AreEqual(0, priceSizes[0]);
 
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, false, out priceLevels, out priceSizes);
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            Assert.AreEqual(1, priceLevels.Length);
            Assert.AreEqual(100, priceLevels[0]);
            Assert.AreEqual(0, priceSizes[0]);
        }
 
        /// <summary>
        /// Clearing the whole list yields one zero-size entry per old level, in the order of the
        /// old list: 100, 101, 102.
        /// </summary>
        [Test]
        public void DeleteManyItemsTest()
        {
            var oldPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(100, 1),
                                    new PriceEntry(101, 1),
                                    new PriceEntry(102, 1),
                                };
            var newPrices = new List<PriceEntry>();
 
            int[] priceLevels;
            int[] priceSizes;
 
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, true, out priceLevels, out priceSizes);
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            Assert.AreEqual(3, priceLevels.Length);
            Assert.AreEqual(100, priceLevels[0]);
            Assert.AreEqual(0, priceSizes[0]);
            Assert.AreEqual(101, priceLevels[1]);
            Assert.AreEqual(0, priceSizes[1]);
            Assert.AreEqual(102, priceLevels[2]);
            Assert.AreEqual(0, priceSizes[2]);
 
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, false, out priceLevels, out priceSizes);
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            Assert.AreEqual(3, priceLevels.Length);
            Assert.AreEqual(100, priceLevels[0]);
            Assert.AreEqual(0, priceSizes[0]);
            Assert.AreEqual(101, priceLevels[1]);
            Assert.AreEqual(0, priceSizes[1]);
            Assert.AreEqual(102, priceLevels[2]);
            Assert.AreEqual(0, priceSizes[2]);
        }
 
        /// <summary>
        /// Ascending lists with the flag false, and only that flag value is run. 101 is absent from
        /// the new list, so the result is just 101 with size zero; 100 and 102 match and are
        /// skipped.
        /// </summary>
        [Test]
        public void DeleteOneItemInManyItemsAsksTest()
        {
            var oldPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(100, 1),
                                    new PriceEntry(101, 1),
                                    new PriceEntry(102, 1),
                                };
            var newPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(100, 1),
                                    new PriceEntry(102, 1),
                                };
 
            int[] priceLevels;
            int[] priceSizes;
 
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, false, out priceLevels, out priceSizes);
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            Assert.AreEqual(1, priceLevels.Length);
            Assert.AreEqual(101, priceLevels[0]);
            Assert.AreEqual(0, priceSizes[0]);
        }
 
        /// <summary>
        /// The mirror case: descending lists with the flag true. Removing the middle level 101
        /// gives one entry, 101 with size zero.
        /// </summary>
        [Test]
        public void DeleteOneItemInManyItemsBidsTest()
        {
            var oldPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(102, 1),
                                    new PriceEntry(101, 1),
                                    new PriceEntry(100, 1),
                                };
            var newPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(102, 1),
                                    new PriceEntry(100, 1),
                                };
 
            int[] priceLevels;
            int[] priceSizes;
 
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, true, out priceLevels, out priceSizes);
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            Assert.AreEqual(1, priceLevels.Length);
            Assert.AreEqual(101, priceLevels[0]);
            Assert.AreEqual(0, priceSizes[0]);
        }
 
        /// <summary>
        /// Descending lists with the flag true, with two higher levels placed before the old head.
        /// Only 104 and 103 are reported, in that order, each with size 1; the existing 102, 101
        /// and 100 match and are skipped.
        /// </summary>
        [Test]
        public void InsertAtBeginBidsTest()
        {
            var oldPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(102, 1),
                                    new PriceEntry(101, 1),
                                    new PriceEntry(100, 1),
                                };
            var newPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(104, 1),
                                    new PriceEntry(103, 1),
                                    new PriceEntry(102, 1),
                                    new PriceEntry(101, 1),
                                    new PriceEntry(100, 1),
                                };
 
            int[] priceLevels;
            int[] priceSizes;
 
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, true, out priceLevels, out priceSizes);
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            Assert.AreEqual(2, priceLevels.Length);
            Assert.AreEqual(104, priceLevels[0]);
            Assert.AreEqual(1, priceSizes[0]);
            Assert.AreEqual(103, priceLevels[1]);
            Assert.AreEqual(1, priceSizes[1]);
        }
 
        /// <summary>
        /// Ascending lists with the flag false. 98 and 99 are placed before the old head and come
        /// back in list order, 98 then 99, each with size 1.
        /// </summary>
        [Test]
        public void InsertAtBeginAsksTest()
        {
            var oldPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(100, 1),
                                    new PriceEntry(101, 1),
                                    new PriceEntry(102, 1),
                                };
            var newPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(98, 1),
                                    new PriceEntry(99, 1),
                                    new PriceEntry(100, 1),
                                    new PriceEntry(101, 1),
                                    new PriceEntry(102, 1),
                                };
 
            int[] priceLevels;
            int[] priceSizes;
 
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, false, out priceLevels, out priceSizes);
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            Assert.AreEqual(2, priceLevels.Length);
            Assert.AreEqual(98, priceLevels[0]);
            Assert.AreEqual(1, priceSizes[0]);
            Assert.AreEqual(99, priceLevels[1]);
            Assert.AreEqual(1, priceSizes[1]);
        }
 
        /// <summary>
        /// Descending lists with the flag false. The new tail levels 99 and 98 are expected in list
        /// order with size 1, so the test expects correct output here as well, where the list
        /// direction differs from the other false-flag tests.
        /// </summary>
        [Test]
        public void InsertAtEndAsksTest()
        {
            var oldPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(102, 1),
                                    new PriceEntry(101, 1),
                                    new PriceEntry(100, 1),
                                };
            var newPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(102, 1),
                                    new PriceEntry(101, 1),
                                    new PriceEntry(100, 1),
                                    new PriceEntry(99, 1),
                                    new PriceEntry(98, 1),
                                };
 
            int[] priceLevels;
            int[] priceSizes;
 
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, false, out priceLevels, out priceSizes);
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            Assert.AreEqual(2, priceLevels.Length);
            Assert.AreEqual(99, priceLevels[0]);
            Assert.AreEqual(1, priceSizes[0]);
            Assert.AreEqual(98, priceLevels[1]);
            Assert.AreEqual(1, priceSizes[1]);
        }
 
        /// <summary>
        /// Ascending lists with the flag true. The appended levels 103 and 104 come back after the
        /// matched prefix, in list order, each with size 1.
        /// </summary>
        [Test]
        public void InsertAtEndBidsTest()
        {
            var oldPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(100, 1),
                                    new PriceEntry(101, 1),
                                    new PriceEntry(102, 1),
                                };
            var newPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(100, 1),
                                    new PriceEntry(101, 1),
                                    new PriceEntry(102, 1),
                                    new PriceEntry(103, 1),
                                    new PriceEntry(104, 1),
                                };
 
            int[] priceLevels;
            int[] priceSizes;
 
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, true, out priceLevels, out priceSizes);
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            Assert.AreEqual(2, priceLevels.Length);
            Assert.AreEqual(103, priceLevels[0]);
            Assert.AreEqual(1, priceSizes[0]);
            Assert.AreEqual(104, priceLevels[1]);
            Assert.AreEqual(1, priceSizes[1]);
        }
 
        /// <summary>
        /// Descending lists with the flag true. The two top old levels, 104 and 103, vanish and are
        /// reported with size zero in old-list order.
        /// </summary>
        [Test]
        public void DeleteAtBeginBidsTest()
        {
            var oldPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(104, 1),
                                    new PriceEntry(103, 1),
                                    new PriceEntry(102, 1),
                                    new PriceEntry(101, 1),
                                    new PriceEntry(100, 1),
                                };
            var newPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(102, 1),
                                    new PriceEntry(101, 1),
                                    new PriceEntry(100, 1),
                                };
 
            int[] priceLevels;
            int[] priceSizes;
 
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, true, out priceLevels, out priceSizes);
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            Assert.AreEqual(2, priceLevels.Length);
            Assert.AreEqual(104, priceLevels[0]);
            Assert.AreEqual(0, priceSizes[0]);
            Assert.AreEqual(103, priceLevels[1]);
            Assert.AreEqual(0, priceSizes[1]);
        }
 
        /// <summary>
        /// Ascending lists with the flag false. Dropping 98 and 99 from the head reports both with
        /// size zero, 98 first.
        /// </summary>
        [Test]
        public void DeleteAtBeginAsksTest()
        {
            var oldPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(98, 1),
                                    new PriceEntry(99, 1),
                                    new PriceEntry(100, 1),
                                    new PriceEntry(101, 1),
                                    new PriceEntry(102, 1),
                                };
            var newPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(100, 1),
                                    new PriceEntry(101, 1),
                                    new PriceEntry(102, 1),
                                };
 
            int[] priceLevels;
            int[] priceSizes;
 
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, false, out priceLevels, out priceSizes);
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            Assert.AreEqual(2, priceLevels.Length);
            Assert.AreEqual(98, priceLevels[0]);
            Assert.AreEqual(0, priceSizes[0]);
            Assert.AreEqual(99, priceLevels[1]);
            Assert.AreEqual(0, priceSizes[1]);
        }
 
        /// <summary>
        /// Descending lists with the flag true. The tail levels 99 and 98 are removed and reported
        /// as 99 then 98, each with size zero.
        /// </summary>
        [Test]
        public void DeleteAtEndAsksTest()
        {
            var oldPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(102, 1),
                                    new PriceEntry(101, 1),
                                    new PriceEntry(100, 1),
                                    new PriceEntry(99, 1),
                                    new PriceEntry(98, 1),
                                };
            var newPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(102, 1),
                                    new PriceEntry(101, 1),
                                    new PriceEntry(100, 1),
                                };
 
            int[] priceLevels;
            int[] priceSizes;
 
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, true, out priceLevels, out priceSizes);
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            Assert.AreEqual(2, priceLevels.Length);
            Assert.AreEqual(99, priceLevels[0]);
            Assert.AreEqual(0, priceSizes[0]);
            Assert.AreEqual(98, priceLevels[1]);
            Assert.AreEqual(0, priceSizes[1]);
        }
 
        /// <summary>
        /// Ascending lists with the flag false. The trailing 103 and 104 are removed and reported
        /// with size zero, 103 first.
        /// </summary>
        [Test]
        public void DeleteAtEndBidsTest()
        {
            var oldPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(100, 1),
                                    new PriceEntry(101, 1),
                                    new PriceEntry(102, 1),
                                    new PriceEntry(103, 1),
                                    new PriceEntry(104, 1),
                                };
            var newPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(100, 1),
                                    new PriceEntry(101, 1),
                                    new PriceEntry(102, 1),
                                };
 
            int[] priceLevels;
            int[] priceSizes;
 
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, false, out priceLevels, out priceSizes);
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            Assert.AreEqual(2, priceLevels.Length);
            Assert.AreEqual(103, priceLevels[0]);
            Assert.AreEqual(0, priceSizes[0]);
            Assert.AreEqual(104, priceLevels[1]);
            Assert.AreEqual(0, priceSizes[1]);
        }
 
        /// <summary>
        /// Mixes every kind of change on ascending lists with the flag false. Walking both lists by
        /// price: 99 is new (size 1), 100 matches and is skipped, 101 is gone (0), 102 is new (1),
        /// 103 changes from 1 to 2, and 104 is gone (0). The five entries come out in ascending
        /// price order with additions, removals and changes interleaved, not grouped by kind.
        /// </summary>
        [Test]
        public void ComplexAsksTest()
        {
            var oldPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(100, 1),
                                    new PriceEntry(101, 1),
                                    new PriceEntry(103, 1),
                                    new PriceEntry(104, 1),
                                };
            var newPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(99, 1),
                                    new PriceEntry(100, 1),
                                    new PriceEntry(102, 1),
                                    new PriceEntry(103, 2),
                                };
 
            int[] priceLevels;
            int[] priceSizes;
 
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, false, out priceLevels, out priceSizes);
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            // Six distinct prices appear across the two lists, and only the unchanged 100 drops
            // out, which leaves five entries.
            Assert.AreEqual(5, priceLevels.Length);
            Assert.AreEqual(99, priceLevels[0]);
            Assert.AreEqual(1, priceSizes[0]);
            Assert.AreEqual(101, priceLevels[1]);
            Assert.AreEqual(0, priceSizes[1]);
            Assert.AreEqual(102, priceLevels[2]);
            Assert.AreEqual(1, priceSizes[2]);
            Assert.AreEqual(103, priceLevels[3]);
            Assert.AreEqual(2, priceSizes[3]);
            Assert.AreEqual(104, priceLevels[4]);
            Assert.AreEqual(0, priceSizes[4]);
        }
 
        /// <summary>
        /// Mixes every kind of change on descending lists with the flag true. Walking by price: 102
        /// is gone (0), 101 matches and is skipped, 100 is new (1), 99 is gone (0), 98 changes from
        /// 1 to 2, and 97 is new (1). The five entries follow descending price order, matching the
        /// lists' own direction.
        /// </summary>
        [Test]
        public void ComplexBidsTest()
        {
            var oldPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(102, 1),
                                    new PriceEntry(101, 1),
                                    new PriceEntry(99, 1),
                                    new PriceEntry(98, 1),
                                };
            var newPrices = new List<PriceEntry>
                                {
                                    new PriceEntry(101, 1),
                                    new PriceEntry(100, 1),
                                    new PriceEntry(98, 2),
                                    new PriceEntry(97, 1),
                                };
 
            int[] priceLevels;
            int[] priceSizes;
 
            IncrementalUpdateCalculator.ExtractDomUpdates(oldPrices, newPrices, true, out priceLevels, out priceSizes);
            Assert.AreEqual(priceLevels.Length, priceSizes.Length);
            Assert.AreEqual(5, priceLevels.Length);
            Assert.AreEqual(102, priceLevels[0]);
            Assert.AreEqual(0, priceSizes[0]);
            Assert.AreEqual(100, priceLevels[1]);
            Assert.AreEqual(1, priceSizes[1]);
            Assert.AreEqual(99, priceLevels[2]);
            Assert.AreEqual(0, priceSizes[2]);
            Assert.AreEqual(98, priceLevels[3]);
            Assert.AreEqual(2, priceSizes[3]);
            Assert.AreEqual(97, priceLevels[4]);
            Assert.AreEqual(1, priceSizes[4]);
        }
 
        /// <summary>
        /// Marked Explicit, so NUnit runs it only when it is selected directly. It times the method
        /// over consecutive random lists and asserts only that the two arrays have equal lengths.
        /// </summary>
        [Test]
        [Explicit]
        public void BidsPerformanceTest()
        {
            // Unseeded, so each run builds different lists and the timings cannot be repeated
            // exactly.
            var generator = new Random();
            var stopWatch = new Stopwatch();
 
            // Starts empty, so the first timed call reports every generated level as an addition.
            var previousPrices = new List<PriceEntry>(100);
 
            for (int i = 0; i < 100000; i++)
            {
                // Next(100) yields 0 to 99, and that value becomes the list's capacity. The inner
                // loop fills exactly Capacity entries, so a list holds from 0 to 99 levels.
                var currentPrices = new List<PriceEntry>(generator.Next(100));
 
                int currentPrice = 1000;
                for (int j = 0; j < currentPrices.Capacity; j++)
                {
                    // Next(1, 3) returns 1 or 2 because the upper bound is exclusive, so prices
                    // rise strictly from at least 1001, for example 1000+2=1002, then 1002+1=1003.
                    // No price repeats within a list.
                    currentPrice += generator.Next(1, 3);
                    // Sizes run from 1 to 99, so no generated entry carries the zero size that the
                    // method uses for removed levels.
                    currentPrices.Add(new PriceEntry(currentPrice, generator.Next(1, 100)));
                }
 
                // Start and Stop wrap only the call, which keeps list generation and the assertion
                // out of the measured time. The stopwatch is never reset, so elapsed time
                // accumulates over all 100000 calls.
                stopWatch.Start();
                int[] priceLevels;
                int[] priceSizes;
                IncrementalUpdateCalculator.ExtractDomUpdates(previousPrices, currentPrices, true, out priceLevels, out priceSizes);
                stopWatch.Stop();
 
                Assert.AreEqual(priceLevels.Length, priceSizes.Length);
 
                // The new list becomes the old one for the next call, so each call compares two
                // consecutive random lists.
                previousPrices = currentPrices;
            }
 
            // Multiplies the total milliseconds by 1000 to get microseconds, then divides by the
            // 100000 calls and by 100. The 1000d keeps the division in floating point so fractions
            // are kept. With a total of 5000 ms: 1000*5000/100000/100 = 0.5.
            Console.WriteLine("Average one price item processing time: {0} microseconds", 1000d * stopWatch.ElapsedMilliseconds / 100000 / 100);
        }
 
        /// <summary>
        /// Marked Explicit and built like the rising-price timing test, except that prices fall and
        /// the flag is false.
        /// </summary>
        [Test]
        [Explicit]
        public void AsksPerformanceTest()
        {
            var generator = new Random();
            var stopWatch = new Stopwatch();
 
            var previousPrices = new List<PriceEntry>(100);
 
            for (int i = 0; i < 100000; i++)
            {
                var currentPrices = new List<PriceEntry>(generator.Next(100));
 
                int currentPrice = 1000;
                for (int j = 0; j < currentPrices.Capacity; j++)
                {
                    // Prices fall by 1 or 2 at each step from at most 999, so each list is
                    // strictly decreasing with no repeated price.
                    currentPrice -= generator.Next(1, 3);
                    currentPrices.Add(new PriceEntry(currentPrice, generator.Next(1, 100)));
                }
 
                // As above, only the call itself is measured, and the stopwatch accumulates over
                // every iteration.
                stopWatch.Start();
                int[] priceLevels;
                int[] priceSizes;
                IncrementalUpdateCalculator.ExtractDomUpdates(previousPrices, currentPrices, false, out priceLevels, out priceSizes);
                stopWatch.Stop();
 
                Assert.AreEqual(priceLevels.Length, priceSizes.Length);
 
                // The new list becomes the old list for the next iteration, so each call compares
                // consecutive random lists.
                previousPrices = currentPrices;
            }
 
            // Same formula as the other timing test: total microseconds divided by 100000 calls
            // and then by 100.
            Console.WriteLine("Average one price item processing time: {0} microseconds", 1000d * stopWatch.ElapsedMilliseconds / 100000 / 100);
        }
    }
}
