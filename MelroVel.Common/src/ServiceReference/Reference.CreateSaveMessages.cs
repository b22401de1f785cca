namespace MelroVel.Common.ServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createModelResponse", WrapperNamespace="http://service.experience.guru", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class createModelResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.experience.guru", Order=0)]
        public long @return;
        
        public createModelResponse() {
        }
        
        public createModelResponse(long @return) {
            this.@return = @return;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createBrand", WrapperNamespace="http://service.experience.guru", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class createBrandRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.experience.guru", Order=0)]
        public BrandRequest brandRequest;
        
        public createBrandRequest() {
        }
        
        public createBrandRequest(BrandRequest brandRequest) {
            this.brandRequest = brandRequest;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveFit", WrapperNamespace="http://service.experience.guru", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class saveFitRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.experience.guru", Order=0)]
        public FitRequest fitRequest;
        
        public saveFitRequest() {
        }
        
        public saveFitRequest(FitRequest fitRequest) {
            this.fitRequest = fitRequest;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveFitResponse", WrapperNamespace="http://service.experience.guru", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class saveFitResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.experience.guru", Order=0)]
        public EmptyResponse @return;
        
        public saveFitResponse() {
        }
        
        public saveFitResponse(EmptyResponse @return) {
            this.@return = @return;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveStem", WrapperNamespace="http://service.experience.guru", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class saveStemRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.experience.guru", Order=0)]
        public StemRequest stemRequest;
        
        public saveStemRequest() {
        }
        
        public saveStemRequest(StemRequest stemRequest) {
            this.stemRequest = stemRequest;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveStemResponse", WrapperNamespace="http://service.experience.guru", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class saveStemResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.experience.guru", Order=0)]
        public EmptyResponse @return;
        
        public saveStemResponse() {
        }
        
        public saveStemResponse(EmptyResponse @return) {
            this.@return = @return;
        }
    }
}
