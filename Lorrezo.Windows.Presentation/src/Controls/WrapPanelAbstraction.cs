using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;


namespace Lorrezo.Windows.Presentation.Controls
{
    /// <summary>
    /// Represents an abstraction for a <see cref="WrapPanel" /> with a fixed set of <see cref="ItemAbstraction" />.
    /// </summary>
    public class WrapPanelAbstraction : IEnumerable<ItemAbstraction>, IEnumerable
    {
        /// <summary>
        /// Number of items placed so far in the most recently opened section. It sets each item's
        /// SectionIndex.
        /// </summary>
        private int itemsInCurrentSection;
        /// <summary>
        /// -1 means no section is open yet, so the first call that is accepted must open section 0.
        /// </summary>
        private int currentSetSection = -1;
        /// <summary>
        /// -1 means no item is placed yet, so the first call that is accepted must use index 0.
        /// </summary>
        private int currentSetItemIndex = -1;
        private readonly object syncRoot = new object();

        #region Initialization

        /// <summary>
        /// Initializes a new instance of the <see cref="WrapPanelAbstraction"/> class with an initial number of elements.
        /// </summary>
        /// <param name="itemCount">The initial number of items to be considered.</param>
        public WrapPanelAbstraction(int itemCount)
        {
            // Items get the indexes 0 to itemCount - 1 in order. An itemCount of 0 gives an empty
            // set.
            List<ItemAbstraction> items = new List<ItemAbstraction>(itemCount);
            for (int n = 0; n < itemCount; n++)
            {
                ItemAbstraction item = new ItemAbstraction(this, n);
                items.Add(item);
            }

            Items = new ReadOnlyCollection<ItemAbstraction>(items);
            // Until a second section opens, the estimate assumes every item fits into one section.
            AverageItemsPerSection = itemCount;
            ItemCount = itemCount;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the number of sections.
        /// </summary>
        /// <value>The number of sections.</value>
        public int SectionCount
        {
            get
            {
                // Sections that have already been opened.
                int numberOfSections = currentSetSection + 1;
                if (currentSetItemIndex + 1 < Items.Count)
                {
                    //// Padding because there are at least 1 item left to flow. 
                    //// We calculate an estimated number of sections by taking average items per section.       
                    int remainingItems = Items.Count - currentSetItemIndex;
                    // Integer division, plus one for a partial section. Example: 10 items, index 3
                    // placed in section 1, average 3: remaining 7, 7 / 3 + 1 = 3, so 2 + 3 = 5
                    // sections.
                    numberOfSections += remainingItems / AverageItemsPerSection + 1;
                }

                return numberOfSections;
            }
        }

        private ReadOnlyCollection<ItemAbstraction> Items { get; set; }

        /// <summary>
        /// Gets the total number of items.
        /// </summary>
        /// <value>The item count.</value>
        public int ItemCount { get; private set; }

        /// <summary>
        /// Gets the average number of items per section.
        /// </summary>
        public int AverageItemsPerSection { get; private set; }

        #endregion

        /// <summary>
        /// Returns an enumerator that iterates through the enumeration.
        /// </summary>
        public IEnumerator<ItemAbstraction> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        /// <summary>
        /// Subroutine that sets the section affinity for an item.
        /// </summary>
        /// <param name="index">The index of the item, starting with zero.</param>
        /// <param name="section">The section.</param>
        public void SetItemSection(int index, int section)
        {
            //// Items should be flowed in the same order they were given. The index began at 0. 
            //// A section may not be more than 1 beyond the previous one. 
            //// Also index should be in the succession of the item that it delivered before (entry order).
            //// It also should be a critical region for multiple workers. 
            bool lockWasTaken = false;

            try
            {
                // The ref flag lets the finally block release the lock only if it was taken.
                Monitor.Enter(syncRoot, ref lockWasTaken);
                // Calls are accepted only in index order, and may open at most one new section.
                // Out-of-order, repeated or skipping calls are ignored without an error.
                if (section <= currentSetSection + 1 && index == currentSetItemIndex + 1)
                {
                    currentSetItemIndex++;
                    Items[index].Section = section;

                    //// to calculate the average
                    if (section == currentSetSection + 1)
                    {
                        currentSetSection = section;
                        if (section > 0)
                        {
                            // Example: index 6 opens section 2, so 6 items lie in sections 0 and
                            // 1, giving an average of 3. Section 0 is skipped so there is no
                            // division by zero.
                            AverageItemsPerSection = index / section;
                        }
                        itemsInCurrentSection = 1;
                    }
                    else
                    {
                        itemsInCurrentSection++;
                    }

                    // Zero-based position of the item within its section.
                    Items[index].SectionIndex = itemsInCurrentSection - 1;
                }
            }
            finally
            {
                if (lockWasTaken)
                {
                    Monitor.Exit(syncRoot);
                }
            }
        }

        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Collections.IEnumerator"/> object that can be used to iterate through the collection.
        /// </returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <summary>
        /// Retrieves the item at the specified index. 
        /// </summary>
        /// <param name="index">The index of the item.</param>
        public ItemAbstraction this[int index]
        {
            get { return Items[index]; }
        }
    }
}
