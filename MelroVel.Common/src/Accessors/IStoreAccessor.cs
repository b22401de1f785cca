/*
 * Contract for store persistence: checking whether a store exists, creating and removing stores,
 * loading a store and its clients against a given Stock, saving client data, managing groups and
 * the stores in a group, and reading a store's first usage, which may be null.
 */
using System;
using System.Collections.Generic;
using MelroVel.Common.DataHolder;

namespace MelroVel.Common.Accessors
{
    public interface IStoreAccessor
    {
        bool IsExist(long storeId, string name);

        void CreateStore(Store store);

        void LoadStoreFromId(Store store, Stock stock);

        void LoadClients(Store store, Stock stock);

        void Synchronize(Store store);

        IList<Store> LoadStores();
        
        void PushData(Store store);

        void SaveClientsData(Store store);

        IList<Group> LoadGroups();

        void SaveGroup(Group group);

        IList<Store> LoadStoresFromGroup(long groupId, long excludedStoreId = -1);

        DateTime? GetFirstUsage(long storeId);

        void RemoveStore(long storeId);
    }
}
