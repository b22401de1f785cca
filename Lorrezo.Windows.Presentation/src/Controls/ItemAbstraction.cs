namespace Lorrezo.Windows.Presentation.Controls
{
    /// <summary>
    /// Represents an item of a <see cref="WrapPanelAbstraction" /> with its section affinity.
    /// </summary>
    public class ItemAbstraction
    {
        private readonly WrapPanelAbstraction panel;
        private int section = -1;
        private int sectionIndex = -1;

        /// <summary>
        /// Initializes a new instance of the <see cref="ItemAbstraction"/> class.
        /// </summary>
        /// <param name="panel">The panel abstraction that holds the item.</param>
        /// <param name="index">The index of the item, starting with zero.</param>
        public ItemAbstraction(WrapPanelAbstraction panel, int index)
        {
            this.panel = panel;
            this.Index = index;
        }

        /// <summary>
        /// Gets the index of the item.
        /// </summary>
        public int Index { get; private set; }

        /// <summary>
        /// Gets or sets the section of the item. Until it is set, it is estimated from the average
        /// number of items per section.
        /// </summary>
        public int Section
        {
            get { return section == -1 ? Index / panel.AverageItemsPerSection : section; }
            set { section = value; }
        }

        /// <summary>
        /// Gets or sets the position of the item within its section. Until it is set, it is
        /// estimated from the average number of items per section.
        /// </summary>
        public int SectionIndex
        {
            get { return sectionIndex == -1 ? Index % panel.AverageItemsPerSection : sectionIndex; }
            set { sectionIndex = value; }
        }
    }
}
