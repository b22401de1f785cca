namespace MelroVel.Common.ServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPartsHandlebarsResponse", WrapperNamespace="http://service.shop.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getPartsHandlebarsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.shop.example", Order=0)]
        public HandlebarResponse[] @return;
        
        public getPartsHandlebarsResponse() {
        }
        
        public getPartsHandlebarsResponse(HandlebarResponse[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getModelsResponse", WrapperNamespace="http://service.shop.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getModelsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.shop.example", Order=0)]
        public ModelResponse[] @return;
        
        public getModelsResponse() {
        }
        
        public getModelsResponse(ModelResponse[] @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createGroup", WrapperNamespace="http://service.shop.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class createGroupRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.shop.example", Order=0)]
        public GroupRequest groupRequest;
        
        public createGroupRequest() {
        }
        
        public createGroupRequest(GroupRequest groupRequest) {
            this.groupRequest = groupRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createGroupResponse", WrapperNamespace="http://service.shop.example", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class createGroupResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.shop.example", Order=0)]
        public long @return;
        
        public createGroupResponse() {
        }
        
        public createGroupResponse(long @return) {
            this.@return = @return;
        }
    }
}
