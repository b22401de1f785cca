namespace MelroVel.Common.ServiceReference {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://service.fitting.example", ConfigurationName="ServiceReference.MelroVelServicesPortType")]
    public interface MelroVelServicesPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getSeatPosts", ReplyAction="urn:getSeatPostsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:getSeatPostsMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:getSeatPostsMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getSeatPostsResponse getSeatPosts(getSeatPostsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:saveUnitConfiguration", ReplyAction="urn:saveUnitConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:saveUnitConfigurationMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:saveUnitConfigurationMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        saveUnitConfigurationResponse saveUnitConfiguration(saveUnitConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:createSaddle", ReplyAction="urn:createSaddleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:createSaddleMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:createSaddleMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        createSaddleResponse createSaddle(createSaddleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getPartsHandlebars", ReplyAction="urn:getPartsHandlebarsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:getPartsHandlebarsMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:getPartsHandlebarsMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getPartsHandlebarsResponse getPartsHandlebars(getPartsHandlebarsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:deleteStore", ReplyAction="urn:deleteStoreResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:deleteStoreMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:deleteStoreMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        deleteStoreResponse deleteStore(deleteStoreRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getModels", ReplyAction="urn:getModelsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:getModelsMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:getModelsMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getModelsResponse getModels(getModelsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:createGroup", ReplyAction="urn:createGroupResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:createGroupMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:createGroupMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        createGroupResponse createGroup(createGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getFitById", ReplyAction="urn:getFitByIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:getFitByIdMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:getFitByIdMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getFitByIdResponse getFitById(getFitByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:createFit", ReplyAction="urn:createFitResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:createFitMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:createFitMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        createFitResponse createFit(createFitRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:saveSeatPost", ReplyAction="urn:saveSeatPostResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:saveSeatPostMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:saveSeatPostMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        saveSeatPostResponse saveSeatPost(saveSeatPostRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getStoresByGroup", ReplyAction="urn:getStoresByGroupResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:getStoresByGroupMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:getStoresByGroupMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getStoresByGroupResponse getStoresByGroup(getStoresByGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:saveBrand", ReplyAction="urn:saveBrandResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:saveBrandMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:saveBrandMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        saveBrandResponse saveBrand(saveBrandRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getPartsSaddles", ReplyAction="urn:getPartsSaddlesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:getPartsSaddlesMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:getPartsSaddlesMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getPartsSaddlesResponse getPartsSaddles(getPartsSaddlesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:createCapturedFit", ReplyAction="urn:createCapturedFitResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:createCapturedFitMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:createCapturedFitMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        createCapturedFitResponse createCapturedFit(createCapturedFitRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:createPermanentHandlebar", ReplyAction="urn:createPermanentHandlebarResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:createPermanentHandlebarMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:createPermanentHandlebarMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        createPermanentHandlebarResponse createPermanentHandlebar(createPermanentHandlebarRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getStores", ReplyAction="urn:getStoresResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:getStoresMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:getStoresMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getStoresResponse getStores(getStoresRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:createModel", ReplyAction="urn:createModelResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:createModelMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:createModelMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        createModelResponse createModel(createModelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:createBrand", ReplyAction="urn:createBrandResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:createBrandMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:createBrandMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        createBrandResponse createBrand(createBrandRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:saveFit", ReplyAction="urn:saveFitResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:saveFitMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:saveFitMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        saveFitResponse saveFit(saveFitRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:saveStem", ReplyAction="urn:saveStemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:saveStemMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:saveStemMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        saveStemResponse saveStem(saveStemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getStems", ReplyAction="urn:getStemsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:getStemsMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:getStemsMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getStemsResponse getStems(getStemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getAdministrativeData", ReplyAction="urn:getAdministrativeDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:getAdministrativeDataMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:getAdministrativeDataMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getAdministrativeDataResponse getAdministrativeData(getAdministrativeDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getCapturedFitById", ReplyAction="urn:getCapturedFitByIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:getCapturedFitByIdMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:getCapturedFitByIdMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getCapturedFitByIdResponse getCapturedFitById(getCapturedFitByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:deleteSeatPost", ReplyAction="urn:deleteSeatPostResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:deleteSeatPostMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:deleteSeatPostMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        deleteSeatPostResponse deleteSeatPost(deleteSeatPostRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getHandlebarsByStoreId", ReplyAction="urn:getHandlebarsByStoreIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:getHandlebarsByStoreIdMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:getHandlebarsByStoreIdMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getHandlebarsByStoreIdResponse getHandlebarsByStoreId(getHandlebarsByStoreIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:deleteStem", ReplyAction="urn:deleteStemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:deleteStemMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:deleteStemMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        deleteStemResponse deleteStem(deleteStemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getFramesPage", ReplyAction="urn:getFramesPageResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:getFramesPageMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:getFramesPageMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getFramesPageResponse getFramesPage(getFramesPageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getGroups", ReplyAction="urn:getGroupsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:getGroupsMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:getGroupsMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getGroupsResponse getGroups(getGroupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getSaddlesByStoreId", ReplyAction="urn:getSaddlesByStoreIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:getSaddlesByStoreIdMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:getSaddlesByStoreIdMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getSaddlesByStoreIdResponse getSaddlesByStoreId(getSaddlesByStoreIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getFrames", ReplyAction="urn:getFramesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:getFramesMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:getFramesMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getFramesResponse getFrames(getFramesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getUnitConfigurations", ReplyAction="urn:getUnitConfigurationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:getUnitConfigurationsMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:getUnitConfigurationsMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getUnitConfigurationsResponse getUnitConfigurations(getUnitConfigurationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:saveConfiguration", ReplyAction="urn:saveConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:saveConfigurationMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:saveConfigurationMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        saveConfigurationResponse saveConfiguration(saveConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getHandlebarById", ReplyAction="urn:getHandlebarByIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:getHandlebarByIdMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:getHandlebarByIdMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getHandlebarByIdResponse getHandlebarById(getHandlebarByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:createUnitConfiguration", ReplyAction="urn:createUnitConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:createUnitConfigurationMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:createUnitConfigurationMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        createUnitConfigurationResponse createUnitConfiguration(createUnitConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getBrands", ReplyAction="urn:getBrandsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:getBrandsMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:getBrandsMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getBrandsResponse getBrands(getBrandsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getSaddleById", ReplyAction="urn:getSaddleByIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:getSaddleByIdMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:getSaddleByIdMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getSaddleByIdResponse getSaddleById(getSaddleByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:saveCapturedFit", ReplyAction="urn:saveCapturedFitResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:saveCapturedFitMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:saveCapturedFitMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        saveCapturedFitResponse saveCapturedFit(saveCapturedFitRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getStoreById", ReplyAction="urn:getStoreByIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:getStoreByIdMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:getStoreByIdMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getStoreByIdResponse getStoreById(getStoreByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getFirstUsage", ReplyAction="urn:getFirstUsageResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:getFirstUsageMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:getFirstUsageMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getFirstUsageResponse getFirstUsage(getFirstUsageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:createStore", ReplyAction="urn:createStoreResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:createStoreMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:createStoreMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        createStoreResponse createStore(createStoreRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:createPermanentSaddle", ReplyAction="urn:createPermanentSaddleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:createPermanentSaddleMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:createPermanentSaddleMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        createPermanentSaddleResponse createPermanentSaddle(createPermanentSaddleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:saveFrame", ReplyAction="urn:saveFrameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:saveFrameMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:saveFrameMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        saveFrameResponse saveFrame(saveFrameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:saveGroup", ReplyAction="urn:saveGroupResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:saveGroupMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:saveGroupMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        saveGroupResponse saveGroup(saveGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:deleteStores", ReplyAction="urn:deleteStoresResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:deleteStoresMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:deleteStoresMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        deleteStoresResponse deleteStores(deleteStoresRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getFits", ReplyAction="urn:getFitsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:getFitsMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:getFitsMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getFitsResponse getFits(getFitsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:createAdministrativeData", ReplyAction="urn:createAdministrativeDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:createAdministrativeDataMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:createAdministrativeDataMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        createAdministrativeDataResponse createAdministrativeData(createAdministrativeDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getClients", ReplyAction="urn:getClientsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:getClientsMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:getClientsMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getClientsResponse getClients(getClientsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getClientById", ReplyAction="urn:getClientByIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:getClientByIdMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:getClientByIdMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getClientByIdResponse getClientById(getClientByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:saveHandlebar", ReplyAction="urn:saveHandlebarResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:saveHandlebarMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:saveHandlebarMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        saveHandlebarResponse saveHandlebar(saveHandlebarRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:createClient", ReplyAction="urn:createClientResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:createClientMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:createClientMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        createClientResponse createClient(createClientRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:createFrame", ReplyAction="urn:createFrameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:createFrameMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:createFrameMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        createFrameResponse createFrame(createFrameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:saveStore", ReplyAction="urn:saveStoreResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:saveStoreMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:saveStoreMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        saveStoreResponse saveStore(saveStoreRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:updateModel", ReplyAction="urn:updateModelResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:updateModelMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:updateModelMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        updateModelResponse updateModel(updateModelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:saveAdministrativeData", ReplyAction="urn:saveAdministrativeDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:saveAdministrativeDataMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:saveAdministrativeDataMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        saveAdministrativeDataResponse saveAdministrativeData(saveAdministrativeDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:createHandlebar", ReplyAction="urn:createHandlebarResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:createHandlebarMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:createHandlebarMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        createHandlebarResponse createHandlebar(createHandlebarRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:createSeatPost", ReplyAction="urn:createSeatPostResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:createSeatPostMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:createSeatPostMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        createSeatPostResponse createSeatPost(createSeatPostRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:saveSaddle", ReplyAction="urn:saveSaddleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:saveSaddleMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:saveSaddleMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        saveSaddleResponse saveSaddle(saveSaddleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:createStem", ReplyAction="urn:createStemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:createStemMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:createStemMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        createStemResponse createStem(createStemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getCapturedFits", ReplyAction="urn:getCapturedFitsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:getCapturedFitsMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:getCapturedFitsMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getCapturedFitsResponse getCapturedFits(getCapturedFitsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:deleteFrame", ReplyAction="urn:deleteFrameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:deleteFrameMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:deleteFrameMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        deleteFrameResponse deleteFrame(deleteFrameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getConfiguration", ReplyAction="urn:getConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:getConfigurationMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:getConfigurationMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getConfigurationResponse getConfiguration(getConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:saveClient", ReplyAction="urn:saveClientResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesInternalException), Action="urn:saveClientMelroVelServicesInternalException", Name="MelroVelServicesInternalException")]
        [System.ServiceModel.FaultContractAttribute(typeof(MelroVelServicesDataBaseException), Action="urn:saveClientMelroVelServicesDataBaseException", Name="MelroVelServicesDataBaseException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        saveClientResponse saveClient(saveClientRequest request);
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://request.service.fitting.example")]
    public partial class deleteStemRequest : object {
        
        private string auuidField;
        
        private string cuuidField;
        
        private string checkPointField;
        
        private long idField;
        
        private byte originField;
        
        /// <remarks/>
        public string auuid {
            get {
                return this.auuidField;
            }
            set {
                this.auuidField = value;
            }
        }
        
        /// <remarks/>
        public string cuuid {
            get {
                return this.cuuidField;
            }
            set {
                this.cuuidField = value;
            }
        }
        
        /// <remarks/>
        public string checkPoint {
            get {
                return this.checkPointField;
            }
            set {
                this.checkPointField = value;
            }
        }
        
        /// <remarks/>
        public long id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public byte origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://request.service.fitting.example")]
    public partial class deleteStemResponse : object {
        
        private object dataField;
        
        private bool successField;
        
        private string messageField;
        
        private string checkPointField;
        
        /// <remarks/>
        public object data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        /// <remarks/>
        public bool success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        /// <remarks/>
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        /// <remarks/>
        public string checkPoint {
            get {
                return this.checkPointField;
            }
            set {
                this.checkPointField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://request.service.fitting.example")]
    public partial class createBrandRequest : object {
        
        private string auuidField;
        
        private string cuuidField;
        
        private string checkPointField;
        
        private string nameField;
        
        private ulong brandImageField;
        
        /// <remarks/>
        public string auuid {
            get {
                return this.auuidField;
            }
            set {
                this.auuidField = value;
            }
        }
        
        /// <remarks/>
        public string cuuid {
            get {
                return this.cuuidField;
            }
            set {
                this.cuuidField = value;
            }
        }
        
        /// <remarks/>
        public string checkPoint {
            get {
                return this.checkPointField;
            }
            set {
                this.checkPointField = value;
            }
        }
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public ulong brandImage {
            get {
                return this.brandImageField;
            }
            set {
                this.brandImageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://request.service.fitting.example")]
    public partial class createBrandResponse : object {
        
        private object dataField;
        
        private bool successField;
        
        private string messageField;
        
        private string checkPointField;
        
        /// <remarks/>
        public object data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        /// <remarks/>
        public bool success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        /// <remarks/>
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        /// <remarks/>
        public string checkPoint {
            get {
                return this.checkPointField;
            }
            set {
                this.checkPointField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://request.service.fitting.example")]
    public partial class getStemsRequest : object {
        
        private string auuidField;
        
        private string cuuidField;
        
        private string checkPointField;
        
        private long offsetField;
        
        private long paginationSizeField;
        
        /// <remarks/>
        public string auuid {
            get {
                return this.auuidField;
            }
            set {
                this.auuidField = value;
            }
        }
        
        /// <remarks/>
        public string cuuid {
            get {
                return this.cuuidField;
            }
            set {
                this.cuuidField = value;
            }
        }
        
        /// <remarks/>
        public string checkPoint {
            get {
                return this.checkPointField;
            }
            set {
                this.checkPointField = value;
            }
        }
        
        /// <remarks/>
        public long offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
            }
        }
        
        /// <remarks/>
        public long paginationSize {
            get {
                return this.paginationSizeField;
            }
            set {
                this.paginationSizeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://request.service.fitting.example")]
    public partial class getHandlebarsByStoreIdResponse : object {
        
        private object dataField;
        
        private bool successField;
        
        private string messageField;
        
        private string checkPointField;
        
        /// <remarks/>
        public object data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        /// <remarks/>
        public bool success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        /// <remarks/>
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        /// <remarks/>
        public string checkPoint {
            get {
                return this.checkPointField;
            }
            set {
                this.checkPointField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://request.service.fitting.example")]
    public partial class createSaddleRequest : object {
        
        private string auuidField;
        
        private string cuuidField;
        
        private string checkPointField;
        
        private string brandUuidField;
        
        private string modelUuidField;
        
        private byte modelField;
        
        private ulong imageField;
        
        private double sizeField;
        
        private string reference1Field;
        
        private ushort t1Field;
        
        private ushort t2Field;
        
        private string schweinCodeField;
        
        private float lk1Field;
        
        private float lk2Field;
        
        private bool twentyFourteenField;
        
        private bool modularField;
        
        /// <remarks/>
        public string auuid {
            get {
                return this.auuidField;
            }
            set {
                this.auuidField = value;
            }
        }
        
        /// <remarks/>
        public string cuuid {
            get {
                return this.cuuidField;
            }
            set {
                this.cuuidField = value;
            }
        }
        
        /// <remarks/>
        public string checkPoint {
            get {
                return this.checkPointField;
            }
            set {
                this.checkPointField = value;
            }
        }
        
        /// <remarks/>
        public string brandUuid {
            get {
                return this.brandUuidField;
            }
            set {
                this.brandUuidField = value;
            }
        }
        
        /// <remarks/>
        public string modelUuid {
            get {
                return this.modelUuidField;
            }
            set {
                this.modelUuidField = value;
            }
        }
        
        /// <remarks/>
        public byte model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        /// <remarks/>
        public ulong image {
            get {
                return this.imageField;
            }
            set {
                this.imageField = value;
            }
        }
        
        /// <remarks/>
        public double size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        /// <remarks/>
        public string reference1 {
            get {
                return this.reference1Field;
            }
            set {
                this.reference1Field = value;
            }
        }
        
        /// <remarks/>
        public ushort t1 {
            get {
                return this.t1Field;
            }
            set {
                this.t1Field = value;
            }
        }
        
        /// <remarks/>
        public ushort t2 {
            get {
                return this.t2Field;
            }
            set {
                this.t2Field = value;
            }
        }
        
        /// <remarks/>
        public string schweinCode {
            get {
                return this.schweinCodeField;
            }
            set {
                this.schweinCodeField = value;
            }
        }
        
        /// <remarks/>
        public float lk1 {
            get {
                return this.lk1Field;
            }
            set {
                this.lk1Field = value;
            }
        }
        
        /// <remarks/>
        public float lk2 {
            get {
                return this.lk2Field;
            }
            set {
                this.lk2Field = value;
            }
        }
        
        /// <remarks/>
        public bool twentyFourteen {
            get {
                return this.twentyFourteenField;
            }
            set {
                this.twentyFourteenField = value;
            }
        }
        
        /// <remarks/>
        public bool modular {
            get {
                return this.modularField;
            }
            set {
                this.modularField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://request.service.fitting.example")]
    public partial class createSaddleResponse : object {
        
        private object dataField;
        
        private bool successField;
        
        private string messageField;
        
        private string checkPointField;
        
        /// <remarks/>
        public object data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        /// <remarks/>
        public bool success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        /// <remarks/>
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        /// <remarks/>
        public string checkPoint {
            get {
                return this.checkPointField;
            }
            set {
                this.checkPointField = value;
            }
        }
    }
}
