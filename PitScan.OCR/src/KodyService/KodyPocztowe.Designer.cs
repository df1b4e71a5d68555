namespace PitScan.OCR.KodyService
{
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="KodyPocztoweBinding", Namespace="http://belvator.pl/soap/KodyPocztowe")]
    public partial class KodyPocztowe : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetDaneOperationCompleted;
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public KodyPocztowe() {
            this.Url = global::PitScan.OCR.Properties.Settings.Default.PitScan_OCR_KodyService_KodyPocztowe;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event GetDaneCompletedEventHandler GetDaneCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:KodyPocztowe#GetDane", RequestNamespace="urn:KodyPocztowe", ResponseNamespace="urn:KodyPocztowe")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string GetDane(string kod) {
            object[] results = this.Invoke("GetDane", new object[] {
                        kod});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetDaneAsync(string kod) {
            this.GetDaneAsync(kod, null);
        }
        
        /// <remarks/>
        public void GetDaneAsync(string kod, object userState) {
            if ((this.GetDaneOperationCompleted == null)) {
                this.GetDaneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDaneOperationCompleted);
            }
            this.InvokeAsync("GetDane", new object[] {
                        kod}, this.GetDaneOperationCompleted, userState);
        }
        
        private void OnGetDaneOperationCompleted(object arg) {
            if ((this.GetDaneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDaneCompleted(this, new GetDaneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
