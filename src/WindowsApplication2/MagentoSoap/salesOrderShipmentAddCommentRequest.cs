namespace WindowsApplication2.MagentoSoap {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="salesOrderShipmentAddComment", WrapperNamespace="urn:Magento", IsWrapped=true)]
    public class salesOrderShipmentAddCommentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string shipmentIncrementId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string comment;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string email;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public string includeInEmail;
        
        public salesOrderShipmentAddCommentRequest() {
        }
        
        public salesOrderShipmentAddCommentRequest(string sessionId, string shipmentIncrementId, string comment, string email, string includeInEmail) {
            this.sessionId = sessionId;
            this.shipmentIncrementId = shipmentIncrementId;
            this.comment = comment;
            this.email = email;
            this.includeInEmail = includeInEmail;
        }
    }
}
