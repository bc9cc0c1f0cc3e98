namespace WindowsApplication2.MagentoSoap {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="catalogProductAttributeCurrentStore", WrapperNamespace="urn:Magento", IsWrapped=true)]
    public class catalogProductAttributeCurrentStoreRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string storeView;
        
        public catalogProductAttributeCurrentStoreRequest() {
        }
        
        public catalogProductAttributeCurrentStoreRequest(string sessionId, string storeView) {
            this.sessionId = sessionId;
            this.storeView = storeView;
        }
    }
}
