namespace garretor.ws_soft {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "softSoap", Namespace = "http://tempuri.org/")]
    public class SoftClient : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback RUOperationCompleted;

        private System.Threading.SendOrPostCallback ROperationCompleted;
        
        private System.Threading.SendOrPostCallback COperationCompleted;
        
        private System.Threading.SendOrPostCallback LCOperationCompleted;

        private System.Threading.SendOrPostCallback OffLineOperationCompleted;

        private System.Threading.SendOrPostCallback MPOperationCompleted;

        private System.Threading.SendOrPostCallback FPOperationCompleted;

        private System.Threading.SendOrPostCallback GTOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        private RUCompletedEventHandler ruCompletedHandler;
        
        private RCompletedEventHandler rCompletedHandler;
        
        private CCompletedEventHandler cCompletedHandler;
        
        private LCCompletedEventHandler lcCompletedHandler;
        
        private OffLineCompletedEventHandler offLineCompletedHandler;
        
        private MPCompletedEventHandler mpCompletedHandler;
        
        private FPCompletedEventHandler fpCompletedHandler;
        
        private GTCompletedEventHandler gtCompletedHandler;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SoftClient() {
            this.Url = garretor.Soft.IniRead("soft", "url");
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return base.Url; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return base.UseDefaultCredentials; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event RUCompletedEventHandler RUCompleted { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]add {
                this.ruCompletedHandler += value;
            } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]remove {
                this.ruCompletedHandler -= value;
            }
        }

        public event RCompletedEventHandler RCompleted { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]add {
                this.rCompletedHandler += value;
            } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]remove {
                this.rCompletedHandler -= value;
            }
        }

        public event CCompletedEventHandler CCompleted { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]add {
                this.cCompletedHandler += value;
            } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]remove {
                this.cCompletedHandler -= value;
            }
        }

        public event LCCompletedEventHandler LCCompleted { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]add {
                this.lcCompletedHandler += value;
            } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]remove {
                this.lcCompletedHandler -= value;
            }
        }

        public event OffLineCompletedEventHandler OffLineCompleted { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]add {
                this.offLineCompletedHandler += value;
            } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]remove {
                this.offLineCompletedHandler -= value;
            }
        }

        public event MPCompletedEventHandler MPCompleted { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]add {
                this.mpCompletedHandler += value;
            } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]remove {
                this.mpCompletedHandler -= value;
            }
        }

        public event FPCompletedEventHandler FPCompleted { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]add {
                this.fpCompletedHandler += value;
            } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]remove {
                this.fpCompletedHandler -= value;
            }
        }

        public event GTCompletedEventHandler GTCompleted { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]add {
                this.gtCompletedHandler += value;
            } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]remove {
                this.gtCompletedHandler -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RU", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RU(string enstr) {
            object[] results = this.Invoke("RU", new object[] { enstr });
            return ((string)(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RUAsync(string enstr) {
            this.RUAsync(enstr, null);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RUAsync(string enstr, object userState) {
            if ((this.RUOperationCompleted == null)) {
                this.RUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRUOperationCompleted);
            }
            this.InvokeAsync("RU", new object[] { enstr }, this.RUOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnRUOperationCompleted(object arg) {
            if ((this.ruCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ruCompletedHandler(this, new RUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/R", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string R(string enstr) {
            object[] results = this.Invoke("R", new object[] { enstr });
            return ((string)(results[0]));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RAsync(string enstr) {
            this.RAsync(enstr, null);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RAsync(string enstr, object userState) {
            if ((this.ROperationCompleted == null)) {
                this.ROperationCompleted = new System.Threading.SendOrPostCallback(this.OnROperationCompleted);
            }
            this.InvokeAsync("R", new object[] { enstr }, this.ROperationCompleted, userState);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnROperationCompleted(object arg) {
            if ((this.rCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.rCompletedHandler(this, new RCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/C", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string C(string enstr) {
            object[] results = this.Invoke("C", new object[] { enstr });
            return ((string)(results[0]));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CAsync(string enstr) {
            this.CAsync(enstr, null);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CAsync(string enstr, object userState) {
            if ((this.COperationCompleted == null)) {
                this.COperationCompleted = new System.Threading.SendOrPostCallback(this.OnCOperationCompleted);
            }
            this.InvokeAsync("C", new object[] { enstr }, this.COperationCompleted, userState);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnCOperationCompleted(object arg) {
            if ((this.cCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cCompletedHandler(this, new CCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LC", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LC(string enstr) {
            object[] results = this.Invoke("LC", new object[] { enstr });
            return ((string)(results[0]));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void LCAsync(string enstr) {
            this.LCAsync(enstr, null);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void LCAsync(string enstr, object userState) {
            if ((this.LCOperationCompleted == null)) {
                this.LCOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLCOperationCompleted);
            }
            this.InvokeAsync("LC", new object[] { enstr }, this.LCOperationCompleted, userState);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnLCOperationCompleted(object arg) {
            if ((this.lcCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lcCompletedHandler(this, new LCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OffLine", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string OffLine(string enstr) {
            object[] results = this.Invoke("OffLine", new object[] { enstr });
            return ((string)(results[0]));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OffLineAsync(string enstr) {
            this.OffLineAsync(enstr, null);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OffLineAsync(string enstr, object userState) {
            if ((this.OffLineOperationCompleted == null)) {
                this.OffLineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOffLineOperationCompleted);
            }
            this.InvokeAsync("OffLine", new object[] { enstr }, this.OffLineOperationCompleted, userState);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnOffLineOperationCompleted(object arg) {
            if ((this.offLineCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.offLineCompletedHandler(this, new OffLineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MP(string enstr) {
            object[] results = this.Invoke("MP", new object[] { enstr });
            return ((string)(results[0]));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void MPAsync(string enstr) {
            this.MPAsync(enstr, null);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void MPAsync(string enstr, object userState) {
            if ((this.MPOperationCompleted == null)) {
                this.MPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMPOperationCompleted);
            }
            this.InvokeAsync("MP", new object[] { enstr }, this.MPOperationCompleted, userState);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnMPOperationCompleted(object arg) {
            if ((this.mpCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mpCompletedHandler(this, new MPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string FP(string enstr) {
            object[] results = this.Invoke("FP", new object[] { enstr });
            return ((string)(results[0]));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void FPAsync(string enstr) {
            this.FPAsync(enstr, null);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void FPAsync(string enstr, object userState) {
            if ((this.FPOperationCompleted == null)) {
                this.FPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFPOperationCompleted);
            }
            this.InvokeAsync("FP", new object[] { enstr }, this.FPOperationCompleted, userState);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnFPOperationCompleted(object arg) {
            if ((this.fpCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fpCompletedHandler(this, new FPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GT", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GT() {
            object[] results = this.Invoke("GT", new object[] {});
            return ((string)(results[0]));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GTAsync() {
            this.GTAsync(null);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GTAsync(object userState) {
            if ((this.GTOperationCompleted == null)) {
                this.GTOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGTOperationCompleted);
            }
            this.InvokeAsync("GT", new object[] {}, this.GTOperationCompleted, userState);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGTOperationCompleted(object arg) {
            if ((this.gtCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gtCompletedHandler(this, new GTCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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
