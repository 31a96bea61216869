namespace Sbr.Core.Client.Windows.ProvisioningService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InsertImage", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class InsertImageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public int OnyxID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=1)]
        public string CreatedBy;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ImageData;
        
        public InsertImageRequest() {
        }
        
        public InsertImageRequest(int OnyxID, string CreatedBy, byte[] ImageData) {
            this.OnyxID = OnyxID;
            this.CreatedBy = CreatedBy;
            this.ImageData = ImageData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InsertImageResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class InsertImageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public int InsertImageResult;
        
        public InsertImageResponse() {
        }
        
        public InsertImageResponse(int InsertImageResult) {
            this.InsertImageResult = InsertImageResult;
        }
    }
}
