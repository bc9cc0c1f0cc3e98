namespace BackOfficeV1_4.WSI {
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;

    /// <summary>
    /// Client of the web store's import service (WSI): sends an import request document with the
    /// store account's e-mail and password and returns the reply document as text.
    /// </summary>
    [WebServiceBinding(Name = "WSISoap", Namespace = "http://www.aspdotnetstorefront.com/")]
    public partial class WSI : SoapHttpClientProtocol {

        public WSI(string url) {
            this.Url = url;
        }

        [SoapDocumentMethod("http://www.aspdotnetstorefront.com/DoItUsernamePwd", RequestNamespace = "http://www.aspdotnetstorefront.com/", ResponseNamespace = "http://www.aspdotnetstorefront.com/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string DoItUsernamePwd(string AuthenticationEMail, string AuthenticationPassword, string XmlInputRequestString) {
            object[] results = this.Invoke("DoItUsernamePwd", new object[] { AuthenticationEMail, AuthenticationPassword, XmlInputRequestString });
            return (string)results[0];
        }
    }
}
