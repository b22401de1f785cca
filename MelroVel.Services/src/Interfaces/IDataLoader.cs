using MelroVel.Common.DataHolder;

namespace MelroVel.Services.Interfaces
{
    /// <summary>
    /// The store and the search engine over the loaded stock, as the wizards and results use them.
    /// </summary>
    public interface IDataLoader
    {
        Store Store { get; }

        ISearchEngine SearchEngine { get; }

        void Save();
    }
}
