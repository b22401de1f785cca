using System;
using MelroVel.BikeDiscovery.Configurations;
using MelroVel.Services.Interfaces;
using Lorrezo;

namespace MelroVel.BikeDiscovery.Models
{
    /// <summary>
    /// The data loader as the program uses it: the application configuration and the loading of
    /// the server configuration, stock and store.
    /// </summary>
    public interface IBikeDiscoveryDataLoader : IDataLoader
    {
        event EventHandler<GenericEventArgs<string>> ErrorOccurredEvent;

        ApplicationConfiguration ApplicationConfiguration { get; }

        void LoadApplicationConfiguration();

        void SaveApplicationConfiguration();

        void LoadData();
    }
}
