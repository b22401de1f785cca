// Stand-in: a local replacement of the MelroVel web service (SOAP, contract MelroVelServicesPortType),
// which cannot be had. It keeps in memory what the create and save calls send, answers the get calls
// from it, and raises the contract's fault for an unknown id.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using MelroVel.Common.ServiceReference;

namespace MelroVel.WebService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class MelroVelServices : MelroVelServicesPortType
    {
        private const string DateFormat = "MM/dd/yyyy hh:mm:ss tt";

        // Rows by request type, then by id; each row is the request last sent for that id.
        private readonly Dictionary<Type, SortedDictionary<long, object>> tables = new Dictionary<Type, SortedDictionary<long, object>>();

        // Custom parts kept for a store (part id to store id).
        private readonly Dictionary<long, long> permanentParts = new Dictionary<long, long>();

        private ConfigurationRequest configuration;

        private long nextId = 1;

        #region Storage

        private SortedDictionary<long, object> Table(Type type)
        {
            SortedDictionary<long, object> table;
            if (!tables.TryGetValue(type, out table))
            {
                table = new SortedDictionary<long, object>();
                tables[type] = table;
            }
            return table;
        }

        private static long IdOf(object request)
        {
            // The id is the first field of every request (a01_...Id).
            return long.Parse((string)request.GetType().GetProperties()[0].GetValue(request, null), CultureInfo.InvariantCulture);
        }

        private long Create(object request)
        {
            long id = nextId++;
            request.GetType().GetProperties()[0].SetValue(request, id.ToString(CultureInfo.InvariantCulture), null);
            Table(request.GetType())[id] = request;
            return id;
        }

        private EmptyResponse Save(object request)
        {
            Find(request.GetType(), IdOf(request));
            Table(request.GetType())[IdOf(request)] = request;
            return new EmptyResponse();
        }

        private EmptyResponse Delete(Type type, long id)
        {
            Find(type, id);
            Table(type).Remove(id);
            return new EmptyResponse();
        }

        private object Find(Type type, long id)
        {
            object request;
            if (!Table(type).TryGetValue(id, out request))
            {
                throw new FaultException<MelroVelServicesDataBaseException>(
                    new MelroVelServicesDataBaseException { DataBaseException = new DataBaseException() },
                    string.Format(CultureInfo.InvariantCulture, "No {0} with id {1}.", type.Name, id));
            }
            return request;
        }

        private TResponse Get<TRequest, TResponse>(long id) where TResponse : new()
        {
            return Map<TResponse>(Find(typeof(TRequest), id));
        }

        private TResponse[] All<TRequest, TResponse>(Func<TRequest, bool> filter) where TResponse : new()
        {
            return Table(typeof(TRequest)).Values.Cast<TRequest>().Where(filter).Select(request => Map<TResponse>(request)).ToArray();
        }

        private bool IsPermanent(object part, long storeId)
        {
            long owner;
            return permanentParts.TryGetValue(IdOf(part), out owner) && owner == storeId;
        }

        private static bool Is(string field, long id)
        {
            return field == id.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Builds a response from the request text fields of the same name.
        /// </summary>
        private static TResponse Map<TResponse>(object request) where TResponse : new()
        {
            TResponse response = new TResponse();
            foreach (var source in request.GetType().GetProperties())
            {
                var target = typeof(TResponse).GetProperties().FirstOrDefault(property => string.Equals(property.Name, source.Name, StringComparison.OrdinalIgnoreCase));
                object value = source.GetValue(request, null);
                if (target == null || value == null)
                {
                    continue;
                }
                target.SetValue(response, Convert(value, target.PropertyType), null);
                var specified = typeof(TResponse).GetProperty(target.Name + "Specified");
                if (specified != null)
                {
                    specified.SetValue(response, true, null);
                }
            }
            return response;
        }

        private static object Convert(object value, Type type)
        {
            if (type.IsArray)
            {
                string[] values = (string[])value;
                Array result = Array.CreateInstance(type.GetElementType(), values.Length);
                for (int index = 0; index < values.Length; index++)
                {
                    result.SetValue(Convert(values[index], type.GetElementType()), index);
                }
                return result;
            }
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(DateTime))
            {
                return DateTime.ParseExact((string)value, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
            }
            return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        private static int[] Ints(string[] values)
        {
            return values.Select(value => int.Parse(value, CultureInfo.InvariantCulture)).ToArray();
        }

        #endregion

        #region Configuration and unit configurations

        public getConfigurationResponse getConfiguration(getConfigurationRequest request)
        {
            if (configuration == null)
            {
                Find(typeof(ConfigurationRequest), 0);
            }
            return new getConfigurationResponse(Map<ConfigurationResponse>(configuration));
        }

        public saveConfigurationResponse saveConfiguration(saveConfigurationRequest request)
        {
            configuration = request.configurationRequest;
            return new saveConfigurationResponse(new EmptyResponse());
        }

        public getUnitConfigurationsResponse getUnitConfigurations(getUnitConfigurationsRequest request)
        {
            return new getUnitConfigurationsResponse(Table(typeof(UnitConfigurationRequest)).Values.Cast<UnitConfigurationRequest>().Select(unit =>
            {
                UnitConfigurationResponse response = Map<UnitConfigurationResponse>(unit);
                int[] indexes = Ints(unit.a07_indexes), partTypes = Ints(unit.a08_partTypes), orientations = Ints(unit.a09_orientations);
                int[] offsets = Ints(unit.a10_offsets), lengths = Ints(unit.a11_lengths), lengthsInFlank = Ints(unit.a12_lengthsInFlank);
                response.a07_motors = indexes.Select((index, position) => new Motor
                {
                    index = index,
                    partType = partTypes[position],
                    orientation = orientations[position],
                    offset = offsets[position],
                    length = lengths[position],
                    angle = float.Parse(unit.a13_angles[position], CultureInfo.InvariantCulture),
                    lengthInFlank = lengthsInFlank[position]
                }).ToArray();
                return response;
            }).ToArray());
        }

        public createUnitConfigurationResponse createUnitConfiguration(createUnitConfigurationRequest request)
        {
            return new createUnitConfigurationResponse(Create(request.unitConfigurationRequest));
        }

        public saveUnitConfigurationResponse saveUnitConfiguration(saveUnitConfigurationRequest request)
        {
            return new saveUnitConfigurationResponse(Save(request.unitConfigurationRequest));
        }

        #endregion

        #region Stock

        public getBrandsResponse getBrands(getBrandsRequest request)
        {
            return new getBrandsResponse(All<BrandRequest, BrandResponse>(brand => true));
        }

        public createBrandResponse createBrand(createBrandRequest request)
        {
            return new createBrandResponse(Create(request.brandRequest));
        }

        public saveBrandResponse saveBrand(saveBrandRequest request)
        {
            return new saveBrandResponse(Save(request.brandRequest));
        }

        public getFramesResponse getFrames(getFramesRequest request)
        {
            return new getFramesResponse(All<FrameRequest, FrameResponse>(frame => true));
        }

        public getFramesPageResponse getFramesPage(getFramesPageRequest request)
        {
            FrameResponse[] frames = All<FrameRequest, FrameResponse>(frame => true);
            return new getFramesPageResponse(new FramePageResponse
            {
                a01_frames = frames.Skip(request.index).Take(request.length).ToArray(),
                a02_isLast = request.index + request.length >= frames.Length,
                a02_isLastSpecified = true
            });
        }

        public createFrameResponse createFrame(createFrameRequest request)
        {
            return new createFrameResponse(Create(request.frameRequest));
        }

        public saveFrameResponse saveFrame(saveFrameRequest request)
        {
            return new saveFrameResponse(Save(request.frameRequest));
        }

        public deleteFrameResponse deleteFrame(deleteFrameRequest request)
        {
            return new deleteFrameResponse(Delete(typeof(FrameRequest), request.frameId));
        }

        public getStemsResponse getStems(getStemsRequest request)
        {
            return new getStemsResponse(All<StemRequest, StemResponse>(stem => true));
        }

        public createStemResponse createStem(createStemRequest request)
        {
            return new createStemResponse(Create(request.stemRequest));
        }

        public saveStemResponse saveStem(saveStemRequest request)
        {
            return new saveStemResponse(Save(request.stemRequest));
        }

        public deleteStemResponse deleteStem(deleteStemRequest request)
        {
            return new deleteStemResponse(Delete(typeof(StemRequest), request.stemId));
        }

        public getSeatPostsResponse getSeatPosts(getSeatPostsRequest request)
        {
            return new getSeatPostsResponse(All<SeatPostRequest, SeatPostResponse>(seatPost => true));
        }

        public createSeatPostResponse createSeatPost(createSeatPostRequest request)
        {
            return new createSeatPostResponse(Create(request.seatPostRequest));
        }

        public saveSeatPostResponse saveSeatPost(saveSeatPostRequest request)
        {
            return new saveSeatPostResponse(Save(request.seatPostRequest));
        }

        public deleteSeatPostResponse deleteSeatPost(deleteSeatPostRequest request)
        {
            return new deleteSeatPostResponse(Delete(typeof(SeatPostRequest), request.seatPostId));
        }

        #endregion

        #region Saddles and handlebars

        public getPartsSaddlesResponse getPartsSaddles(getPartsSaddlesRequest request)
        {
            return new getPartsSaddlesResponse(All<SaddleRequest, SaddleResponse>(saddle => saddle.a06_isCustom != bool.TrueString));
        }

        public getSaddleByIdResponse getSaddleById(getSaddleByIdRequest request)
        {
            return new getSaddleByIdResponse(Get<SaddleRequest, SaddleResponse>(request.id));
        }

        public getSaddlesByStoreIdResponse getSaddlesByStoreId(getSaddlesByStoreIdRequest request)
        {
            return new getSaddlesByStoreIdResponse(All<SaddleRequest, SaddleResponse>(saddle => IsPermanent(saddle, request.storeId)));
        }

        public createSaddleResponse createSaddle(createSaddleRequest request)
        {
            return new createSaddleResponse(Create(request.saddleRequest));
        }

        public createPermanentSaddleResponse createPermanentSaddle(createPermanentSaddleRequest request)
        {
            long id = Create(request.saddleRequest);
            permanentParts[id] = request.storeId;
            return new createPermanentSaddleResponse(id);
        }

        public saveSaddleResponse saveSaddle(saveSaddleRequest request)
        {
            return new saveSaddleResponse(Save(request.saddleRequest));
        }

        public getPartsHandlebarsResponse getPartsHandlebars(getPartsHandlebarsRequest request)
        {
            return new getPartsHandlebarsResponse(All<HandlebarRequest, HandlebarResponse>(handlebar => handlebar.a14_isCustom != bool.TrueString));
        }

        public getHandlebarByIdResponse getHandlebarById(getHandlebarByIdRequest request)
        {
            return new getHandlebarByIdResponse(Get<HandlebarRequest, HandlebarResponse>(request.id));
        }

        public getHandlebarsByStoreIdResponse getHandlebarsByStoreId(getHandlebarsByStoreIdRequest request)
        {
            return new getHandlebarsByStoreIdResponse(All<HandlebarRequest, HandlebarResponse>(handlebar => IsPermanent(handlebar, request.storeId)));
        }

        public createHandlebarResponse createHandlebar(createHandlebarRequest request)
        {
            return new createHandlebarResponse(Create(request.handlebarRequest));
        }

        public createPermanentHandlebarResponse createPermanentHandlebar(createPermanentHandlebarRequest request)
        {
            long id = Create(request.handlebarRequest);
            permanentParts[id] = request.storeId;
            return new createPermanentHandlebarResponse(id);
        }

        public saveHandlebarResponse saveHandlebar(saveHandlebarRequest request)
        {
            return new saveHandlebarResponse(Save(request.handlebarRequest));
        }

        #endregion

        #region Groups and stores

        public getGroupsResponse getGroups(getGroupsRequest request)
        {
            return new getGroupsResponse(All<GroupRequest, GroupResponse>(group => true));
        }

        public createGroupResponse createGroup(createGroupRequest request)
        {
            return new createGroupResponse(Create(request.groupRequest));
        }

        public saveGroupResponse saveGroup(saveGroupRequest request)
        {
            return new saveGroupResponse(Save(request.groupRequest));
        }

        public getStoresResponse getStores(getStoresRequest request)
        {
            return new getStoresResponse(All<StoreRequest, StoreResponse>(store => true));
        }

        public getStoreByIdResponse getStoreById(getStoreByIdRequest request)
        {
            return new getStoreByIdResponse(Get<StoreRequest, StoreResponse>(request.id));
        }

        public getStoresByGroupResponse getStoresByGroup(getStoresByGroupRequest request)
        {
            return new getStoresByGroupResponse(Table(typeof(StoreRequest)).Where(row => Is(((StoreRequest)row.Value).a18_groupId, request.groupId)).Select(row => row.Key).ToArray());
        }

        public createStoreResponse createStore(createStoreRequest request)
        {
            return new createStoreResponse(Create(request.storeRequest));
        }

        public saveStoreResponse saveStore(saveStoreRequest request)
        {
            if (!request.saveProviders)
            {
                // The providers stay as they were.
                request.storeRequest.a17_providerIds = ((StoreRequest)Find(typeof(StoreRequest), IdOf(request.storeRequest))).a17_providerIds;
            }
            return new saveStoreResponse(Save(request.storeRequest));
        }

        public deleteStoreResponse deleteStore(deleteStoreRequest request)
        {
            return new deleteStoreResponse(Delete(typeof(StoreRequest), request.storeId));
        }

        public deleteStoresResponse deleteStores(deleteStoresRequest request)
        {
            foreach (long storeId in request.storeIds)
            {
                Delete(typeof(StoreRequest), storeId);
            }
            return new deleteStoresResponse(new EmptyResponse());
        }

        public getFirstUsageResponse getFirstUsage(getFirstUsageRequest request)
        {
            // The date of the first fit saved for a client of the store.
            Find(typeof(StoreRequest), request.storeId);
            var clientIds = Table(typeof(ClientRequest)).Where(row => Is(((ClientRequest)row.Value).a24_storeId, request.storeId)).Select(row => row.Key).ToList();
            var dates = All<FitRequest, FitResponse>(fit => clientIds.Any(clientId => Is(fit.a12_clientId, clientId))).Select(fit => fit.a03_creationDate).ToList();
            return new getFirstUsageResponse(dates.Count == 0 ? null : dates.Min());
        }

        public getAdministrativeDataResponse getAdministrativeData(getAdministrativeDataRequest request)
        {
            return new getAdministrativeDataResponse(Get<AdministrativeDataRequest, AdministrativeDataResponse>(request.storeId));
        }

        public createAdministrativeDataResponse createAdministrativeData(createAdministrativeDataRequest request)
        {
            Table(typeof(AdministrativeDataRequest))[IdOf(request.administrativeDataRequest)] = request.administrativeDataRequest;
            return new createAdministrativeDataResponse(new EmptyResponse());
        }

        public saveAdministrativeDataResponse saveAdministrativeData(saveAdministrativeDataRequest request)
        {
            return new saveAdministrativeDataResponse(Save(request.administrativeDataRequest));
        }

        #endregion

        #region Clients, fits, captured fits and models

        public getClientsResponse getClients(getClientsRequest request)
        {
            return new getClientsResponse(All<ClientRequest, ClientResponse>(client => Is(client.a24_storeId, request.storeId)));
        }

        public getClientByIdResponse getClientById(getClientByIdRequest request)
        {
            return new getClientByIdResponse(Get<ClientRequest, ClientResponse>(request.id));
        }

        public createClientResponse createClient(createClientRequest request)
        {
            return new createClientResponse(Create(request.clientRequest));
        }

        public saveClientResponse saveClient(saveClientRequest request)
        {
            return new saveClientResponse(Save(request.clientRequest));
        }

        public getFitsResponse getFits(getFitsRequest request)
        {
            return new getFitsResponse(All<FitRequest, FitResponse>(fit => Is(fit.a12_clientId, request.clientId)));
        }

        public getFitByIdResponse getFitById(getFitByIdRequest request)
        {
            return new getFitByIdResponse(Get<FitRequest, FitResponse>(request.id));
        }

        public createFitResponse createFit(createFitRequest request)
        {
            return new createFitResponse(Create(request.fitRequest));
        }

        public saveFitResponse saveFit(saveFitRequest request)
        {
            return new saveFitResponse(Save(request.fitRequest));
        }

        public getCapturedFitsResponse getCapturedFits(getCapturedFitsRequest request)
        {
            return new getCapturedFitsResponse(All<CapturedFitRequest, CapturedFitResponse>(capturedFit => Is(capturedFit.a14_fitId, request.fitId)));
        }

        public getCapturedFitByIdResponse getCapturedFitById(getCapturedFitByIdRequest request)
        {
            return new getCapturedFitByIdResponse(Get<CapturedFitRequest, CapturedFitResponse>(request.id));
        }

        public createCapturedFitResponse createCapturedFit(createCapturedFitRequest request)
        {
            return new createCapturedFitResponse(Create(request.capturedFitRequest));
        }

        public saveCapturedFitResponse saveCapturedFit(saveCapturedFitRequest request)
        {
            return new saveCapturedFitResponse(Save(request.capturedFitRequest));
        }

        public getModelsResponse getModels(getModelsRequest request)
        {
            return new getModelsResponse(All<ModelRequest, ModelResponse>(model => Is(model.a12_capturedFitId, request.capturedFitId)));
        }

        public createModelResponse createModel(createModelRequest request)
        {
            return new createModelResponse(Create(request.modelRequest));
        }

        public updateModelResponse updateModel(updateModelRequest request)
        {
            return new updateModelResponse(Save(request.modelRequest));
        }

        #endregion
    }
}
