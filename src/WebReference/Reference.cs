using System.CodeDom.Compiler;
using System.ComponentModel;
namespace RadioMonitor.WebReference {
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void LoginCompletedEventHandler(object sender, LoginCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void LogoutCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:radio")]
    public enum RXMode {
        
        /// <remarks/>
        FM,
        
        /// <remarks/>
        WFM,
        
        /// <remarks/>
        NFM,
        
        /// <remarks/>
        AM,
        
        /// <remarks/>
        AMs,
        
        /// <remarks/>
        USB,
        
        /// <remarks/>
        LSB,
        
        /// <remarks/>
        SSB,
        
        /// <remarks/>
        CW,
        
        /// <remarks/>
        RTTY,
        
        /// <remarks/>
        RAW,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void abortScanFreqCompletedEventHandler(object sender, abortScanFreqCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void changeUsrPwdCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void getAGCCompletedEventHandler(object sender, getAGCCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void getAntAttCompletedEventHandler(object sender, getAntAttCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void getAntInputCompletedEventHandler(object sender, getAntInputCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void getClarifierCompletedEventHandler(object sender, getClarifierCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void getCurrentUserCompletedEventHandler(object sender, getCurrentUserCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void getIFBandwidthCompletedEventHandler(object sender, getIFBandwidthCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void getIFShiftCompletedEventHandler(object sender, getIFShiftCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void getKeyCompletedEventHandler(object sender, getKeyCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void getNoiseLimiterCompletedEventHandler(object sender, getNoiseLimiterCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void getNoiseReductionCompletedEventHandler(object sender, getNoiseReductionCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void getRXFrequencyCompletedEventHandler(object sender, getRXFrequencyCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void getRXModeCompletedEventHandler(object sender, getRXModeCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void getRXPowerCompletedEventHandler(object sender, getRXPowerCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void getRadioInfoCompletedEventHandler(object sender, getRadioInfoCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void getScanResultCompletedEventHandler(object sender, getScanResultCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void getSquelchCompletedEventHandler(object sender, getSquelchCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void getStatusCompletedEventHandler(object sender, getStatusCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:radio")]
    public enum AGCmode {
        
        /// <remarks/>
        OFF,
        
        /// <remarks/>
        FAST,
        
        /// <remarks/>
        MIDDLE,
        
        /// <remarks/>
        SLOW,
        
        /// <remarks/>
        INVALIDSTATE,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void getStatusLiteCompletedEventHandler(object sender, getStatusLiteCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:radio")]
    public enum Bitrate {
        
        /// <remarks/>
        VERYLOW,
        
        /// <remarks/>
        LOW,
        
        /// <remarks/>
        MEDIUM,
        
        /// <remarks/>
        HIGH,
        
        /// <remarks/>
        VERYHIGH,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void isONCompletedEventHandler(object sender, isONCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void isSquelchOpenCompletedEventHandler(object sender, isSquelchOpenCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void kickoutCompletedEventHandler(object sender, kickoutCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void perseusRemoteGetCompletedEventHandler(object sender, perseusRemoteGetCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void perseusRemoteSetCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void pingCompletedEventHandler(object sender, pingCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void powerOFFCompletedEventHandler(object sender, powerOFFCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void powerONCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void renewSessionCompletedEventHandler(object sender, renewSessionCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void scanFreqCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void setAGCCompletedEventHandler(object sender, setAGCCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void setAntAttCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void setAntInputCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void setAudioQualityCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void setClarifierCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void setIFBandwidthCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void setIFShiftCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void setNoiseLimiterCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void setNoiseReductionCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void setOffAntenneCompletedEventHandler(object sender, setOffAntenneCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void setOnAntenneCompletedEventHandler(object sender, setOnAntenneCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void setRXFrequencyCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void setRXModeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void setSquelchCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    public delegate void setUserModeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="radioBinding", Namespace="urn:radio")]
    public partial class radio : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback getStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStatusLiteOperationCompleted;
        
        private System.Threading.SendOrPostCallback perseusRemoteGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback perseusRemoteSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAntAttOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAntInputOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAudioQualityOperationCompleted;
        
        private System.Threading.SendOrPostCallback setIFBandwidthOperationCompleted;
        
        private System.Threading.SendOrPostCallback setIFShiftOperationCompleted;
        
        private System.Threading.SendOrPostCallback setNoiseLimiterOperationCompleted;
        
        private System.Threading.SendOrPostCallback setNoiseReductionOperationCompleted;
        
        private System.Threading.SendOrPostCallback setRXFrequencyOperationCompleted;
        
        private System.Threading.SendOrPostCallback setRXModeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setSquelchOperationCompleted;
        
        private System.Threading.SendOrPostCallback setUserModeOperationCompleted;
        
        /// <remarks/>
        public radio() {
            this.Url = global::RadioMonitor.Properties.Settings.Default.RadioMonitor_WebReference_radio;
        }
        
        /// <remarks/>
        public event getStatusCompletedEventHandler getStatusCompleted;
        
        /// <remarks/>
        public event getStatusLiteCompletedEventHandler getStatusLiteCompleted;
        
        /// <remarks/>
        public event perseusRemoteGetCompletedEventHandler perseusRemoteGetCompleted;
        
        /// <remarks/>
        public event perseusRemoteSetCompletedEventHandler perseusRemoteSetCompleted;
        
        /// <remarks/>
        public event setAntAttCompletedEventHandler setAntAttCompleted;
        
        /// <remarks/>
        public event setAntInputCompletedEventHandler setAntInputCompleted;
        
        /// <remarks/>
        public event setAudioQualityCompletedEventHandler setAudioQualityCompleted;
        
        /// <remarks/>
        public event setIFBandwidthCompletedEventHandler setIFBandwidthCompleted;
        
        /// <remarks/>
        public event setIFShiftCompletedEventHandler setIFShiftCompleted;
        
        /// <remarks/>
        public event setNoiseLimiterCompletedEventHandler setNoiseLimiterCompleted;
        
        /// <remarks/>
        public event setNoiseReductionCompletedEventHandler setNoiseReductionCompleted;
        
        /// <remarks/>
        public event setRXFrequencyCompletedEventHandler setRXFrequencyCompleted;
        
        /// <remarks/>
        public event setRXModeCompletedEventHandler setRXModeCompleted;
        
        /// <remarks/>
        public event setSquelchCompletedEventHandler setSquelchCompleted;
        
        /// <remarks/>
        public event setUserModeCompletedEventHandler setUserModeCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#Login", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Session Login(string user, string password) {
            object[] results = this.Invoke("Login", new object[] {
                        user,
                        password});
            return ((Session)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#Logout", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Logout(string sessionId) {
            this.Invoke("Logout", new object[] {
                        sessionId});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#abortScanFreq", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ulong abortScanFreq(string sessionId) {
            object[] results = this.Invoke("abortScanFreq", new object[] {
                        sessionId});
            return ((ulong)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#changeUsrPwd", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void changeUsrPwd(string sessionId, string oldPassword, string newPassword) {
            this.Invoke("changeUsrPwd", new object[] {
                        sessionId,
                        oldPassword,
                        newPassword});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#getAntAtt", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getAntAtt() {
            object[] results = this.Invoke("getAntAtt", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#getKey", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getKey(string user, string password) {
            object[] results = this.Invoke("getKey", new object[] {
                        user,
                        password});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#getRadioInfo", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RadioInfo getRadioInfo() {
            object[] results = this.Invoke("getRadioInfo", new object[0]);
            return ((RadioInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#getScanResult", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ulong getScanResult(string sessionId) {
            object[] results = this.Invoke("getScanResult", new object[] {
                        sessionId});
            return ((ulong)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#getSquelch", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getSquelch() {
            object[] results = this.Invoke("getSquelch", new object[0]);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#getStatus", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Status getStatus(string sessionId) {
            object[] results = this.Invoke("getStatus", new object[] {
                        sessionId});
            return ((Status)(results[0]));
        }
        
        /// <remarks/>
        public void getStatusAsync(string sessionId, object userState) {
            if ((this.getStatusOperationCompleted == null)) {
                this.getStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStatusOperationCompleted);
            }
            this.InvokeAsync("getStatus", new object[] {
                        sessionId}, this.getStatusOperationCompleted, userState);
        }
        
        private void OngetStatusOperationCompleted(object arg) {
            if ((this.getStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStatusCompleted(this, new getStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#getStatusLite", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StatusLite getStatusLite(string sessionId) {
            object[] results = this.Invoke("getStatusLite", new object[] {
                        sessionId});
            return ((StatusLite)(results[0]));
        }
        
        /// <remarks/>
        public void getStatusLiteAsync(string sessionId, object userState) {
            if ((this.getStatusLiteOperationCompleted == null)) {
                this.getStatusLiteOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStatusLiteOperationCompleted);
            }
            this.InvokeAsync("getStatusLite", new object[] {
                        sessionId}, this.getStatusLiteOperationCompleted, userState);
        }
        
        private void OngetStatusLiteOperationCompleted(object arg) {
            if ((this.getStatusLiteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStatusLiteCompleted(this, new getStatusLiteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#isON", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int isON() {
            object[] results = this.Invoke("isON", new object[0]);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#kickout", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int kickout(string user, string password) {
            object[] results = this.Invoke("kickout", new object[] {
                        user,
                        password});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#perseusRemoteGet", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string perseusRemoteGet(string sessionId, string parameter) {
            object[] results = this.Invoke("perseusRemoteGet", new object[] {
                        sessionId,
                        parameter});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void perseusRemoteGetAsync(string sessionId, string parameter, object userState) {
            if ((this.perseusRemoteGetOperationCompleted == null)) {
                this.perseusRemoteGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnperseusRemoteGetOperationCompleted);
            }
            this.InvokeAsync("perseusRemoteGet", new object[] {
                        sessionId,
                        parameter}, this.perseusRemoteGetOperationCompleted, userState);
        }
        
        private void OnperseusRemoteGetOperationCompleted(object arg) {
            if ((this.perseusRemoteGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.perseusRemoteGetCompleted(this, new perseusRemoteGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#perseusRemoteSet", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void perseusRemoteSet(string sessionId, string command) {
            this.Invoke("perseusRemoteSet", new object[] {
                        sessionId,
                        command});
        }
        
        /// <remarks/>
        public void perseusRemoteSetAsync(string sessionId, string command, object userState) {
            if ((this.perseusRemoteSetOperationCompleted == null)) {
                this.perseusRemoteSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnperseusRemoteSetOperationCompleted);
            }
            this.InvokeAsync("perseusRemoteSet", new object[] {
                        sessionId,
                        command}, this.perseusRemoteSetOperationCompleted, userState);
        }
        
        private void OnperseusRemoteSetOperationCompleted(object arg) {
            if ((this.perseusRemoteSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.perseusRemoteSetCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#powerOFF", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int powerOFF(string sessionId) {
            object[] results = this.Invoke("powerOFF", new object[] {
                        sessionId});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#powerON", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void powerON(string sessionId) {
            this.Invoke("powerON", new object[] {
                        sessionId});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#renewSession", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Session renewSession(string user, string password) {
            object[] results = this.Invoke("renewSession", new object[] {
                        user,
                        password});
            return ((Session)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#scanFreq", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void scanFreq(string sessionId, ulong startFrequency, ulong endFrequency, RXMode mode, double step, int squelch, string att, double bandwidth) {
            this.Invoke("scanFreq", new object[] {
                        sessionId,
                        startFrequency,
                        endFrequency,
                        mode,
                        step,
                        squelch,
                        att,
                        bandwidth});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#setAGC", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AGCmode setAGC(string sessionId, AGCmode mode) {
            object[] results = this.Invoke("setAGC", new object[] {
                        sessionId,
                        mode});
            return ((AGCmode)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#setAntAtt", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setAntAtt(string sessionId, string att) {
            this.Invoke("setAntAtt", new object[] {
                        sessionId,
                        att});
        }
        
        /// <remarks/>
        public void setAntAttAsync(string sessionId, string att, object userState) {
            if ((this.setAntAttOperationCompleted == null)) {
                this.setAntAttOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAntAttOperationCompleted);
            }
            this.InvokeAsync("setAntAtt", new object[] {
                        sessionId,
                        att}, this.setAntAttOperationCompleted, userState);
        }
        
        private void OnsetAntAttOperationCompleted(object arg) {
            if ((this.setAntAttCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAntAttCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#setAntInput", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setAntInput(string sessionId, int antenna) {
            this.Invoke("setAntInput", new object[] {
                        sessionId,
                        antenna});
        }
        
        /// <remarks/>
        public void setAntInputAsync(string sessionId, int antenna, object userState) {
            if ((this.setAntInputOperationCompleted == null)) {
                this.setAntInputOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAntInputOperationCompleted);
            }
            this.InvokeAsync("setAntInput", new object[] {
                        sessionId,
                        antenna}, this.setAntInputOperationCompleted, userState);
        }
        
        private void OnsetAntInputOperationCompleted(object arg) {
            if ((this.setAntInputCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAntInputCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#setAudioQuality", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setAudioQuality(string sessionId, Bitrate bitrate) {
            this.Invoke("setAudioQuality", new object[] {
                        sessionId,
                        bitrate});
        }
        
        /// <remarks/>
        public void setAudioQualityAsync(string sessionId, Bitrate bitrate, object userState) {
            if ((this.setAudioQualityOperationCompleted == null)) {
                this.setAudioQualityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAudioQualityOperationCompleted);
            }
            this.InvokeAsync("setAudioQuality", new object[] {
                        sessionId,
                        bitrate}, this.setAudioQualityOperationCompleted, userState);
        }
        
        private void OnsetAudioQualityOperationCompleted(object arg) {
            if ((this.setAudioQualityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAudioQualityCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#setIFBandwidth", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setIFBandwidth(string sessionId, double bandwidth) {
            this.Invoke("setIFBandwidth", new object[] {
                        sessionId,
                        bandwidth});
        }
        
        /// <remarks/>
        public void setIFBandwidthAsync(string sessionId, double bandwidth, object userState) {
            if ((this.setIFBandwidthOperationCompleted == null)) {
                this.setIFBandwidthOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetIFBandwidthOperationCompleted);
            }
            this.InvokeAsync("setIFBandwidth", new object[] {
                        sessionId,
                        bandwidth}, this.setIFBandwidthOperationCompleted, userState);
        }
        
        private void OnsetIFBandwidthOperationCompleted(object arg) {
            if ((this.setIFBandwidthCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setIFBandwidthCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#setIFShift", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setIFShift(string sessionId, int shift) {
            this.Invoke("setIFShift", new object[] {
                        sessionId,
                        shift});
        }
        
        /// <remarks/>
        public void setIFShiftAsync(string sessionId, int shift, object userState) {
            if ((this.setIFShiftOperationCompleted == null)) {
                this.setIFShiftOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetIFShiftOperationCompleted);
            }
            this.InvokeAsync("setIFShift", new object[] {
                        sessionId,
                        shift}, this.setIFShiftOperationCompleted, userState);
        }
        
        private void OnsetIFShiftOperationCompleted(object arg) {
            if ((this.setIFShiftCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setIFShiftCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#setNoiseLimiter", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setNoiseLimiter(string sessionId, bool enabled) {
            this.Invoke("setNoiseLimiter", new object[] {
                        sessionId,
                        enabled});
        }
        
        /// <remarks/>
        public void setNoiseLimiterAsync(string sessionId, bool enabled, object userState) {
            if ((this.setNoiseLimiterOperationCompleted == null)) {
                this.setNoiseLimiterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetNoiseLimiterOperationCompleted);
            }
            this.InvokeAsync("setNoiseLimiter", new object[] {
                        sessionId,
                        enabled}, this.setNoiseLimiterOperationCompleted, userState);
        }
        
        private void OnsetNoiseLimiterOperationCompleted(object arg) {
            if ((this.setNoiseLimiterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setNoiseLimiterCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#setNoiseReduction", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setNoiseReduction(string sessionId, bool enabled) {
            this.Invoke("setNoiseReduction", new object[] {
                        sessionId,
                        enabled});
        }
        
        /// <remarks/>
        public void setNoiseReductionAsync(string sessionId, bool enabled, object userState) {
            if ((this.setNoiseReductionOperationCompleted == null)) {
                this.setNoiseReductionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetNoiseReductionOperationCompleted);
            }
            this.InvokeAsync("setNoiseReduction", new object[] {
                        sessionId,
                        enabled}, this.setNoiseReductionOperationCompleted, userState);
        }
        
        private void OnsetNoiseReductionOperationCompleted(object arg) {
            if ((this.setNoiseReductionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setNoiseReductionCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#setOffAntenne", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int setOffAntenne(string sessionId) {
            object[] results = this.Invoke("setOffAntenne", new object[] {
                        sessionId});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#setOnAntenne", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int setOnAntenne(string sessionId) {
            object[] results = this.Invoke("setOnAntenne", new object[] {
                        sessionId});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#setRXFrequency", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setRXFrequency(string sessionId, ulong frequency) {
            this.Invoke("setRXFrequency", new object[] {
                        sessionId,
                        frequency});
        }
        
        /// <remarks/>
        public void setRXFrequencyAsync(string sessionId, ulong frequency, object userState) {
            if ((this.setRXFrequencyOperationCompleted == null)) {
                this.setRXFrequencyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetRXFrequencyOperationCompleted);
            }
            this.InvokeAsync("setRXFrequency", new object[] {
                        sessionId,
                        frequency}, this.setRXFrequencyOperationCompleted, userState);
        }
        
        private void OnsetRXFrequencyOperationCompleted(object arg) {
            if ((this.setRXFrequencyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setRXFrequencyCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#setRXMode", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setRXMode(string sessionId, RXMode mode) {
            this.Invoke("setRXMode", new object[] {
                        sessionId,
                        mode});
        }
        
        /// <remarks/>
        public void setRXModeAsync(string sessionId, RXMode mode, object userState) {
            if ((this.setRXModeOperationCompleted == null)) {
                this.setRXModeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetRXModeOperationCompleted);
            }
            this.InvokeAsync("setRXMode", new object[] {
                        sessionId,
                        mode}, this.setRXModeOperationCompleted, userState);
        }
        
        private void OnsetRXModeOperationCompleted(object arg) {
            if ((this.setRXModeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setRXModeCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#setSquelch", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setSquelch(string sessionId, int level) {
            this.Invoke("setSquelch", new object[] {
                        sessionId,
                        level});
        }
        
        /// <remarks/>
        public void setSquelchAsync(string sessionId, int level, object userState) {
            if ((this.setSquelchOperationCompleted == null)) {
                this.setSquelchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetSquelchOperationCompleted);
            }
            this.InvokeAsync("setSquelch", new object[] {
                        sessionId,
                        level}, this.setSquelchOperationCompleted, userState);
        }
        
        private void OnsetSquelchOperationCompleted(object arg) {
            if ((this.setSquelchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setSquelchCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#setUserMode", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setUserMode(string sessionId, int userMode) {
            this.Invoke("setUserMode", new object[] {
                        sessionId,
                        userMode});
        }
        
        /// <remarks/>
        public void setUserModeAsync(string sessionId, int userMode, object userState) {
            if ((this.setUserModeOperationCompleted == null)) {
                this.setUserModeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetUserModeOperationCompleted);
            }
            this.InvokeAsync("setUserMode", new object[] {
                        sessionId,
                        userMode}, this.setUserModeOperationCompleted, userState);
        }
        
        private void OnsetUserModeOperationCompleted(object arg) {
            if ((this.setUserModeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setUserModeCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:radio#standBy", RequestNamespace="urn:radio", ResponseNamespace="urn:radio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void standBy(string sessionId) {
            this.Invoke("standBy", new object[] {
                        sessionId});
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:radio")]
    public partial class Session {
        
        /// <remarks/>
        public string sessionID;
        
        /// <remarks/>
        public int sessionTimeout;
        
        /// <remarks/>
        public string userPermission;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:radio")]
    public partial class Status {
        
        /// <remarks/>
        public ulong frequency;
        
        /// <remarks/>
        public RXMode rxmode;
        
        /// <remarks/>
        public int rxDigiMode;
        
        /// <remarks/>
        public double bandwidth;
        
        /// <remarks/>
        public int antinput;
        
        /// <remarks/>
        public string antatt;
        
        /// <remarks/>
        public AGCmode agcmode;
        
        /// <remarks/>
        public int squelch;
        
        /// <remarks/>
        public bool squelchOpen;
        
        /// <remarks/>
        public bool noisereduction;
        
        /// <remarks/>
        public bool noiselimiter;
        
        /// <remarks/>
        public int rxpower;
        
        /// <remarks/>
        public bool crypt;
        
        /// <remarks/>
        public string bitrate;
        
        /// <remarks/>
        public int stato;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:radio")]
    public partial class StatusLite {
        
        /// <remarks/>
        public int signalStrength;
        
        /// <remarks/>
        public bool squelchOpen;
        
        /// <remarks/>
        public bool crypt;
        
        /// <remarks/>
        public string bitrate;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:radio")]
    public partial class RadioInfo {
        
        /// <remarks/>
        public string streamURL;
        
        /// <remarks/>
        public string RXModes;
        
        /// <remarks/>
        public string ifBandwidth;
        
        /// <remarks/>
        public int numantennas;
        
        /// <remarks/>
        public string antenna1;
        
        /// <remarks/>
        public string antenna2;
        
        /// <remarks/>
        public string antenna3;
        
        /// <remarks/>
        public string antenna4;
        
        /// <remarks/>
        public string antenna5;
        
        /// <remarks/>
        public string antAttenuationType;
        
        /// <remarks/>
        public string antAttenuationValues;
        
        /// <remarks/>
        public bool supportFreqChange;
        
        /// <remarks/>
        public bool supportIFbandwidth;
        
        /// <remarks/>
        public bool supportIFShift;
        
        /// <remarks/>
        public bool supportAGC;
        
        /// <remarks/>
        public bool supportNoiseLimiter;
        
        /// <remarks/>
        public bool supportNoiseReduction;
        
        /// <remarks/>
        public bool supportSquelch;
        
        /// <remarks/>
        public bool supportPowerOff;
        
        /// <remarks/>
        public bool supportStandBy;
        
        /// <remarks/>
        public bool userMode1;
        
        /// <remarks/>
        public string userMode1Text;
        
        /// <remarks/>
        public int userMode1OutPort;
        
        /// <remarks/>
        public bool userMode2;
        
        /// <remarks/>
        public string userMode2Text;
        
        /// <remarks/>
        public int userMode2OutPort;
        
        /// <remarks/>
        public bool userMode3;
        
        /// <remarks/>
        public string userMode3Text;
        
        /// <remarks/>
        public int userMode3OutPort;
        
        /// <remarks/>
        public bool userMode4;
        
        /// <remarks/>
        public string userMode4Text;
        
        /// <remarks/>
        public int userMode4OutPort;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class LoginCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal LoginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Session Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Session)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class abortScanFreqCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal abortScanFreqCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ulong Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ulong)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getAGCCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getAGCCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public AGCmode Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AGCmode)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getAntAttCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getAntAttCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getAntInputCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getAntInputCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getClarifierCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getClarifierCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getCurrentUserCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getCurrentUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getIFBandwidthCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getIFBandwidthCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public double Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getIFShiftCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getIFShiftCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getKeyCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getNoiseLimiterCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getNoiseLimiterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getNoiseReductionCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getNoiseReductionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getRXFrequencyCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getRXFrequencyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ulong Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ulong)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getRXModeCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getRXModeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public RXMode Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RXMode)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getRXPowerCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getRXPowerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getRadioInfoCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getRadioInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public RadioInfo Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RadioInfo)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getScanResultCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getScanResultCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ulong Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ulong)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getSquelchCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getSquelchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getStatusCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Status Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Status)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getStatusLiteCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getStatusLiteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public StatusLite Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((StatusLite)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class isONCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal isONCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class isSquelchOpenCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal isSquelchOpenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class kickoutCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal kickoutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class perseusRemoteGetCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal perseusRemoteGetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class pingCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal pingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class powerOFFCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal powerOFFCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class renewSessionCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal renewSessionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Session Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Session)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class setAGCCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal setAGCCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public AGCmode Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AGCmode)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class setOffAntenneCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal setOffAntenneCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class setOnAntenneCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal setOnAntenneCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
}
