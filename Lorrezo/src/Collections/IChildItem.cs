namespace Lorrezo.Collections
{
    /// <summary>
    /// Defines an item that has a parent
    /// </summary>
    public interface IChildItem<TParent> where TParent : class
    {
        /// <summary>
        /// Gets or sets the parent of the item
        /// </summary>
        TParent Parent { get; set; }
    }
}
