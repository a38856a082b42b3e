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
}
