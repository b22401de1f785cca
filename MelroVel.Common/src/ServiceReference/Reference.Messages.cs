namespace MelroVel.Common.ServiceReference {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSeatPosts", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getSeatPostsRequest {
        
        public getSeatPostsRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSeatPostsResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getSeatPostsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public SeatPostResponse[] @return;
        
        public getSeatPostsResponse() {
        }
        
        public getSeatPostsResponse(SeatPostResponse[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveUnitConfiguration", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class saveUnitConfigurationRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public UnitConfigurationRequest unitConfigurationRequest;
        
        public saveUnitConfigurationRequest() {
        }
        
        public saveUnitConfigurationRequest(UnitConfigurationRequest unitConfigurationRequest) {
            this.unitConfigurationRequest = unitConfigurationRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveUnitConfigurationResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class saveUnitConfigurationResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public EmptyResponse @return;
        
        public saveUnitConfigurationResponse() {
        }
        
        public saveUnitConfigurationResponse(EmptyResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="createSaddle", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class createSaddleRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public SaddleRequest saddleRequest;
        
        public createSaddleRequest() {
        }
        
        public createSaddleRequest(SaddleRequest saddleRequest) {
            this.saddleRequest = saddleRequest;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="createSaddleResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class createSaddleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public long @return;
        
        public createSaddleResponse() {
        }
        
        public createSaddleResponse(long @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPartsHandlebars", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getPartsHandlebarsRequest {
        
        public getPartsHandlebarsRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteStore", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class deleteStoreRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public long storeId;
        
        public deleteStoreRequest() {
        }
        
        public deleteStoreRequest(long storeId) {
            this.storeId = storeId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteStoreResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class deleteStoreResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public EmptyResponse @return;
        
        public deleteStoreResponse() {
        }
        
        public deleteStoreResponse(EmptyResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getModels", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getModelsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public long capturedFitId;
        
        public getModelsRequest() {
        }
        
        public getModelsRequest(long capturedFitId) {
            this.capturedFitId = capturedFitId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getFitById", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getFitByIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public long id;
        
        public getFitByIdRequest() {
        }
        
        public getFitByIdRequest(long id) {
            this.id = id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getFitByIdResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getFitByIdResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public FitResponse @return;
        
        public getFitByIdResponse() {
        }
        
        public getFitByIdResponse(FitResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createFit", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class createFitRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public FitRequest fitRequest;
        
        public createFitRequest() {
        }
        
        public createFitRequest(FitRequest fitRequest) {
            this.fitRequest = fitRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createFitResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class createFitResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public long @return;
        
        public createFitResponse() {
        }
        
        public createFitResponse(long @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveSeatPost", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class saveSeatPostRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public SeatPostRequest seatPostRequest;
        
        public saveSeatPostRequest() {
        }
        
        public saveSeatPostRequest(SeatPostRequest seatPostRequest) {
            this.seatPostRequest = seatPostRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveSeatPostResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class saveSeatPostResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public EmptyResponse @return;
        
        public saveSeatPostResponse() {
        }
        
        public saveSeatPostResponse(EmptyResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getStoresByGroup", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getStoresByGroupRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public long groupId;
        
        public getStoresByGroupRequest() {
        }
        
        public getStoresByGroupRequest(long groupId) {
            this.groupId = groupId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getStoresByGroupResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getStoresByGroupResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("return")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public long[] @return;
        
        public getStoresByGroupResponse() {
        }
        
        public getStoresByGroupResponse(long[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveBrand", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class saveBrandRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public BrandRequest brandRequest;
        
        public saveBrandRequest() {
        }
        
        public saveBrandRequest(BrandRequest brandRequest) {
            this.brandRequest = brandRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveBrandResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class saveBrandResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public EmptyResponse @return;
        
        public saveBrandResponse() {
        }
        
        public saveBrandResponse(EmptyResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPartsSaddles", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getPartsSaddlesRequest {
        
        public getPartsSaddlesRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPartsSaddlesResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getPartsSaddlesResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public SaddleResponse[] @return;
        
        public getPartsSaddlesResponse() {
        }
        
        public getPartsSaddlesResponse(SaddleResponse[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createCapturedFit", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class createCapturedFitRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public CapturedFitRequest capturedFitRequest;
        
        public createCapturedFitRequest() {
        }
        
        public createCapturedFitRequest(CapturedFitRequest capturedFitRequest) {
            this.capturedFitRequest = capturedFitRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createCapturedFitResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class createCapturedFitResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public long @return;
        
        public createCapturedFitResponse() {
        }
        
        public createCapturedFitResponse(long @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createPermanentHandlebar", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class createPermanentHandlebarRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public long storeId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=1)]
        public HandlebarRequest handlebarRequest;
        
        public createPermanentHandlebarRequest() {
        }
        
        public createPermanentHandlebarRequest(long storeId, HandlebarRequest handlebarRequest) {
            this.storeId = storeId;
            this.handlebarRequest = handlebarRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createPermanentHandlebarResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class createPermanentHandlebarResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public long @return;
        
        public createPermanentHandlebarResponse() {
        }
        
        public createPermanentHandlebarResponse(long @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getStores", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getStoresRequest {
        
        public getStoresRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getStoresResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getStoresResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public StoreResponse[] @return;
        
        public getStoresResponse() {
        }
        
        public getStoresResponse(StoreResponse[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createModel", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class createModelRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public ModelRequest modelRequest;
        
        public createModelRequest() {
        }
        
        public createModelRequest(ModelRequest modelRequest) {
            this.modelRequest = modelRequest;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="createBrandResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class createBrandResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public long @return;
        
        public createBrandResponse() {
        }
        
        public createBrandResponse(long @return) {
            this.@return = @return;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteStemResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class deleteStemResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public EmptyResponse @return;
        
        public deleteStemResponse() {
        }
        
        public deleteStemResponse(EmptyResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getFramesPage", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getFramesPageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public int index;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=1)]
        public int length;
        
        public getFramesPageRequest() {
        }
        
        public getFramesPageRequest(int index, int length) {
            this.index = index;
            this.length = length;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getFramesPageResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getFramesPageResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public FramePageResponse @return;
        
        public getFramesPageResponse() {
        }
        
        public getFramesPageResponse(FramePageResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getGroups", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getGroupsRequest {
        
        public getGroupsRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getGroupsResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getGroupsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public GroupResponse[] @return;
        
        public getGroupsResponse() {
        }
        
        public getGroupsResponse(GroupResponse[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSaddlesByStoreId", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getSaddlesByStoreIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public long storeId;
        
        public getSaddlesByStoreIdRequest() {
        }
        
        public getSaddlesByStoreIdRequest(long storeId) {
            this.storeId = storeId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSaddlesByStoreIdResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getSaddlesByStoreIdResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public SaddleResponse[] @return;
        
        public getSaddlesByStoreIdResponse() {
        }
        
        public getSaddlesByStoreIdResponse(SaddleResponse[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getFrames", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getFramesRequest {
        
        public getFramesRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getFramesResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getFramesResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public FrameResponse[] @return;
        
        public getFramesResponse() {
        }
        
        public getFramesResponse(FrameResponse[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getUnitConfigurations", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getUnitConfigurationsRequest {
        
        public getUnitConfigurationsRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getUnitConfigurationsResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getUnitConfigurationsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public UnitConfigurationResponse[] @return;
        
        public getUnitConfigurationsResponse() {
        }
        
        public getUnitConfigurationsResponse(UnitConfigurationResponse[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveConfiguration", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class saveConfigurationRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public ConfigurationRequest configurationRequest;
        
        public saveConfigurationRequest() {
        }
        
        public saveConfigurationRequest(ConfigurationRequest configurationRequest) {
            this.configurationRequest = configurationRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveConfigurationResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class saveConfigurationResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public EmptyResponse @return;
        
        public saveConfigurationResponse() {
        }
        
        public saveConfigurationResponse(EmptyResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getHandlebarById", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getHandlebarByIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public long id;
        
        public getHandlebarByIdRequest() {
        }
        
        public getHandlebarByIdRequest(long id) {
            this.id = id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getHandlebarByIdResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getHandlebarByIdResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public HandlebarResponse @return;
        
        public getHandlebarByIdResponse() {
        }
        
        public getHandlebarByIdResponse(HandlebarResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createUnitConfiguration", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class createUnitConfigurationRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public UnitConfigurationRequest unitConfigurationRequest;
        
        public createUnitConfigurationRequest() {
        }
        
        public createUnitConfigurationRequest(UnitConfigurationRequest unitConfigurationRequest) {
            this.unitConfigurationRequest = unitConfigurationRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createUnitConfigurationResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class createUnitConfigurationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public long @return;
        
        public createUnitConfigurationResponse() {
        }
        
        public createUnitConfigurationResponse(long @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getBrands", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getBrandsRequest {
        
        public getBrandsRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getBrandsResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getBrandsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public BrandResponse[] @return;
        
        public getBrandsResponse() {
        }
        
        public getBrandsResponse(BrandResponse[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSaddleById", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getSaddleByIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public long id;
        
        public getSaddleByIdRequest() {
        }
        
        public getSaddleByIdRequest(long id) {
            this.id = id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getSaddleByIdResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getSaddleByIdResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public SaddleResponse @return;
        
        public getSaddleByIdResponse() {
        }
        
        public getSaddleByIdResponse(SaddleResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveCapturedFit", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class saveCapturedFitRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public CapturedFitRequest capturedFitRequest;
        
        public saveCapturedFitRequest() {
        }
        
        public saveCapturedFitRequest(CapturedFitRequest capturedFitRequest) {
            this.capturedFitRequest = capturedFitRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveCapturedFitResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class saveCapturedFitResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public EmptyResponse @return;
        
        public saveCapturedFitResponse() {
        }
        
        public saveCapturedFitResponse(EmptyResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getStoreById", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getStoreByIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public long id;
        
        public getStoreByIdRequest() {
        }
        
        public getStoreByIdRequest(long id) {
            this.id = id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getStoreByIdResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getStoreByIdResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public StoreResponse @return;
        
        public getStoreByIdResponse() {
        }
        
        public getStoreByIdResponse(StoreResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getFirstUsage", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getFirstUsageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public long storeId;
        
        public getFirstUsageRequest() {
        }
        
        public getFirstUsageRequest(long storeId) {
            this.storeId = storeId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getFirstUsageResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getFirstUsageResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public System.Nullable<System.DateTime> @return;
        
        public getFirstUsageResponse() {
        }
        
        public getFirstUsageResponse(System.Nullable<System.DateTime> @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createStore", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class createStoreRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public StoreRequest storeRequest;
        
        public createStoreRequest() {
        }
        
        public createStoreRequest(StoreRequest storeRequest) {
            this.storeRequest = storeRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createStoreResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class createStoreResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public long @return;
        
        public createStoreResponse() {
        }
        
        public createStoreResponse(long @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createPermanentSaddle", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class createPermanentSaddleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public long storeId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=1)]
        public SaddleRequest saddleRequest;
        
        public createPermanentSaddleRequest() {
        }
        
        public createPermanentSaddleRequest(long storeId, SaddleRequest saddleRequest) {
            this.storeId = storeId;
            this.saddleRequest = saddleRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createPermanentSaddleResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class createPermanentSaddleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public long @return;
        
        public createPermanentSaddleResponse() {
        }
        
        public createPermanentSaddleResponse(long @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveFrame", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class saveFrameRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public FrameRequest frameRequest;
        
        public saveFrameRequest() {
        }
        
        public saveFrameRequest(FrameRequest frameRequest) {
            this.frameRequest = frameRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveFrameResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class saveFrameResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public EmptyResponse @return;
        
        public saveFrameResponse() {
        }
        
        public saveFrameResponse(EmptyResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveGroup", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class saveGroupRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public GroupRequest groupRequest;
        
        public saveGroupRequest() {
        }
        
        public saveGroupRequest(GroupRequest groupRequest) {
            this.groupRequest = groupRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveGroupResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class saveGroupResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public EmptyResponse @return;
        
        public saveGroupResponse() {
        }
        
        public saveGroupResponse(EmptyResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteStores", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class deleteStoresRequest {
        
        [System.Xml.Serialization.XmlElementAttribute("storeIds")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public long[] storeIds;
        
        public deleteStoresRequest() {
        }
        
        public deleteStoresRequest(long[] storeIds) {
            this.storeIds = storeIds;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteStoresResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class deleteStoresResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public EmptyResponse @return;
        
        public deleteStoresResponse() {
        }
        
        public deleteStoresResponse(EmptyResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getFits", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getFitsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public long clientId;
        
        public getFitsRequest() {
        }
        
        public getFitsRequest(long clientId) {
            this.clientId = clientId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getFitsResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getFitsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public FitResponse[] @return;
        
        public getFitsResponse() {
        }
        
        public getFitsResponse(FitResponse[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createAdministrativeData", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class createAdministrativeDataRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public AdministrativeDataRequest administrativeDataRequest;
        
        public createAdministrativeDataRequest() {
        }
        
        public createAdministrativeDataRequest(AdministrativeDataRequest administrativeDataRequest) {
            this.administrativeDataRequest = administrativeDataRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createAdministrativeDataResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class createAdministrativeDataResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public EmptyResponse @return;
        
        public createAdministrativeDataResponse() {
        }
        
        public createAdministrativeDataResponse(EmptyResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getClients", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getClientsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public long storeId;
        
        public getClientsRequest() {
        }
        
        public getClientsRequest(long storeId) {
            this.storeId = storeId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getClientsResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getClientsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public ClientResponse[] @return;
        
        public getClientsResponse() {
        }
        
        public getClientsResponse(ClientResponse[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getClientById", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getClientByIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public long id;
        
        public getClientByIdRequest() {
        }
        
        public getClientByIdRequest(long id) {
            this.id = id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getClientByIdResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getClientByIdResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public ClientResponse @return;
        
        public getClientByIdResponse() {
        }
        
        public getClientByIdResponse(ClientResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveHandlebar", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class saveHandlebarRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public HandlebarRequest handlebarRequest;
        
        public saveHandlebarRequest() {
        }
        
        public saveHandlebarRequest(HandlebarRequest handlebarRequest) {
            this.handlebarRequest = handlebarRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveHandlebarResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class saveHandlebarResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public EmptyResponse @return;
        
        public saveHandlebarResponse() {
        }
        
        public saveHandlebarResponse(EmptyResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createClient", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class createClientRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public ClientRequest clientRequest;
        
        public createClientRequest() {
        }
        
        public createClientRequest(ClientRequest clientRequest) {
            this.clientRequest = clientRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createClientResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class createClientResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public long @return;
        
        public createClientResponse() {
        }
        
        public createClientResponse(long @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createFrame", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class createFrameRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public FrameRequest frameRequest;
        
        public createFrameRequest() {
        }
        
        public createFrameRequest(FrameRequest frameRequest) {
            this.frameRequest = frameRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createFrameResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class createFrameResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public long @return;
        
        public createFrameResponse() {
        }
        
        public createFrameResponse(long @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveStore", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class saveStoreRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public StoreRequest storeRequest;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=1)]
        public bool saveProviders;
        
        public saveStoreRequest() {
        }
        
        public saveStoreRequest(StoreRequest storeRequest, bool saveProviders) {
            this.storeRequest = storeRequest;
            this.saveProviders = saveProviders;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveStoreResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class saveStoreResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public EmptyResponse @return;
        
        public saveStoreResponse() {
        }
        
        public saveStoreResponse(EmptyResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateModel", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class updateModelRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public ModelRequest modelRequest;
        
        public updateModelRequest() {
        }
        
        public updateModelRequest(ModelRequest modelRequest) {
            this.modelRequest = modelRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateModelResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class updateModelResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public EmptyResponse @return;
        
        public updateModelResponse() {
        }
        
        public updateModelResponse(EmptyResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveAdministrativeData", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class saveAdministrativeDataRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public AdministrativeDataRequest administrativeDataRequest;
        
        public saveAdministrativeDataRequest() {
        }
        
        public saveAdministrativeDataRequest(AdministrativeDataRequest administrativeDataRequest) {
            this.administrativeDataRequest = administrativeDataRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveAdministrativeDataResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class saveAdministrativeDataResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public EmptyResponse @return;
        
        public saveAdministrativeDataResponse() {
        }
        
        public saveAdministrativeDataResponse(EmptyResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createHandlebar", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class createHandlebarRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public HandlebarRequest handlebarRequest;
        
        public createHandlebarRequest() {
        }
        
        public createHandlebarRequest(HandlebarRequest handlebarRequest) {
            this.handlebarRequest = handlebarRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createHandlebarResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class createHandlebarResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public long @return;
        
        public createHandlebarResponse() {
        }
        
        public createHandlebarResponse(long @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createSeatPost", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class createSeatPostRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public SeatPostRequest seatPostRequest;
        
        public createSeatPostRequest() {
        }
        
        public createSeatPostRequest(SeatPostRequest seatPostRequest) {
            this.seatPostRequest = seatPostRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createSeatPostResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class createSeatPostResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public long @return;
        
        public createSeatPostResponse() {
        }
        
        public createSeatPostResponse(long @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveSaddle", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class saveSaddleRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public SaddleRequest saddleRequest;
        
        public saveSaddleRequest() {
        }
        
        public saveSaddleRequest(SaddleRequest saddleRequest) {
            this.saddleRequest = saddleRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveSaddleResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class saveSaddleResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public EmptyResponse @return;
        
        public saveSaddleResponse() {
        }
        
        public saveSaddleResponse(EmptyResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createStem", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class createStemRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public StemRequest stemRequest;
        
        public createStemRequest() {
        }
        
        public createStemRequest(StemRequest stemRequest) {
            this.stemRequest = stemRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createStemResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class createStemResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public long @return;
        
        public createStemResponse() {
        }
        
        public createStemResponse(long @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCapturedFits", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getCapturedFitsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public long fitId;
        
        public getCapturedFitsRequest() {
        }
        
        public getCapturedFitsRequest(long fitId) {
            this.fitId = fitId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getCapturedFitsResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getCapturedFitsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public CapturedFitResponse[] @return;
        
        public getCapturedFitsResponse() {
        }
        
        public getCapturedFitsResponse(CapturedFitResponse[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteFrame", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class deleteFrameRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public long frameId;
        
        public deleteFrameRequest() {
        }
        
        public deleteFrameRequest(long frameId) {
            this.frameId = frameId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteFrameResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class deleteFrameResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public EmptyResponse @return;
        
        public deleteFrameResponse() {
        }
        
        public deleteFrameResponse(EmptyResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getConfiguration", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getConfigurationRequest {
        
        public getConfigurationRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getConfigurationResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getConfigurationResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public ConfigurationResponse @return;
        
        public getConfigurationResponse() {
        }
        
        public getConfigurationResponse(ConfigurationResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveClient", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class saveClientRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public ClientRequest clientRequest;
        
        public saveClientRequest() {
        }
        
        public saveClientRequest(ClientRequest clientRequest) {
            this.clientRequest = clientRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveClientResponse", WrapperNamespace="http://service.fitting.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class saveClientResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.fitting.example", Order=0)]
        public EmptyResponse @return;
        
        public saveClientResponse() {
        }
        
        public saveClientResponse(EmptyResponse @return) {
            this.@return = @return;
        }
    }
}
