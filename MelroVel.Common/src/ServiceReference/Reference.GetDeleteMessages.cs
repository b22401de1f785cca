namespace MelroVel.Common.ServiceReference {
            [System.Diagnostics.DebuggerStepThrough()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            [System.ServiceModel.MessageContractAttribute(WrapperName="getStems", WrapperNamespace="http://service.bikefit.example", IsWrapped=true)]
            public partial class getStemsRequest {
                
                    public getStemsRequest() {
                    }
            }

            [System.Diagnostics.DebuggerStepThrough()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            [System.ServiceModel.MessageContractAttribute(WrapperName="getStemsResponse", WrapperNamespace="http://service.bikefit.example", IsWrapped=true)]
            public class getStemsResponse {
                        
                    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.bikefit.example", Order=0)]
                    [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
                    public StemResponse[] @return;
                        
                    public getStemsResponse() {
                    }
                        
                    public getStemsResponse(StemResponse[] @return) {
                                this.@return = @return;
                            }
            }

            [System.Diagnostics.DebuggerStepThrough()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            [System.ServiceModel.MessageContractAttribute(WrapperName="getAdministrativeData", WrapperNamespace="http://service.bikefit.example", IsWrapped=true)]
            public class getAdministrativeDataRequest {
                        
                    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.bikefit.example", Order=0)]
                    public long storeId;
                        
                    public getAdministrativeDataRequest() {
                    }
                        
                    public getAdministrativeDataRequest(long storeId) {
                                this.storeId = storeId;
                            }
            }

            [System.Diagnostics.DebuggerStepThrough()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            [System.ServiceModel.MessageContractAttribute(WrapperName="getAdministrativeDataResponse", WrapperNamespace="http://service.bikefit.example", IsWrapped=true)]
            public class getAdministrativeDataResponse {
                        
                    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.bikefit.example", Order=0)]
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
                    public AdministrativeDataResponse @return;
                        
                    public getAdministrativeDataResponse() {
                    }
                        
                    public getAdministrativeDataResponse(AdministrativeDataResponse @return) {
                                this.@return = @return;
                            }
            }

            [System.Diagnostics.DebuggerStepThrough()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            [System.ServiceModel.MessageContractAttribute(WrapperName="getCapturedFitById", WrapperNamespace="http://service.bikefit.example", IsWrapped=true)]
            public class getCapturedFitByIdRequest {
                        
                    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.bikefit.example", Order=0)]
                    public long id;
                        
                    public getCapturedFitByIdRequest() {
                    }
                        
                    public getCapturedFitByIdRequest(long id) {
                                this.id = id;
                            }
            }

            [System.Diagnostics.DebuggerStepThrough()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            [System.ServiceModel.MessageContractAttribute(WrapperName="getCapturedFitByIdResponse", WrapperNamespace="http://service.bikefit.example", IsWrapped=true)]
            public class getCapturedFitByIdResponse {
                        
                    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.bikefit.example", Order=0)]
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
                    public CapturedFitResponse @return;
                        
                    public getCapturedFitByIdResponse() {
                    }
                        
                    public getCapturedFitByIdResponse(CapturedFitResponse @return) {
                                this.@return = @return;
                            }
            }

            [System.Diagnostics.DebuggerStepThrough()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            [System.ServiceModel.MessageContractAttribute(WrapperName="deleteSeatPost", WrapperNamespace="http://service.bikefit.example", IsWrapped=true)]
            public class deleteSeatPostRequest {
                        
                    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.bikefit.example", Order=0)]
                    public long seatPostId;
                        
                    public deleteSeatPostRequest() {
                    }
                        
                    public deleteSeatPostRequest(long seatPostId) {
                                this.seatPostId = seatPostId;
                            }
            }

            [System.Diagnostics.DebuggerStepThrough()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            [System.ServiceModel.MessageContractAttribute(WrapperName="deleteSeatPostResponse", WrapperNamespace="http://service.bikefit.example", IsWrapped=true)]
            public class deleteSeatPostResponse {
                        
                    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.bikefit.example", Order=0)]
                    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
                    public EmptyResponse @return;
                        
                    public deleteSeatPostResponse() {
                    }
                        
                    public deleteSeatPostResponse(EmptyResponse @return) {
                                this.@return = @return;
                            }
            }

            [System.Diagnostics.DebuggerStepThrough()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            [System.ServiceModel.MessageContractAttribute(WrapperName="getHandlebarsByStoreId", WrapperNamespace="http://service.bikefit.example", IsWrapped=true)]
            public class getHandlebarsByStoreIdRequest {
                        
                    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.bikefit.example", Order=0)]
                    public long storeId;
                        
                    public getHandlebarsByStoreIdRequest() {
                    }
                        
                    public getHandlebarsByStoreIdRequest(long storeId) {
                                this.storeId = storeId;
                            }
            }

            [System.Diagnostics.DebuggerStepThrough()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            [System.ServiceModel.MessageContractAttribute(WrapperName="getHandlebarsByStoreIdResponse", WrapperNamespace="http://service.bikefit.example", IsWrapped=true)]
            public partial class getHandlebarsByStoreIdResponse {
                        
                    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.bikefit.example", Order=0)]
                    [System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
                    public HandlebarResponse[] @return;
                        
                    public getHandlebarsByStoreIdResponse() {
                    }
                        
                    public getHandlebarsByStoreIdResponse(HandlebarResponse[] @return) {
                                this.@return = @return;
                            }
            }

            [System.Diagnostics.DebuggerStepThrough()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
            [System.ServiceModel.MessageContractAttribute(WrapperName="deleteStem", WrapperNamespace="http://service.bikefit.example", IsWrapped=true)]
            public partial class deleteStemRequest {
                        
                    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://service.bikefit.example", Order=0)]
                    public long stemId;
                        
                    public deleteStemRequest() {
                    }
                        
                    public deleteStemRequest(long stemId) {
                                this.stemId = stemId;
                            }
            }
}
