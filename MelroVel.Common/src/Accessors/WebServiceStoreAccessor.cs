namespace MelroVel.Common.Accessors
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    /// <summary>
    ///     Provide a way to reatrieve data and send data to the web service
    /// </summary>
    public class WebServiceStoreAccessor : IStoreAccessor
    {
        #region Fields

        /// <summary>
        ///     Client accessor to the web Service
        /// </summary>
        private ServiceReference.MelroVelServicesPortTypeClient webServiceClient;

        #endregion

        #region Public methods

        /// <summary>
        ///     Check if the name already exists on the web server
        /// </summary>
        /// <param name="storeId">The id of the store</param>
        /// <param name="name">Name store</param>
        /// <returns>True if the name already exists on the server</returns>
        public bool IsExist(long storeId, string name)
        {
            this.CheckClient();

            var storeResponse = this.webServiceClient.getStoreById(storeId);
            return storeResponse.a02_name == name;
        }

        /// <summary>
        ///     Create on the web server the store passed in parameter
        /// </summary>
        /// <param name="store">Store to create on the web server</param>
        /// <remarks>Also define the creation date of this store</remarks>
        public void CreateStore(DataHolder.Store store)
        {
            // One timestamp goes both into the request and onto the local store, so the
            // resynchronization date sent to the server and the one kept locally are identical.
            DateTime creationDate = DateTime.UtcNow;
            ServiceReference.StoreRequest storeRequest = ToStoreRequest(store, creationDate);

            this.CheckClient();
            long createdId = this.webServiceClient.createStore(storeRequest);

            // The long the server returns is cast to int. In the default unchecked context, ids
            // above int.MaxValue wrap around instead of throwing.
            store.ServerId = (int)createdId;
            // This is set only after createStore returns. If the call throws, the store keeps no
            // server id and no new date, and the next PushData tries to create it again.
            store.ResynchronizationDate = creationDate;
        }

        /// <summary>
        ///     Load the current store from the web server
        /// </summary>
        /// <param name="store">Store id</param>
        /// <param name="stock">Stock that will contain all the retrieved data</param>
        public void LoadStoreFromId(DataHolder.Store store, DataHolder.Stock stock)
        {
            this.CheckClient();

            // Load all basic information about the store (some of its basic information)
            ServiceReference.StoreResponse storeResponse = this.webServiceClient.getStoreById(store.ServerId);
            // AssignValues overwrites every basic field from the server, including ServerId and
            // the manager flag, and it also reloads the store's custom saddles and handlebars.
            AssignValues(store, storeResponse);

            // Load every clients associated with this store (some of its basic information) and everything related to clients
            LoadClients(store, stock);
            // The date is stamped after the clients, fits and models have all been loaded. If any
            // of those calls throws, the previous date is left in place.
            store.ResynchronizationDate = DateTime.UtcNow;
        }

        /// <summary>
        /// Synchronize store with the web server
        /// </summary>
        /// <param name="store">Store to synchronize</param>
        /// <remarks>Get the store information if their is one on the web server, check every basic information of the store and push local information on the web server</remarks>
        public void Synchronize(DataHolder.Store store)
        {
            this.CheckClient();

            // A ServerId of zero or less means the store has never been created on the server, so
            // there is nothing to fetch. PushData below will create it.
            if (store.ServerId > 0)
            {
                // Retrieve the store information from the web server
                var storeResponse = this.webServiceClient.getStoreById(store.ServerId);

                // Update the store with the server information if the store or the server is flagged as updated by the manager
                if (store.HasBeenUpdatedByManager || storeResponse.a14_isUpdatedByManager)
                {
                   // This copies the server's manager flag onto the store, and the next line
                   // clears it again.
                   this.AssignValues(store, storeResponse);
                }

                // The flag is cleared before PushData, so PushData always sends the client data
                // and SaveStore stamps the current UTC time instead of keeping the old date.
                store.HasBeenUpdatedByManager = false;
            }

            // Push data into web server
            this.PushData(store);
        }

        /// <summary>
        /// Load every store of the database
        /// </summary>
        /// <returns>Every store of the web server</returns>
        public IList<DataHolder.Store> LoadStores()
        {
            // The client is created here because LoadStores calls the service directly.
            this.CheckClient();
            List<DataHolder.Store> stores = new List<DataHolder.Store>();

            ServiceReference.StoreResponse[] storeResponses = this.webServiceClient.getStores();

            // If the service returns null, an empty list is returned instead of null.
            if(storeResponses != null)
            {
                foreach (var storeResponse in storeResponses)
                {
                    DataHolder.Store newStore = new DataHolder.Store();
                    // AssignValues also makes two extra service calls per store to load its custom
                    // parts.
                    AssignValues(newStore, storeResponse);

                    stores.Add(newStore);
                }
            }

            return stores;
        }

        /// <summary>
        /// Load every clients of the provided store
        /// </summary>
        /// <param name="store">Store where to retrieve clients</param>
        /// <param name="stock">Stock that will contain all the retrieved data from the web server</param>
        public void LoadClients(DataHolder.Store store, DataHolder.Stock stock)
        {
            this.CheckClient();
            ServiceReference.ClientResponse[] clientResponses = this.webServiceClient.getClients(store.ServerId);

            if (clientResponses != null)
            {
                foreach (var clientResponse in clientResponses)
                {
                    DataHolder.ClientInformation clientInformation = new DataHolder.ClientInformation
                    {
                        LastName = clientResponse.a03_lastName,
                        FirstName = clientResponse.a04_firstName,
                        BirthDate = AccessorHelper.ConvertDate(clientResponse.a06_birthDate),
                        IsMale = clientResponse.a07_isMale,
                        Email = clientResponse.a08_email,
                        PhoneNumber = clientResponse.a09_phone,
                        Address = clientResponse.a10_address,
                        City = clientResponse.a11_city,
                        ZipCode = clientResponse.a12_zipCode,
                        State = clientResponse.a13_state,
                        Country = clientResponse.a14_country,
                        CurrentBike = clientResponse.a15_currentBike,
                        Notes = clientResponse.a16_notes,
                        IsSubscribedToNewsLetter = clientResponse.a17_isSubscribed
                    };

                    DataHolder.Measurement measurement = new DataHolder.Measurement
                    {
                        Height = clientResponse.a18_height,
                        Inseam = clientResponse.a19_inseam,
                        ShoulderWidth = clientResponse.a20_shoulderWidth,
                        Torso = clientResponse.a21_torso,
                        ArmLength = clientResponse.a22_armLength
                    };

                    DataHolder.Client newClient = new DataHolder.Client
                    {
                        ServerId = (int)clientResponse.a01_clientId,
                        Number = (uint)clientResponse.a02_number,
                        ClientInformation = clientInformation,
                        Measurement = measurement,
                        CreationDate = AccessorHelper.ConvertDate(clientResponse.a05_creationDate),
                        IsHidden = clientResponse.a23_isHidden
                    };

                    // SingleOrDefault throws if two local clients share the same ServerId. A local
                    // client with the same ServerId is matched here.
                    var existingClient = store.Clients.SingleOrDefault(current => current.ServerId == newClient.ServerId);
                    if (existingClient == null)
                    {
                        store.Clients.Add(newClient);
                    }
                    else
                    {
                        // When the client already exists locally, the object just built from the
                        // server is discarded. The local client keeps its own information and
                        // measurements, and only its fits are merged.
                        newClient = existingClient;
                    }

                    // Fits are loaded into whichever instance is kept, so a local client gains the
                    // server's fits.
                    this.LoadFits(newClient, stock);
                    // The flag is cleared after loading so that data just read from the server is
                    // not pushed back by the next SaveClientsData. A local client keeps its flag, so
                    // its unsaved edits are still pushed.
                    if (existingClient == null)
                    {
                        newClient.HasChanged = false;
                    }
                }
            }
        }

        /// <summary>
        /// Load all groups from the server
        /// </summary>
        /// <returns>Every groups retrieved from the web server</returns>
        public IList<DataHolder.Group> LoadGroups()
        {
            // Returns an empty list, not null, when the service returns no groups.
            this.CheckClient();
            List<DataHolder.Group> groups = new List<DataHolder.Group>();

            var groupResponses = this.webServiceClient.getGroups();

            if(groupResponses != null)
            {
                foreach(var groupResponse in groupResponses)
                {
                    groups.Add(new DataHolder.Group
                    {
                        ServerId = groupResponse.a01_groupId,
                        Name = groupResponse.a02_name
                    });
                }
            }

            return groups;
        }

        /// <summary>
        /// Save a group and every stores attached to it
        /// </summary>
        /// <param name="group">Group to save</param>
        public void SaveGroup(DataHolder.Group group)
        {
            this.CheckClient();

            // Save the group itself
            if (group.ServerId < 0)
            {
                // The new id is stored before the loop because each store's GroupId is taken from
                // it.
                group.ServerId = this.webServiceClient.createGroup(ToGroupRequest(group));
            }
            else
            {
                this.webServiceClient.saveGroup(ToGroupRequest(group));
            }

            // Save every attached stores
            foreach (var store in group.Stores)
            {
                // Each store is flagged as updated by the manager. On its next PushData this skips
                // the client synchronization, and SaveStore keeps the store's existing
                // resynchronization date.
                store.HasBeenUpdatedByManager = true;
                store.GroupId = group.ServerId;

                // Each store gets its own UtcNow, so the stores of one group can carry slightly
                // different dates. The local ResynchronizationDate is not updated here.
                var storeRequest = ToStoreRequest(store, System.DateTime.UtcNow);
                // saveStore is called with false here, while SaveStore passes true.
                this.webServiceClient.saveStore(storeRequest, false);
            }
        }

        /// <summary>
        /// Load every stores attached to the provided group
        /// </summary>
        /// <param name="groupId">The if of the group where to retrieve stores</param>
        /// <param name="excludedStoreId">[Optional] The id of the store to exclude</param>
        /// <returns>Every stores associated with the provided group</returns>
        public IList<DataHolder.Store> LoadStoresFromGroup(long groupId, long excludedStoreId = -1)
        {
            this.CheckClient();
            List<DataHolder.Store> stores = new List<DataHolder.Store>();

            // First we need to get every store id
            var storeIds = this.webServiceClient.getStoresByGroup(groupId);

            if(storeIds != null)
            {
                foreach(var id in storeIds)
                {
                    // Only the excluded id is skipped. Every other id costs one getStoreById call
                    // plus the part loads in AssignValues.
                    if(id != excludedStoreId)
                    {
                        // Then we create the store object
                        DataHolder.Store store = new DataHolder.Store
                        {
                            ServerId = id
                        };

                        // And then we load the store
                        var storeResponse = this.webServiceClient.getStoreById(store.ServerId);
                        // AssignValues resets ServerId from the response, which replaces the id
                        // set just above.
                        this.AssignValues(store, storeResponse);

                        // We add the new store to the list
                        stores.Add(store);
                    }
                }
            }

            return stores;
        }

        /// <summary>
        /// Get the date of the first saved fit for a store
        /// </summary>
        /// <param name="storeId">Id of the store</param>
        /// <returns>Date of the first saved fit</returns>
        /// <remarks>Date is in UTC offset</remarks>
        public DateTime? GetFirstUsage(long storeId)
        {
            this.CheckClient();
            // Returns null when the service returns no date.
            return this.webServiceClient.getFirstUsage(storeId);
        }

        /// <summary>
        /// Remove a store from the web server
        /// </summary>
        /// <param name="storeId">Id of the store to remove</param>
        public void RemoveStore(long storeId)
        {
            this.CheckClient();
            this.webServiceClient.deleteStore(storeId);
        }

        /// <summary>
        ///     Push all store data to web server
        /// </summary>
        /// <param name="store">Store to save on the web server</param>
        /// <remarks>
        ///     Only clients that have been changed since the last recorded date and every fit and captured fit related to it will
        ///     be pushed, models with a more recent date too
        /// </remarks>
        public void PushData(DataHolder.Store store)
        {
            this.CheckClient();

            // If the store does not exists
            if (store.ServerId <= 0)
            {
                // CreateStore assigns ServerId before SaveStore runs. This order matters because
                // SaveStore attaches the custom parts using that id.
                this.CreateStore(store);
            }

            this.SaveStore(store);

            // Sync only if the store has not been modified at the central level
            if (!store.HasBeenUpdatedByManager)
            {
                this.SaveClientsData(store);
            }
        }

        /// <summary>
        /// Push every client data to web server for a specific store
        /// </summary>
        /// <param name="store">Store where to retrieve clients data</param>
        public void SaveClientsData(DataHolder.Store store)
        {
            this.CheckClient();
            foreach (DataHolder.Client client in store.Clients)
            {
                // A client's ServerId must be set before its fits are pushed, because ToFitRequest
                // sends client.ServerId as the owner id.
                if (client.ServerId <= 0)
                {
                    // The returned long is cast to int. Values above int.MaxValue wrap around.
                    client.ServerId = (int)this.CreateClient(client, store.ServerId);
                }
                else if (client.HasChanged)
                {
                    this.SaveClient(client, store.ServerId);
                }

                // The flag is cleared in both branches, and also for a newly created client, so it
                // is not sent twice.
                client.HasChanged = false;

                foreach (DataHolder.Fit fit in client.Fits)
                {
                    // Custom parts must get a server id before the fit is created or saved,
                    // because ToFitRequest sends Saddle.ServerId and Handlebar.ServerId. Parts
                    // that are not custom are never created here.
                    CreateSaddle(fit.FitConfiguration.Saddle);
                    CreateHandlebar(fit.FitConfiguration.Handlebar);

                    if (fit.ServerId <= 0)
                    {
                        // The fit's ServerId must be set before its captured fits are pushed,
                        // because they are sent with fit.ServerId.
                        fit.ServerId = (int)this.CreateFit(client, fit);
                    }
                    else if (fit.HasChanged)
                    {
                        // Custom parts are re-sent only when the fit itself is flagged as changed.
                        // A change to a part alone does not trigger a save.
                        SaveSaddle(fit.FitConfiguration.Saddle);
                        SaveHandlebar(fit.FitConfiguration.Handlebar);

                        this.SaveFit(client, fit);
                    }

                    fit.HasChanged = false;

                    // Captured fits are walked even when the fit is unchanged, since each carries
                    // its own HasChanged flag.
                    foreach (DataHolder.CapturedFit capturedFit in fit.CapturedFits)
                    {
                        // The parts of a captured fit are created before the request for the same
                        // reason as for fits: their server ids go into the request.
                        CreateSaddle(capturedFit.FitConfiguration.Saddle);
                        CreateHandlebar(capturedFit.FitConfiguration.Handlebar);

                        if (capturedFit.ServerId <= 0)
                        {
                            // The captured fit's ServerId must exist before its models are pushed,
                            // because models are sent with capturedFit.ServerId.
                            capturedFit.ServerId = (int)this.CreateCapturedFit(capturedFit, fit.ServerId);
                        }
                        else if (capturedFit.HasChanged)
                        {
                            this.SaveCapturedFitData(capturedFit, fit.ServerId);
                        }

                        capturedFit.HasChanged = false;

                        // Models are checked on every pass, with the same create-or-save rule
                        // keyed on ServerId and HasChanged.
                        foreach (DataHolder.BikeModel model in capturedFit.Models)
                        {
                            if (model.ServerId <= 0)
                            {
                                model.ServerId = this.CreateModel(capturedFit.ServerId, model);
                            }
                            else if (model.HasChanged)
                            {
                                this.SaveModel(capturedFit.ServerId, model);
                            }

                            model.HasChanged = false;
                        }
                    }
                }
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        ///     Retrieve store value from web server
        /// </summary>
        /// <param name="store">Store where to retrieve data</param>
        /// <param name="storeResponse">Response web server about the retrieved store</param>
        private static void LoadProviders(DataHolder.Store store, ServiceReference.StoreResponse storeResponse)
        {
            // A null or empty provider list from the server leaves the local ProviderIds
            // untouched. Only a non-empty list replaces them.
            if (storeResponse.a17_providerIds != null && storeResponse.a17_providerIds.Length > 0)
            {
                // Remove any additional providers on the store
                store.ProviderIds.Clear();
                foreach (long? providerId in storeResponse.a17_providerIds)
                {
                    // Null entries in the server list are skipped, so the local list can hold
                    // fewer ids than the server sent.
                    if (providerId != null)
                    {
                        store.ProviderIds.Add((long)providerId);
                    }
                }
            }
        }

        /// <summary>
        ///     Retrieve store value from web server
        /// </summary>
        /// <param name="store">Store where to retrieve data</param>
        /// <param name="storeResponse">Response web server about the retrieved store</param>
        private void AssignValues(DataHolder.Store store, ServiceReference.StoreResponse storeResponse)
        {
            // The server id is cast to int. Values above int.MaxValue wrap around.
            store.ServerId = (int)storeResponse.a01_storeId;
            store.Name = storeResponse.a02_name;
            store.Address = storeResponse.a03_address;
            store.City = storeResponse.a04_city;
            store.ZipCode = storeResponse.a05_zipCode;
            store.State = storeResponse.a06_state;
            store.Country = storeResponse.a07_country;
            store.Phone = storeResponse.a08_phone;
            store.ContactName = storeResponse.a09_contactName;
            store.ContactPhone = storeResponse.a10_contactPhone;
            store.ContactEmail = storeResponse.a11_contactEmail;
            store.SoftwareVersion = storeResponse.a12_version;
            store.ResynchronizationDate = AccessorHelper.ConvertDate(storeResponse.a13_resyncDate);
            // This copies the server flag, which then controls whether PushData sends the client
            // data.
            store.HasBeenUpdatedByManager = storeResponse.a14_isUpdatedByManager;
            store.IsUpdateAllowed = storeResponse.a15_isUpdateAllowed;
            store.IsLocked = storeResponse.a16_isLocked;
            LoadProviders(store, storeResponse);
            store.GroupId = storeResponse.a18_groupId;

            // Custom parts are reloaded on every assignment, which adds two service calls each
            // time.
            this.LoadPermanentParts(store);
        }

        /// <summary>
        ///     Load all permanent part from the web server
        /// </summary>
        /// <param name="store">Store where to retrieve data</param>
        private void LoadPermanentParts(DataHolder.Store store)
        {
            // Load all custom parts from web server
            var archivedHandlebars = this.webServiceClient.getHandlebarsByStoreId(store.ServerId);
            // A null result keeps the local custom handlebars. Any non-null result, even an empty
            // one, replaces the whole list.
            if (archivedHandlebars != null)
            {
                store.CustomHandlebars.Clear();
                foreach (var gfuHandlebar in archivedHandlebars)
                {
                    store.CustomHandlebars.Add(AccessorHelper.CreateHandlebar(gfuHandlebar));
                }
            }

            var archivedSaddles = this.webServiceClient.getSaddlesByStoreId(store.ServerId);
            // The same rule applies to saddles: null keeps the local list, and non-null replaces
            // it.
            if (archivedSaddles != null)
            {
                store.CustomSaddles.Clear();
                foreach (var gfuSaddle in archivedSaddles)
                {
                    store.CustomSaddles.Add(AccessorHelper.CreateSaddle(gfuSaddle));
                }
            }
        }

        /// <summary>
        ///     Load client from web server
        /// </summary>
        /// <param name="client">Client where to retrieve data</param>
        /// <param name="stock">Stock where to save handlebar, saddle and related captured fit and bikes information</param>
        private void LoadFits(DataHolder.Client client, DataHolder.Stock stock)
        {
            var fitResponses = this.webServiceClient.getFits(client.ServerId);

            if (fitResponses != null)
            {
                foreach (var fitResponse in fitResponses)
                {
                    DataHolder.FitInformation fitInformation = new DataHolder.FitInformation
                    {
                        Title = fitResponse.a04_title,
                        OperatorName = fitResponse.a05_operatorName,
                        Flexibility = (Models.Enums.Flexibility)fitResponse.a06_flexibility,
                        FitType = (DataHolder.Enums.FitType)fitResponse.a07_fitType
                    };

                    // Get saddle
                    var saddle = stock.Saddles.FirstOrDefault(stockSaddle => stockSaddle.ServerId == fitResponse.a13_saddleId);
                    if (saddle == null)
                    {
                        saddle = AccessorHelper.LoadSaddle(this.webServiceClient, fitResponse.a13_saddleId);
                    }

                    // Get handlebar
                    var handlebar = stock.Handlebars.FirstOrDefault(stockHandlebar => stockHandlebar.ServerId == fitResponse.a14_handlebarId);
                    if (handlebar == null)
                    {
                        handlebar = AccessorHelper.LoadHandlebar(this.webServiceClient, fitResponse.a14_handlebarId);
                    }

                    DataHolder.FitConfiguration fitConfiguration = new DataHolder.FitConfiguration
                                                                   {
                                                                       CrankLength = fitResponse.a09_crankLength,
                                                                       BracketPosition = (DataHolder.Enums.BracketPosition)fitResponse.a10_bracketPosition,
                                                                       Saddle = saddle,
                                                                       Handlebar = handlebar
                                                                   };

                    DataHolder.Fit newFit = new DataHolder.Fit
                    {
                        ServerId = (int)fitResponse.a01_fitId,
                        Number = (uint)fitResponse.a02_number,
                        CreationDate = AccessorHelper.ConvertDate(fitResponse.a03_creationDate),
                        FitInformation = fitInformation,
                        FitMode = (DataHolder.Enums.FitMode)fitResponse.a08_fitMode,
                        IsHidden = fitResponse.a11_isHidden,
                        FitConfiguration = fitConfiguration
                    };

                    // The match is made on ServerId, as the local Id is never sent. If a match is
                    // found, the newly built fit is discarded and the local one keeps its
                    // configuration.
                    var existingFit = client.Fits.SingleOrDefault(current => current.ServerId == newFit.ServerId);
                    if (existingFit == null)
                    {
                        client.Fits.Add(newFit);
                    }
                    else
                    {
                        newFit = existingFit;
                    }

                    // Captured fits are loaded into the instance that is kept, whether it is local
                    // or new. A local fit keeps its flag, so its unsaved edits are still pushed.
                    this.LoadCapturedFits(newFit, stock);
                    if (existingFit == null)
                    {
                        newFit.HasChanged = false;
                    }
                }
            }
        }

        /// <summary>
        ///     Load fit from web server
        /// </summary>
        /// <param name="fit">Fit where to retrieve data</param>
        /// <param name="stock">Stock where to save every bike components information</param>
        private void LoadCapturedFits(DataHolder.Fit fit, DataHolder.Stock stock)
        {
            var capturedFitResponses = this.webServiceClient.getCapturedFits(fit.ServerId);

            if (capturedFitResponses != null)
            {
                foreach (var capturedFitResponse in capturedFitResponses)
                {
                    // Unlike LoadFits, captured fits always fetch their parts from the service and
                    // never look in the stock, costing two calls per captured fit.
                    var saddle = AccessorHelper.LoadSaddle(this.webServiceClient, capturedFitResponse.a15_saddleId);
                    var handlebar = AccessorHelper.LoadHandlebar(this.webServiceClient, capturedFitResponse.a16_handlebarId);

                    DataHolder.CapturedFit newCapturedFit = new DataHolder.CapturedFit
                    {
                        ServerId = (int)capturedFitResponse.a01_capturedFitId,
                        Name = capturedFitResponse.a02_name,
                        Positions = new DataHolder.GfuPosition
                        {
                            SaddlePosition = new Lorrezo.Geometry.Coordinate(capturedFitResponse.a03_sx, capturedFitResponse.a04_sy),
                            HandleBarPosition = new Lorrezo.Geometry.Coordinate(capturedFitResponse.a05_hx, capturedFitResponse.a06_hy)
                        },
                        IsFinalized = capturedFitResponse.a07_isFinalized,
                        IsSelected = capturedFitResponse.a08_isSelected,
                        FitConfiguration = new DataHolder.FitConfiguration
                        {
                            Saddle = saddle,
                            Handlebar = handlebar,
                            CrankLength = capturedFitResponse.a09_crankLength,
                            BracketPosition = (DataHolder.Enums.BracketPosition)capturedFitResponse.a10_bracketPosition
                        },
                        Notes = capturedFitResponse.a11_notes,
                        ImagePath = capturedFitResponse.a12_imagePath,
                        IsHidden = capturedFitResponse.a13_isHidden,
                        HasChanged = false
                    };

                    // An existing captured fit with the same ServerId is kept in the list, the new
                    // object is not added, and the models go into the one kept.
                    var existingCapturedFit = fit.CapturedFits.Find(current => current.ServerId == newCapturedFit.ServerId);
                    if (existingCapturedFit == null)
                    {
                        fit.CapturedFits.Add(newCapturedFit);
                    }
                    else
                    {
                        newCapturedFit = existingCapturedFit;
                    }

                    // Models are requested with the ServerId from the response.
                    var modelResponses = this.webServiceClient.getModels(newCapturedFit.ServerId);
                    if (modelResponses != null)
                    {
                        foreach (var modelResponse in modelResponses)
                        {
                            DataHolder.BikeModel newModel = new DataHolder.BikeModel();
                            newModel.ServerId = modelResponse.a01_modelId;
                            newModel.ModelPositions = new DataHolder.GfuPosition
                                                      {
                                                          HandleBarPosition = new Lorrezo.Geometry.Coordinate(modelResponse.a02_modelHx, modelResponse.a03_modelHy),
                                                          SaddlePosition = new Lorrezo.Geometry.Coordinate(modelResponse.a04_modelSx, modelResponse.a05_modelSy)
                                                      };
                            newModel.SpacersHeight = modelResponse.a06_spacer;
                            newModel.SeatPostHeight = modelResponse.a07_seatPostHeight;
                            newModel.IsHidden = modelResponse.a08_isHidden;
                            // FirstOrDefault leaves Frame, Stem or SeatPost null when the stock
                            // holds no part with that server id.
                            newModel.Frame = stock.Frames.FirstOrDefault(frame => frame.ServerId == modelResponse.a09_frameId);
                            newModel.Stem = stock.Stems.FirstOrDefault(stem => stem.ServerId == modelResponse.a10_stemId);
                            newModel.SeatPost = stock.SeatPosts.FirstOrDefault(seatPost => seatPost.ServerId == modelResponse.a11_seatPostId);
                            // The flag is cleared so that models just loaded from the server are
                            // not pushed back.
                            newModel.HasChanged = false;

                            if (!newCapturedFit.Models.Exists(current => current.ServerId == newModel.ServerId))
                            {
                                newCapturedFit.Models.Add(newModel);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///     Push a new client to the web server
        /// </summary>
        /// <param name="client">Client to push</param>
        /// <param name="storeId">Store id of the client to create</param>
        /// <returns>The server id of the newly created client</returns>
        private long CreateClient(DataHolder.Client client, long storeId)
        {
            ServiceReference.ClientRequest clientRequest = ToClientRequest(client, storeId);
            return this.webServiceClient.createClient(clientRequest);
        }

        /// <summary>
        ///     Push a new custom saddle to the web server
        /// </summary>
        /// <param name="saddle">Saddle to push</param>
        private void CreateSaddle(DataHolder.Saddle saddle)
        {
            // Only custom saddles without a server id are created. Catalogue saddles, and saddles
            // already created, are left as they are.
            if (saddle.IsCustom && saddle.ServerId <= 0)
            {
                // Create the custom saddle
                saddle.ServerId = (int)this.webServiceClient.createSaddle(AccessorHelper.ToSaddleRequest(saddle));
            }
        }

        /// <summary>
        ///     Push a new custom handlebar to the web server
        /// </summary>
        /// <param name="handlebar">Handlebar to push</param>
        private void CreateHandlebar(DataHolder.Handlebar handlebar)
        {
            // Same rule as for saddles: only custom handlebars without a server id are created.
            if (handlebar.IsCustom && handlebar.ServerId <= 0)
            {
                // Create the custom handlebar
                handlebar.ServerId = (int)this.webServiceClient.createHandlebar(AccessorHelper.ToHandleBarRequest(handlebar));
            }
        }

        /// <summary>
        ///     Push a new Fit to the web server
        /// </summary>
        /// <param name="client">Client attach to the current fit</param>
        /// <param name="fit">Fit to push</param>
        /// <returns>The server id of the newly created fit</returns>
        /// <remarks>The creation date is provided in UTC offset</remarks>
        private long CreateFit(DataHolder.Client client, DataHolder.Fit fit)
        {
            ServiceReference.FitRequest fitRequest = ToFitRequest(client, fit);
            return this.webServiceClient.createFit(fitRequest);
        }

        /// <summary>
        ///     Push a new captured fit to the web server
        /// </summary>
        /// <param name="capturedFit">Captured fit to push</param>
        /// <param name="fitId">Fit id associated with the captured fit</param>
        /// <returns>The server id of the captured fit</returns>
        private long CreateCapturedFit(DataHolder.CapturedFit capturedFit, long fitId)
        {
            ServiceReference.CapturedFitRequest capturedFitRequest = ToCapturedFitRequest(capturedFit, fitId);

            return this.webServiceClient.createCapturedFit(capturedFitRequest);
        }

        /// <summary>
        ///     Push a new model to the web server
        /// </summary>
        /// <param name="bikeModel">The new bike model to create</param>
        /// <param name="capturedFitId">The capturedFit id</param>
        /// <returns>The created model id</returns>
        /// <remarks>It will not update a current model even if its content has been modified</remarks>
        private int CreateModel(long capturedFitId, DataHolder.BikeModel bikeModel)
        {
            ServiceReference.ModelRequest modelRequest = ToModelRequest(capturedFitId, bikeModel);

            // The returned long is cast to int. Values above int.MaxValue wrap around.
            return (int)this.webServiceClient.createModel(modelRequest);
        }

        /// <summary>
        ///     Save the store to the web server
        /// </summary>
        /// <param name="store">Store to save</param>
        /// <remarks>This method also saves every custom saddle and handlebar of the store</remarks>
        private void SaveStore(DataHolder.Store store)
        {
            // By default the store is stamped with the current UTC time.
            DateTime resynchronizationDate = DateTime.UtcNow;

            // If the store has been updated by manager, we keep its current resynchronization date
            if (store.HasBeenUpdatedByManager)
            {
                // A manager-updated store keeps the date it already has.
                resynchronizationDate = store.ResynchronizationDate;
            }

            ServiceReference.StoreRequest storeRequest = ToStoreRequest(store, resynchronizationDate);

            this.webServiceClient.saveStore(storeRequest, true);
            // The local date is set only after saveStore returns, so a failed call leaves the old
            // date in place.
            store.ResynchronizationDate = resynchronizationDate;

            // Save every custom saddles of this store to the server
            foreach (var saddle in store.CustomSaddles)
            {
                // Store-level custom saddles are created with createPermanentSaddle and the
                // store's ServerId, which must already exist. That is why PushData runs
                // CreateStore first.
                if (saddle.ServerId <= 0)
                {
                    saddle.ServerId = (int)this.webServiceClient.createPermanentSaddle(store.ServerId, AccessorHelper.ToSaddleRequest(saddle));
                }
                else
                {
                    // Every existing store saddle is re-sent on each save, whether or not it has
                    // changed.
                    this.webServiceClient.saveSaddle(AccessorHelper.ToSaddleRequest(saddle));
                }
            }

            // Save every custom handlebars of this store to the server
            foreach (var handlebar in store.CustomHandlebars)
            {
                // Handlebars follow the same rule: create them against the store when they have no
                // id, and re-send them every time otherwise.
                if (handlebar.ServerId <= 0)
                {
                    handlebar.ServerId = (int)this.webServiceClient.createPermanentHandlebar(store.ServerId, AccessorHelper.ToHandleBarRequest(handlebar));
                }
                else
                {
                    this.webServiceClient.saveHandlebar(AccessorHelper.ToHandleBarRequest(handlebar));
                }
            }
        }

        /// <summary>
        ///     Push a new client to the web server
        /// </summary>
        /// <param name="client">Client to push</param>
        /// <param name="storeId">Store id of the client to save</param>
        /// <remarks>The creation date is provided in UTC offset</remarks>
        private void SaveClient(DataHolder.Client client, long storeId)
        {
            ServiceReference.ClientRequest clientRequest = ToClientRequest(client, storeId);

            this.webServiceClient.saveClient(clientRequest);
        }

        /// <summary>
        ///     Push a custom saddle to the web server
        /// </summary>
        /// <param name="saddle">Saddle to push</param>
        private void SaveSaddle(DataHolder.Saddle saddle)
        {
            // Catalogue saddles are never sent. Only custom ones are saved.
            if (saddle.IsCustom)
            {
                // Save the custom saddle
                this.webServiceClient.saveSaddle(AccessorHelper.ToSaddleRequest(saddle));
            }
        }

        /// <summary>
        ///     Push a custom handlebar to the web server
        /// </summary>
        /// <param name="handlebar">Handlebar to push</param>
        private void SaveHandlebar(DataHolder.Handlebar handlebar)
        {
            // Catalogue handlebars are never sent. Only custom ones are saved.
            if (handlebar.IsCustom)
            {
                // Save the custom handlebar
                this.webServiceClient.saveHandlebar(AccessorHelper.ToHandleBarRequest(handlebar));
            }
        }

        /// <summary>
        ///     Push a new Fit to the web server
        /// </summary>
        /// <param name="client">Client attach to the current fit</param>
        /// <param name="fit">Fit to push</param>
        private void SaveFit(DataHolder.Client client, DataHolder.Fit fit)
        {
            ServiceReference.FitRequest fitRequest = ToFitRequest(client, fit);

            this.webServiceClient.saveFit(fitRequest);
        }

        /// <summary>
        ///     Save captured fit data to the web server
        /// </summary>
        /// <param name="capturedFit">Captured fit where to retrieve data</param>
        /// <param name="fitId">Fit id associated with the captured fit</param>
        /// <remarks>The creation date is provided in UTC offset</remarks>
        private void SaveCapturedFitData(DataHolder.CapturedFit capturedFit, long fitId)
        {
            ServiceReference.CapturedFitRequest capturedFitRequest = ToCapturedFitRequest(capturedFit, fitId);

            this.webServiceClient.saveCapturedFit(capturedFitRequest);
        }

        /// <summary>
        ///     Push a model to the web server
        /// </summary>
        /// <param name="bikeModel">Model to push</param>
        /// <param name="capturedFitId">Captured fit id associated with the model</param>
        private void SaveModel(long capturedFitId, DataHolder.BikeModel bikeModel)
        {
            ServiceReference.ModelRequest modelRequest = ToModelRequest(capturedFitId, bikeModel);

            this.webServiceClient.updateModel(modelRequest);
        }

        /// <summary>
        ///     Convert store to store request
        /// </summary>
        /// <param name="store">Store to convert</param>
        /// <param name="resynchronizationDate">The new resynchronization date</param>
        /// <returns>The store request</returns>
        private static ServiceReference.StoreRequest ToStoreRequest(DataHolder.Store store, DateTime resynchronizationDate)
        {
            // Numbers are formatted with InvariantCulture so the decimal separator does not depend
            // on the machine's locale. bool.ToString gives "True" or "False".
            return new ServiceReference.StoreRequest
            {
                a01_storeId = store.ServerId.ToString(CultureInfo.InvariantCulture),
                a02_name = store.Name,
                a03_address = store.Address,
                a04_city = store.City,
                a05_zipCode = store.ZipCode,
                a06_state = store.State,
                a07_country = store.Country,
                a08_phone = store.Phone,
                a09_contactName = store.ContactName,
                a10_contactPhone = store.ContactPhone,
                a11_contactEmail = store.ContactEmail,
                a12_version = store.SoftwareVersion,
                a13_resyncDate = AccessorHelper.ConvertDate(resynchronizationDate),
                a14_isUpdatedByManager = store.HasBeenUpdatedByManager.ToString(),
                a15_isUpdateAllowed = store.IsUpdateAllowed.ToString(),
                a16_isLocked = store.IsLocked.ToString(),
                a17_providerIds = store.ProviderIds.Select(id => id.ToString(CultureInfo.InvariantCulture)).ToArray(),
                a18_groupId = store.GroupId.ToString(CultureInfo.InvariantCulture)
            };
        }

        /// <summary>
        /// Convert a group into a group request
        /// </summary>
        /// <param name="group">Group where to retrieve data</param>
        /// <returns>Request group object</returns>
        private static ServiceReference.GroupRequest ToGroupRequest(DataHolder.Group group)
        {
            return new ServiceReference.GroupRequest
            {
                a01_groupId = group.ServerId.ToString(CultureInfo.InvariantCulture),
                a02_name = group.Name
            };
        }

        /// <summary>
        ///     Convert client to client request
        /// </summary>
        /// <param name="client">Client to convert</param>
        /// <param name="storeId">The store id where to clients will be attached</param>
        /// <returns>The client request</returns>
        private static ServiceReference.ClientRequest ToClientRequest(DataHolder.Client client, long storeId)
        {
            return new ServiceReference.ClientRequest
            {
                a01_clientId = client.ServerId.ToString(CultureInfo.InvariantCulture),
                a02_number = client.Number.ToString(CultureInfo.InvariantCulture),
                a03_lastName = client.ClientInformation.LastName,
                a04_firstName = client.ClientInformation.FirstName,
                a05_creationDate = AccessorHelper.ConvertDate(client.CreationDate),
                a06_birthDate = AccessorHelper.ConvertDate(client.ClientInformation.BirthDate),
                a07_isMale = client.ClientInformation.IsMale.ToString(),
                a08_email = client.ClientInformation.Email,
                a09_phone = client.ClientInformation.PhoneNumber,
                a10_address = client.ClientInformation.Address,
                a11_city = client.ClientInformation.City,
                a12_zipCode = client.ClientInformation.ZipCode,
                a13_state = client.ClientInformation.State,
                a14_country = client.ClientInformation.Country,
                a15_currentBike = client.ClientInformation.CurrentBike,
                a16_notes = client.ClientInformation.Notes,
                a17_isSubscribed = client.ClientInformation.IsSubscribedToNewsLetter.ToString(),
                a18_height = client.Measurement.Height.ToString(CultureInfo.InvariantCulture),
                a19_inseam = client.Measurement.Inseam.ToString(CultureInfo.InvariantCulture),
                a20_shoulderWidth = client.Measurement.ShoulderWidth.ToString(CultureInfo.InvariantCulture),
                a21_torso = client.Measurement.Torso.ToString(CultureInfo.InvariantCulture),
                a22_armLength = client.Measurement.ArmLength.ToString(CultureInfo.InvariantCulture),
                a23_isHidden = client.IsHidden.ToString(),
                a24_storeId = storeId.ToString(CultureInfo.InvariantCulture)
            };
        }

        /// <summary>
        ///     Convert fit to fit request
        /// </summary>
        /// <param name="client">Client attach to the fit</param>
        /// <param name="fit">Fit to convert</param>
        /// <returns>The fit request</returns>
        private static ServiceReference.FitRequest ToFitRequest(DataHolder.Client client, DataHolder.Fit fit)
        {
            DataHolder.FitInformation fitInformation = fit.FitInformation;
            DataHolder.FitConfiguration fitConfiguration = fit.FitConfiguration;

            return new ServiceReference.FitRequest
            {
                a01_fitId = fit.ServerId.ToString(CultureInfo.InvariantCulture),
                a02_number = fit.Number.ToString(CultureInfo.InvariantCulture),
                a03_creationDate = AccessorHelper.ConvertDate(fit.CreationDate),
                a04_title = fitInformation.Title,
                a05_operatorName = fitInformation.OperatorName,
                a06_flexibility = ((int)fit.FitInformation.Flexibility).ToString(CultureInfo.InvariantCulture),
                a07_fitType = ((int)fitInformation.FitType).ToString(CultureInfo.InvariantCulture),
                a08_fitMode = ((int)fit.FitMode).ToString(CultureInfo.InvariantCulture),
                a09_crankLength = fitConfiguration.CrankLength.ToString(CultureInfo.InvariantCulture),
                a10_bracketPosition = ((int)fitConfiguration.BracketPosition).ToString(CultureInfo.InvariantCulture),
                a11_IsHidden = fit.IsHidden.ToString(),
                a12_clientId = client.ServerId.ToString(CultureInfo.InvariantCulture),
                a13_saddleId = fitConfiguration.Saddle.ServerId.ToString(CultureInfo.InvariantCulture),
                a14_handlebarId = fitConfiguration.Handlebar.ServerId.ToString(CultureInfo.InvariantCulture)
            };
        }

        /// <summary>
        ///     Convert captured fit to captured fit request
        /// </summary>
        /// <param name="capturedFit">Captured fit to convert</param>
        /// <param name="fitId">The fit id associated with this captured fit</param>
        /// <returns>The captured fit request</returns>
        private static ServiceReference.CapturedFitRequest ToCapturedFitRequest(DataHolder.CapturedFit capturedFit, long fitId)
        {
            DataHolder.FitConfiguration fitConfiguration = capturedFit.FitConfiguration;

            return new ServiceReference.CapturedFitRequest
            {
                a01_capturedFitId = capturedFit.ServerId.ToString(CultureInfo.InvariantCulture),
                a02_name = capturedFit.Name,
                a03_sx = capturedFit.Positions.SaddlePosition.X.ToString(CultureInfo.InvariantCulture),
                a04_sy = capturedFit.Positions.SaddlePosition.Y.ToString(CultureInfo.InvariantCulture),
                a05_hx = capturedFit.Positions.HandleBarPosition.X.ToString(CultureInfo.InvariantCulture),
                a06_hy = capturedFit.Positions.HandleBarPosition.Y.ToString(CultureInfo.InvariantCulture),
                a07_isFinalized = capturedFit.IsFinalized.ToString(),
                a08_isSelected = capturedFit.IsSelected.ToString(),
                a09_crankLength = fitConfiguration.CrankLength.ToString(CultureInfo.InvariantCulture),
                a10_bracketPosition = ((int)fitConfiguration.BracketPosition).ToString(CultureInfo.InvariantCulture),
                a11_notes = capturedFit.Notes,
                a12_imagePath = capturedFit.ImagePath,
                a13_isHidden = capturedFit.IsHidden.ToString(),
                a14_fitId = fitId.ToString(CultureInfo.InvariantCulture),
                a15_saddleId = fitConfiguration.Saddle.ServerId.ToString(CultureInfo.InvariantCulture),
                a16_handlebarId = fitConfiguration.Handlebar.ServerId.ToString(CultureInfo.InvariantCulture)
            };
        }

        /// <summary>
        ///     Convert model to model request
        /// </summary>
        /// <param name="bikeModel">Model to convert</param>
        /// <param name="capturedFitId">Captured fit id associated with the model</param>
        /// <returns>The model request</returns>
        private static ServiceReference.ModelRequest ToModelRequest(long capturedFitId, DataHolder.BikeModel bikeModel)
        {
            return new ServiceReference.ModelRequest
                                                         {
                                                            a01_modelId = bikeModel.ServerId.ToString(CultureInfo.InvariantCulture),
                                                            a02_modelHx = bikeModel.ModelPositions.HandleBarPosition.X.ToString(CultureInfo.InvariantCulture),
                                                            a03_modelHy = bikeModel.ModelPositions.HandleBarPosition.Y.ToString(CultureInfo.InvariantCulture),
                                                            a04_modelSx = bikeModel.ModelPositions.SaddlePosition.X.ToString(CultureInfo.InvariantCulture),
                                                            a05_modelSy = bikeModel.ModelPositions.SaddlePosition.Y.ToString(CultureInfo.InvariantCulture),
                                                            a06_spacer = bikeModel.SpacersHeight.ToString(CultureInfo.InvariantCulture),
                                                            a07_seatPostHeight = bikeModel.SeatPostHeight.ToString(CultureInfo.InvariantCulture),
                                                            a08_isHidden = bikeModel.IsHidden.ToString(CultureInfo.InvariantCulture),
                                                            a09_frameId = bikeModel.Frame.ServerId.ToString(CultureInfo.InvariantCulture),
                                                            a10_stemId = bikeModel.Stem.ServerId.ToString(CultureInfo.InvariantCulture),
                                                            a11_seatPostId = bikeModel.SeatPost.ServerId.ToString(CultureInfo.InvariantCulture),
                                                            a12_capturedFitId = capturedFitId.ToString(CultureInfo.InvariantCulture)
                                                         };
        }

        /// <summary>
        ///     Check if we have already established a connection with the web server, if not, then we create it
        /// </summary>
        private void CheckClient()
        {
            // The service client is created lazily, once, and then reused by every later call on
            // this accessor.
            if (this.webServiceClient == null)
            {
                this.webServiceClient = new ServiceReference.MelroVelServicesPortTypeClient();
            }
        }

        #endregion
    }
}
