namespace MelroVel.Common.ServiceReference {
    using System.Diagnostics;
    using System.ComponentModel;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MelroVelServicesPortTypeClient : System.ServiceModel.ClientBase<MelroVelServicesPortType>, MelroVelServicesPortType {
        
        public MelroVelServicesPortTypeClient() {
        }
        
        public MelroVelServicesPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MelroVelServicesPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MelroVelServicesPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MelroVelServicesPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSeatPostsResponse MelroVelServicesPortType.getSeatPosts(getSeatPostsRequest request) {
            return base.Channel.getSeatPosts(request);
        }
        
        public SeatPostResponse[] getSeatPosts() {
            getSeatPostsRequest inValue = new getSeatPostsRequest();
            getSeatPostsResponse retVal = ((MelroVelServicesPortType)(this)).getSeatPosts(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveUnitConfigurationResponse MelroVelServicesPortType.saveUnitConfiguration(saveUnitConfigurationRequest request) {
            return base.Channel.saveUnitConfiguration(request);
        }
        
        public EmptyResponse saveUnitConfiguration(UnitConfigurationRequest unitConfigurationRequest) {
            saveUnitConfigurationRequest inValue = new saveUnitConfigurationRequest();
            inValue.unitConfigurationRequest = unitConfigurationRequest;
            saveUnitConfigurationResponse retVal = ((MelroVelServicesPortType)(this)).saveUnitConfiguration(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createSaddleResponse MelroVelServicesPortType.createSaddle(createSaddleRequest request) {
            return base.Channel.createSaddle(request);
        }
        
        public long createSaddle(SaddleRequest saddleRequest) {
            createSaddleRequest inValue = new createSaddleRequest();
            inValue.saddleRequest = saddleRequest;
            createSaddleResponse retVal = ((MelroVelServicesPortType)(this)).createSaddle(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPartsHandlebarsResponse MelroVelServicesPortType.getPartsHandlebars(getPartsHandlebarsRequest request) {
            return base.Channel.getPartsHandlebars(request);
        }
        
        public HandlebarResponse[] getPartsHandlebars() {
            getPartsHandlebarsRequest inValue = new getPartsHandlebarsRequest();
            getPartsHandlebarsResponse retVal = ((MelroVelServicesPortType)(this)).getPartsHandlebars(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteStoreResponse MelroVelServicesPortType.deleteStore(deleteStoreRequest request) {
            return base.Channel.deleteStore(request);
        }
        
        public EmptyResponse deleteStore(long storeId) {
            deleteStoreRequest inValue = new deleteStoreRequest();
            inValue.storeId = storeId;
            deleteStoreResponse retVal = ((MelroVelServicesPortType)(this)).deleteStore(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getModelsResponse MelroVelServicesPortType.getModels(getModelsRequest request) {
            return base.Channel.getModels(request);
        }
        
        public ModelResponse[] getModels(long capturedFitId) {
            getModelsRequest inValue = new getModelsRequest();
            inValue.capturedFitId = capturedFitId;
            getModelsResponse retVal = ((MelroVelServicesPortType)(this)).getModels(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createGroupResponse MelroVelServicesPortType.createGroup(createGroupRequest request) {
            return base.Channel.createGroup(request);
        }
        
        public long createGroup(GroupRequest groupRequest) {
            createGroupRequest inValue = new createGroupRequest();
            inValue.groupRequest = groupRequest;
            createGroupResponse retVal = ((MelroVelServicesPortType)(this)).createGroup(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFitByIdResponse MelroVelServicesPortType.getFitById(getFitByIdRequest request) {
            return base.Channel.getFitById(request);
        }
        
        public FitResponse getFitById(long id) {
            getFitByIdRequest inValue = new getFitByIdRequest();
            inValue.id = id;
            getFitByIdResponse retVal = ((MelroVelServicesPortType)(this)).getFitById(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createFitResponse MelroVelServicesPortType.createFit(createFitRequest request) {
            return base.Channel.createFit(request);
        }
        
        public long createFit(FitRequest fitRequest) {
            createFitRequest inValue = new createFitRequest();
            inValue.fitRequest = fitRequest;
            createFitResponse retVal = ((MelroVelServicesPortType)(this)).createFit(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveSeatPostResponse MelroVelServicesPortType.saveSeatPost(saveSeatPostRequest request) {
            return base.Channel.saveSeatPost(request);
        }
        
        public EmptyResponse saveSeatPost(SeatPostRequest seatPostRequest) {
            saveSeatPostRequest inValue = new saveSeatPostRequest();
            inValue.seatPostRequest = seatPostRequest;
            saveSeatPostResponse retVal = ((MelroVelServicesPortType)(this)).saveSeatPost(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getStoresByGroupResponse MelroVelServicesPortType.getStoresByGroup(getStoresByGroupRequest request) {
            return base.Channel.getStoresByGroup(request);
        }
        
        public long[] getStoresByGroup(long groupId) {
            getStoresByGroupRequest inValue = new getStoresByGroupRequest();
            inValue.groupId = groupId;
            getStoresByGroupResponse retVal = ((MelroVelServicesPortType)(this)).getStoresByGroup(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveBrandResponse MelroVelServicesPortType.saveBrand(saveBrandRequest request) {
            return base.Channel.saveBrand(request);
        }
        
        public EmptyResponse saveBrand(BrandRequest brandRequest) {
            saveBrandRequest inValue = new saveBrandRequest();
            inValue.brandRequest = brandRequest;
            saveBrandResponse retVal = ((MelroVelServicesPortType)(this)).saveBrand(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPartsSaddlesResponse MelroVelServicesPortType.getPartsSaddles(getPartsSaddlesRequest request) {
            return base.Channel.getPartsSaddles(request);
        }
        
        public SaddleResponse[] getPartsSaddles() {
            getPartsSaddlesRequest inValue = new getPartsSaddlesRequest();
            getPartsSaddlesResponse retVal = ((MelroVelServicesPortType)(this)).getPartsSaddles(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createCapturedFitResponse MelroVelServicesPortType.createCapturedFit(createCapturedFitRequest request) {
            return base.Channel.createCapturedFit(request);
        }
        
        public long createCapturedFit(CapturedFitRequest capturedFitRequest) {
            createCapturedFitRequest inValue = new createCapturedFitRequest();
            inValue.capturedFitRequest = capturedFitRequest;
            createCapturedFitResponse retVal = ((MelroVelServicesPortType)(this)).createCapturedFit(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createPermanentHandlebarResponse MelroVelServicesPortType.createPermanentHandlebar(createPermanentHandlebarRequest request) {
            return base.Channel.createPermanentHandlebar(request);
        }
        
        public long createPermanentHandlebar(long storeId, HandlebarRequest handlebarRequest) {
            createPermanentHandlebarRequest inValue = new createPermanentHandlebarRequest();
            inValue.storeId = storeId;
            inValue.handlebarRequest = handlebarRequest;
            createPermanentHandlebarResponse retVal = ((MelroVelServicesPortType)(this)).createPermanentHandlebar(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getStoresResponse MelroVelServicesPortType.getStores(getStoresRequest request) {
            return base.Channel.getStores(request);
        }
        
        public StoreResponse[] getStores() {
            getStoresRequest inValue = new getStoresRequest();
            getStoresResponse retVal = ((MelroVelServicesPortType)(this)).getStores(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createModelResponse MelroVelServicesPortType.createModel(createModelRequest request) {
            return base.Channel.createModel(request);
        }
        
        public long createModel(ModelRequest modelRequest) {
            createModelRequest inValue = new createModelRequest();
            inValue.modelRequest = modelRequest;
            createModelResponse retVal = ((MelroVelServicesPortType)(this)).createModel(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createBrandResponse MelroVelServicesPortType.createBrand(createBrandRequest request) {
            return base.Channel.createBrand(request);
        }
        
        public long createBrand(BrandRequest brandRequest) {
            createBrandRequest inValue = new createBrandRequest();
            inValue.brandRequest = brandRequest;
            createBrandResponse retVal = ((MelroVelServicesPortType)(this)).createBrand(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveFitResponse MelroVelServicesPortType.saveFit(saveFitRequest request) {
            return base.Channel.saveFit(request);
        }
        
        public EmptyResponse saveFit(FitRequest fitRequest) {
            saveFitRequest inValue = new saveFitRequest();
            inValue.fitRequest = fitRequest;
            saveFitResponse retVal = ((MelroVelServicesPortType)(this)).saveFit(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveStemResponse MelroVelServicesPortType.saveStem(saveStemRequest request) {
            return base.Channel.saveStem(request);
        }
        
        public EmptyResponse saveStem(StemRequest stemRequest) {
            saveStemRequest inValue = new saveStemRequest();
            inValue.stemRequest = stemRequest;
            saveStemResponse retVal = ((MelroVelServicesPortType)(this)).saveStem(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getStemsResponse MelroVelServicesPortType.getStems(getStemsRequest request) {
            return base.Channel.getStems(request);
        }
        
        public StemResponse[] getStems() {
            getStemsRequest inValue = new getStemsRequest();
            getStemsResponse retVal = ((MelroVelServicesPortType)(this)).getStems(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAdministrativeDataResponse MelroVelServicesPortType.getAdministrativeData(getAdministrativeDataRequest request) {
            return base.Channel.getAdministrativeData(request);
        }
        
        public AdministrativeDataResponse getAdministrativeData(long storeId) {
            getAdministrativeDataRequest inValue = new getAdministrativeDataRequest();
            inValue.storeId = storeId;
            getAdministrativeDataResponse retVal = ((MelroVelServicesPortType)(this)).getAdministrativeData(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCapturedFitByIdResponse MelroVelServicesPortType.getCapturedFitById(getCapturedFitByIdRequest request) {
            return base.Channel.getCapturedFitById(request);
        }
        
        public CapturedFitResponse getCapturedFitById(long id) {
            getCapturedFitByIdRequest inValue = new getCapturedFitByIdRequest();
            inValue.id = id;
            getCapturedFitByIdResponse retVal = ((MelroVelServicesPortType)(this)).getCapturedFitById(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteSeatPostResponse MelroVelServicesPortType.deleteSeatPost(deleteSeatPostRequest request) {
            return base.Channel.deleteSeatPost(request);
        }
        
        public EmptyResponse deleteSeatPost(long seatPostId) {
            deleteSeatPostRequest inValue = new deleteSeatPostRequest();
            inValue.seatPostId = seatPostId;
            deleteSeatPostResponse retVal = ((MelroVelServicesPortType)(this)).deleteSeatPost(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getHandlebarsByStoreIdResponse MelroVelServicesPortType.getHandlebarsByStoreId(getHandlebarsByStoreIdRequest request) {
            return base.Channel.getHandlebarsByStoreId(request);
        }
        
        public HandlebarResponse[] getHandlebarsByStoreId(long storeId) {
            getHandlebarsByStoreIdRequest inValue = new getHandlebarsByStoreIdRequest();
            inValue.storeId = storeId;
            getHandlebarsByStoreIdResponse retVal = ((MelroVelServicesPortType)(this)).getHandlebarsByStoreId(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteStemResponse MelroVelServicesPortType.deleteStem(deleteStemRequest request) {
            return base.Channel.deleteStem(request);
        }
        
        public EmptyResponse deleteStem(long stemId) {
            deleteStemRequest inValue = new deleteStemRequest();
            inValue.stemId = stemId;
            deleteStemResponse retVal = ((MelroVelServicesPortType)(this)).deleteStem(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFramesPageResponse MelroVelServicesPortType.getFramesPage(getFramesPageRequest request) {
            return base.Channel.getFramesPage(request);
        }
        
        public FramePageResponse getFramesPage(int index, int length) {
            getFramesPageRequest inValue = new getFramesPageRequest();
            inValue.index = index;
            inValue.length = length;
            getFramesPageResponse retVal = ((MelroVelServicesPortType)(this)).getFramesPage(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getGroupsResponse MelroVelServicesPortType.getGroups(getGroupsRequest request) {
            return base.Channel.getGroups(request);
        }
        
        public GroupResponse[] getGroups() {
            getGroupsRequest inValue = new getGroupsRequest();
            getGroupsResponse retVal = ((MelroVelServicesPortType)(this)).getGroups(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSaddlesByStoreIdResponse MelroVelServicesPortType.getSaddlesByStoreId(getSaddlesByStoreIdRequest request) {
            return base.Channel.getSaddlesByStoreId(request);
        }
        
        public SaddleResponse[] getSaddlesByStoreId(long storeId) {
            getSaddlesByStoreIdRequest inValue = new getSaddlesByStoreIdRequest();
            inValue.storeId = storeId;
            getSaddlesByStoreIdResponse retVal = ((MelroVelServicesPortType)(this)).getSaddlesByStoreId(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFramesResponse MelroVelServicesPortType.getFrames(getFramesRequest request) {
            return base.Channel.getFrames(request);
        }
        
        public FrameResponse[] getFrames() {
            getFramesRequest inValue = new getFramesRequest();
            getFramesResponse retVal = ((MelroVelServicesPortType)(this)).getFrames(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getUnitConfigurationsResponse MelroVelServicesPortType.getUnitConfigurations(getUnitConfigurationsRequest request) {
            return base.Channel.getUnitConfigurations(request);
        }
        
        public UnitConfigurationResponse[] getUnitConfigurations() {
            getUnitConfigurationsRequest inValue = new getUnitConfigurationsRequest();
            getUnitConfigurationsResponse retVal = ((MelroVelServicesPortType)(this)).getUnitConfigurations(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveConfigurationResponse MelroVelServicesPortType.saveConfiguration(saveConfigurationRequest request) {
            return base.Channel.saveConfiguration(request);
        }
        
        public EmptyResponse saveConfiguration(ConfigurationRequest configurationRequest) {
            saveConfigurationRequest inValue = new saveConfigurationRequest();
            inValue.configurationRequest = configurationRequest;
            saveConfigurationResponse retVal = ((MelroVelServicesPortType)(this)).saveConfiguration(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getHandlebarByIdResponse MelroVelServicesPortType.getHandlebarById(getHandlebarByIdRequest request) {
            return base.Channel.getHandlebarById(request);
        }
        
        public HandlebarResponse getHandlebarById(long id) {
            getHandlebarByIdRequest inValue = new getHandlebarByIdRequest();
            inValue.id = id;
            getHandlebarByIdResponse retVal = ((MelroVelServicesPortType)(this)).getHandlebarById(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createUnitConfigurationResponse MelroVelServicesPortType.createUnitConfiguration(createUnitConfigurationRequest request) {
            return base.Channel.createUnitConfiguration(request);
        }
        
        public long createUnitConfiguration(UnitConfigurationRequest unitConfigurationRequest) {
            createUnitConfigurationRequest inValue = new createUnitConfigurationRequest();
            inValue.unitConfigurationRequest = unitConfigurationRequest;
            createUnitConfigurationResponse retVal = ((MelroVelServicesPortType)(this)).createUnitConfiguration(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getBrandsResponse MelroVelServicesPortType.getBrands(getBrandsRequest request) {
            return base.Channel.getBrands(request);
        }
        
        public BrandResponse[] getBrands() {
            getBrandsRequest inValue = new getBrandsRequest();
            getBrandsResponse retVal = ((MelroVelServicesPortType)(this)).getBrands(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSaddleByIdResponse MelroVelServicesPortType.getSaddleById(getSaddleByIdRequest request) {
            return base.Channel.getSaddleById(request);
        }
        
        public SaddleResponse getSaddleById(long id) {
            getSaddleByIdRequest inValue = new getSaddleByIdRequest();
            inValue.id = id;
            getSaddleByIdResponse retVal = ((MelroVelServicesPortType)(this)).getSaddleById(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveCapturedFitResponse MelroVelServicesPortType.saveCapturedFit(saveCapturedFitRequest request) {
            return base.Channel.saveCapturedFit(request);
        }
        
        public EmptyResponse saveCapturedFit(CapturedFitRequest capturedFitRequest) {
            saveCapturedFitRequest inValue = new saveCapturedFitRequest();
            inValue.capturedFitRequest = capturedFitRequest;
            saveCapturedFitResponse retVal = ((MelroVelServicesPortType)(this)).saveCapturedFit(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getStoreByIdResponse MelroVelServicesPortType.getStoreById(getStoreByIdRequest request) {
            return base.Channel.getStoreById(request);
        }
        
        public StoreResponse getStoreById(long id) {
            getStoreByIdRequest inValue = new getStoreByIdRequest();
            inValue.id = id;
            getStoreByIdResponse retVal = ((MelroVelServicesPortType)(this)).getStoreById(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFirstUsageResponse MelroVelServicesPortType.getFirstUsage(getFirstUsageRequest request) {
            return base.Channel.getFirstUsage(request);
        }
        
        public System.Nullable<System.DateTime> getFirstUsage(long storeId) {
            getFirstUsageRequest inValue = new getFirstUsageRequest();
            inValue.storeId = storeId;
            getFirstUsageResponse retVal = ((MelroVelServicesPortType)(this)).getFirstUsage(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createStoreResponse MelroVelServicesPortType.createStore(createStoreRequest request) {
            return base.Channel.createStore(request);
        }
        
        public long createStore(StoreRequest storeRequest) {
            createStoreRequest inValue = new createStoreRequest();
            inValue.storeRequest = storeRequest;
            createStoreResponse retVal = ((MelroVelServicesPortType)(this)).createStore(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createPermanentSaddleResponse MelroVelServicesPortType.createPermanentSaddle(createPermanentSaddleRequest request) {
            return base.Channel.createPermanentSaddle(request);
        }
        
        public long createPermanentSaddle(long storeId, SaddleRequest saddleRequest) {
            createPermanentSaddleRequest inValue = new createPermanentSaddleRequest();
            inValue.storeId = storeId;
            inValue.saddleRequest = saddleRequest;
            createPermanentSaddleResponse retVal = ((MelroVelServicesPortType)(this)).createPermanentSaddle(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveFrameResponse MelroVelServicesPortType.saveFrame(saveFrameRequest request) {
            return base.Channel.saveFrame(request);
        }
        
        public EmptyResponse saveFrame(FrameRequest frameRequest) {
            saveFrameRequest inValue = new saveFrameRequest();
            inValue.frameRequest = frameRequest;
            saveFrameResponse retVal = ((MelroVelServicesPortType)(this)).saveFrame(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveGroupResponse MelroVelServicesPortType.saveGroup(saveGroupRequest request) {
            return base.Channel.saveGroup(request);
        }
        
        public EmptyResponse saveGroup(GroupRequest groupRequest) {
            saveGroupRequest inValue = new saveGroupRequest();
            inValue.groupRequest = groupRequest;
            saveGroupResponse retVal = ((MelroVelServicesPortType)(this)).saveGroup(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteStoresResponse MelroVelServicesPortType.deleteStores(deleteStoresRequest request) {
            return base.Channel.deleteStores(request);
        }
        
        public EmptyResponse deleteStores(long[] storeIds) {
            deleteStoresRequest inValue = new deleteStoresRequest();
            inValue.storeIds = storeIds;
            deleteStoresResponse retVal = ((MelroVelServicesPortType)(this)).deleteStores(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFitsResponse MelroVelServicesPortType.getFits(getFitsRequest request) {
            return base.Channel.getFits(request);
        }
        
        public FitResponse[] getFits(long clientId) {
            getFitsRequest inValue = new getFitsRequest();
            inValue.clientId = clientId;
            getFitsResponse retVal = ((MelroVelServicesPortType)(this)).getFits(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createAdministrativeDataResponse MelroVelServicesPortType.createAdministrativeData(createAdministrativeDataRequest request) {
            return base.Channel.createAdministrativeData(request);
        }
        
        public EmptyResponse createAdministrativeData(AdministrativeDataRequest administrativeDataRequest) {
            createAdministrativeDataRequest inValue = new createAdministrativeDataRequest();
            inValue.administrativeDataRequest = administrativeDataRequest;
            createAdministrativeDataResponse retVal = ((MelroVelServicesPortType)(this)).createAdministrativeData(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getClientsResponse MelroVelServicesPortType.getClients(getClientsRequest request) {
            return base.Channel.getClients(request);
        }
        
        public ClientResponse[] getClients(long storeId) {
            getClientsRequest inValue = new getClientsRequest();
            inValue.storeId = storeId;
            getClientsResponse retVal = ((MelroVelServicesPortType)(this)).getClients(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getClientByIdResponse MelroVelServicesPortType.getClientById(getClientByIdRequest request) {
            return base.Channel.getClientById(request);
        }
        
        public ClientResponse getClientById(long id) {
            getClientByIdRequest inValue = new getClientByIdRequest();
            inValue.id = id;
            getClientByIdResponse retVal = ((MelroVelServicesPortType)(this)).getClientById(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveHandlebarResponse MelroVelServicesPortType.saveHandlebar(saveHandlebarRequest request) {
            return base.Channel.saveHandlebar(request);
        }
        
        public EmptyResponse saveHandlebar(HandlebarRequest handlebarRequest) {
            saveHandlebarRequest inValue = new saveHandlebarRequest();
            inValue.handlebarRequest = handlebarRequest;
            saveHandlebarResponse retVal = ((MelroVelServicesPortType)(this)).saveHandlebar(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createClientResponse MelroVelServicesPortType.createClient(createClientRequest request) {
            return base.Channel.createClient(request);
        }
        
        public long createClient(ClientRequest clientRequest) {
            createClientRequest inValue = new createClientRequest();
            inValue.clientRequest = clientRequest;
            createClientResponse retVal = ((MelroVelServicesPortType)(this)).createClient(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createFrameResponse MelroVelServicesPortType.createFrame(createFrameRequest request) {
            return base.Channel.createFrame(request);
        }
        
        public long createFrame(FrameRequest frameRequest) {
            createFrameRequest inValue = new createFrameRequest();
            inValue.frameRequest = frameRequest;
            createFrameResponse retVal = ((MelroVelServicesPortType)(this)).createFrame(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveStoreResponse MelroVelServicesPortType.saveStore(saveStoreRequest request) {
            return base.Channel.saveStore(request);
        }
        
        public EmptyResponse saveStore(StoreRequest storeRequest, bool saveProviders) {
            saveStoreRequest inValue = new saveStoreRequest();
            inValue.storeRequest = storeRequest;
            inValue.saveProviders = saveProviders;
            saveStoreResponse retVal = ((MelroVelServicesPortType)(this)).saveStore(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateModelResponse MelroVelServicesPortType.updateModel(updateModelRequest request) {
            return base.Channel.updateModel(request);
        }
        
        public EmptyResponse updateModel(ModelRequest modelRequest) {
            updateModelRequest inValue = new updateModelRequest();
            inValue.modelRequest = modelRequest;
            updateModelResponse retVal = ((MelroVelServicesPortType)(this)).updateModel(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveAdministrativeDataResponse MelroVelServicesPortType.saveAdministrativeData(saveAdministrativeDataRequest request) {
            return base.Channel.saveAdministrativeData(request);
        }
        
        public EmptyResponse saveAdministrativeData(AdministrativeDataRequest administrativeDataRequest) {
            saveAdministrativeDataRequest inValue = new saveAdministrativeDataRequest();
            inValue.administrativeDataRequest = administrativeDataRequest;
            saveAdministrativeDataResponse retVal = ((MelroVelServicesPortType)(this)).saveAdministrativeData(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createHandlebarResponse MelroVelServicesPortType.createHandlebar(createHandlebarRequest request) {
            return base.Channel.createHandlebar(request);
        }
        
        public long createHandlebar(HandlebarRequest handlebarRequest) {
            createHandlebarRequest inValue = new createHandlebarRequest();
            inValue.handlebarRequest = handlebarRequest;
            createHandlebarResponse retVal = ((MelroVelServicesPortType)(this)).createHandlebar(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createSeatPostResponse MelroVelServicesPortType.createSeatPost(createSeatPostRequest request) {
            return base.Channel.createSeatPost(request);
        }
        
        public long createSeatPost(SeatPostRequest seatPostRequest) {
            createSeatPostRequest inValue = new createSeatPostRequest();
            inValue.seatPostRequest = seatPostRequest;
            createSeatPostResponse retVal = ((MelroVelServicesPortType)(this)).createSeatPost(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveSaddleResponse MelroVelServicesPortType.saveSaddle(saveSaddleRequest request) {
            return base.Channel.saveSaddle(request);
        }
        
        public EmptyResponse saveSaddle(SaddleRequest saddleRequest) {
            saveSaddleRequest inValue = new saveSaddleRequest();
            inValue.saddleRequest = saddleRequest;
            saveSaddleResponse retVal = ((MelroVelServicesPortType)(this)).saveSaddle(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createStemResponse MelroVelServicesPortType.createStem(createStemRequest request) {
            return base.Channel.createStem(request);
        }
        
        public long createStem(StemRequest stemRequest) {
            createStemRequest inValue = new createStemRequest();
            inValue.stemRequest = stemRequest;
            createStemResponse retVal = ((MelroVelServicesPortType)(this)).createStem(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCapturedFitsResponse MelroVelServicesPortType.getCapturedFits(getCapturedFitsRequest request) {
            return base.Channel.getCapturedFits(request);
        }
        
        public CapturedFitResponse[] getCapturedFits(long fitId) {
            getCapturedFitsRequest inValue = new getCapturedFitsRequest();
            inValue.fitId = fitId;
            getCapturedFitsResponse retVal = ((MelroVelServicesPortType)(this)).getCapturedFits(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteFrameResponse MelroVelServicesPortType.deleteFrame(deleteFrameRequest request) {
            return base.Channel.deleteFrame(request);
        }
        
        public EmptyResponse deleteFrame(long frameId) {
            deleteFrameRequest inValue = new deleteFrameRequest();
            inValue.frameId = frameId;
            deleteFrameResponse retVal = ((MelroVelServicesPortType)(this)).deleteFrame(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getConfigurationResponse MelroVelServicesPortType.getConfiguration(getConfigurationRequest request) {
            return base.Channel.getConfiguration(request);
        }
        
        public ConfigurationResponse getConfiguration() {
            getConfigurationRequest inValue = new getConfigurationRequest();
            getConfigurationResponse retVal = ((MelroVelServicesPortType)(this)).getConfiguration(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveClientResponse MelroVelServicesPortType.saveClient(saveClientRequest request) {
            return base.Channel.saveClient(request);
        }
        
        public EmptyResponse saveClient(ClientRequest clientRequest) {
            saveClientRequest inValue = new saveClientRequest();
            inValue.clientRequest = clientRequest;
            saveClientResponse retVal = ((MelroVelServicesPortType)(this)).saveClient(inValue);
            return retVal.@return;
        }
    }
}
