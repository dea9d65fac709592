namespace VPR2VSQX4.VsqxFile.Vsq3 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable=false)]
    public class vsUnit {
        
        private byte vsTrackNoField;
        
        private int inGainField;
        
        private vstPlugin[] vstPluginField;
        
        private int sendLevelField;
        
        private byte sendEnableField;
        
        private byte muteField;
        
        private byte soloField;
        
        private int panField;
        
        private int volField;
        public byte vsTrackNo {
            get {
                return this.vsTrackNoField;
            }
            set {
                this.vsTrackNoField = value;
            }
        }
        
        public int inGain {
            get {
                return this.inGainField;
            }
            set {
                this.inGainField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("vstPlugin")]
        public vstPlugin[] vstPlugin {
            get {
                return this.vstPluginField;
            }
            set {
                this.vstPluginField = value;
            }
        }
        
        public int sendLevel {
            get {
                return this.sendLevelField;
            }
            set {
                this.sendLevelField = value;
            }
        }
        
        public byte sendEnable {
            get {
                return this.sendEnableField;
            }
            set {
                this.sendEnableField = value;
            }
        }
        
        public byte mute {
            get {
                return this.muteField;
            }
            set {
                this.muteField = value;
            }
        }
        
        public byte solo {
            get {
                return this.soloField;
            }
            set {
                this.soloField = value;
            }
        }
        
        public int pan {
            get {
                return this.panField;
            }
            set {
                this.panField = value;
            }
        }
        
        public int vol {
            get {
                return this.volField;
            }
            set {
                this.volField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable=false)]
    public class seUnit {
        
        private int inGainField;
        
        private vstPlugin[] vstPluginField;
        
        private int sendLevelField;
        
        private byte sendEnableField;
        
        private byte muteField;
        
        private byte soloField;
        
        private int panField;
        
        private int volField;
        public int inGain {
            get {
                return this.inGainField;
            }
            set {
                this.inGainField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("vstPlugin")]
        public vstPlugin[] vstPlugin {
            get {
                return this.vstPluginField;
            }
            set {
                this.vstPluginField = value;
            }
        }
        
        public int sendLevel {
            get {
                return this.sendLevelField;
            }
            set {
                this.sendLevelField = value;
            }
        }
        
        public byte sendEnable {
            get {
                return this.sendEnableField;
            }
            set {
                this.sendEnableField = value;
            }
        }
        
        public byte mute {
            get {
                return this.muteField;
            }
            set {
                this.muteField = value;
            }
        }
        
        public byte solo {
            get {
                return this.soloField;
            }
            set {
                this.soloField = value;
            }
        }
        
        public int pan {
            get {
                return this.panField;
            }
            set {
                this.panField = value;
            }
        }
        
        public int vol {
            get {
                return this.volField;
            }
            set {
                this.volField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable=false)]
    public class karaokeUnit {
        
        private int inGainField;
        
        private vstPlugin[] vstPluginField;
        
        private byte muteField;
        
        private byte soloField;
        
        private int volField;
        public int inGain {
            get {
                return this.inGainField;
            }
            set {
                this.inGainField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("vstPlugin")]
        public vstPlugin[] vstPlugin {
            get {
                return this.vstPluginField;
            }
            set {
                this.vstPluginField = value;
            }
        }
        
        public byte mute {
            get {
                return this.muteField;
            }
            set {
                this.muteField = value;
            }
        }
        
        public byte solo {
            get {
                return this.soloField;
            }
            set {
                this.soloField = value;
            }
        }
        
        public int vol {
            get {
                return this.volField;
            }
            set {
                this.volField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable=false)]
    public class masterTrack {
        
        private System.Xml.XmlCDataSection seqNameField;
        
        private System.Xml.XmlCDataSection commentField;
        
        private ushort resolutionField;
        
        private byte preMeasureField;
        
        private timeSig[] timeSigField;
        
        private tempo[] tempoField;
        public System.Xml.XmlCDataSection seqName {
            get {
                return this.seqNameField;
            }
            set {
                this.seqNameField = value;
            }
        }
        
        public System.Xml.XmlCDataSection comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        public ushort resolution {
            get {
                return this.resolutionField;
            }
            set {
                this.resolutionField = value;
            }
        }
        
        public byte preMeasure {
            get {
                return this.preMeasureField;
            }
            set {
                this.preMeasureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("timeSig")]
        public timeSig[] timeSig {
            get {
                return this.timeSigField;
            }
            set {
                this.timeSigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tempo")]
        public tempo[] tempo {
            get {
                return this.tempoField;
            }
            set {
                this.tempoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable=false)]
    public class timeSig {
        
        private int posMesField;
        
        private byte numeField;
        
        private byte denomiField;
        public int posMes {
            get {
                return this.posMesField;
            }
            set {
                this.posMesField = value;
            }
        }
        
        public byte nume {
            get {
                return this.numeField;
            }
            set {
                this.numeField = value;
            }
        }
        
        public byte denomi {
            get {
                return this.denomiField;
            }
            set {
                this.denomiField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable=false)]
    public class tempo {
        
        private int posTickField;
        
        private int bpmField;
        public int posTick {
            get {
                return this.posTickField;
            }
            set {
                this.posTickField = value;
            }
        }
        
        public int bpm {
            get {
                return this.bpmField;
            }
            set {
                this.bpmField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable=false)]
    public class vsTrack {
        
        private byte vsTrackNoField;
        
        private System.Xml.XmlCDataSection trackNameField;
        
        private System.Xml.XmlCDataSection commentField;
        
        private musicalPart[] itemsField;
        public byte vsTrackNo {
            get {
                return this.vsTrackNoField;
            }
            set {
                this.vsTrackNoField = value;
            }
        }
        
        public System.Xml.XmlCDataSection trackName {
            get {
                return this.trackNameField;
            }
            set {
                this.trackNameField = value;
            }
        }
        
        public System.Xml.XmlCDataSection comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("musicalPart", typeof(musicalPart))]
        public musicalPart[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable=false)]
    public class musicalPart {
        
        private int posTickField;
        
        private int playTimeField;
        
        private System.Xml.XmlCDataSection partNameField;
        
        private System.Xml.XmlCDataSection commentField;
        
        private stylePlugin stylePluginField;
        
        private typeParamAttr[] partStyleField;
        
        private phraseStyle[] phraseStyleField;
        
        private singer[] singerField;
        
        private mCtrl[] mCtrlField;
        
        private sCtrl[] sCtrlField;
        
        private note[] noteField;
        public int posTick {
            get {
                return this.posTickField;
            }
            set {
                this.posTickField = value;
            }
        }
        
        public int playTime {
            get {
                return this.playTimeField;
            }
            set {
                this.playTimeField = value;
            }
        }
        
        public System.Xml.XmlCDataSection partName {
            get {
                return this.partNameField;
            }
            set {
                this.partNameField = value;
            }
        }
        
        public System.Xml.XmlCDataSection comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        public stylePlugin stylePlugin {
            get {
                return this.stylePluginField;
            }
            set {
                this.stylePluginField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("attr", IsNullable=false)]
        public typeParamAttr[] partStyle {
            get {
                return this.partStyleField;
            }
            set {
                this.partStyleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("phraseStyle")]
        public phraseStyle[] phraseStyle {
            get {
                return this.phraseStyleField;
            }
            set {
                this.phraseStyleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("singer")]
        public singer[] singer {
            get {
                return this.singerField;
            }
            set {
                this.singerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("mCtrl")]
        public mCtrl[] mCtrl {
            get {
                return this.mCtrlField;
            }
            set {
                this.mCtrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sCtrl")]
        public sCtrl[] sCtrl {
            get {
                return this.sCtrlField;
            }
            set {
                this.sCtrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("note")]
        public note[] note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable=false)]
    public class stylePlugin {
        
        private System.Xml.XmlCDataSection stylePluginIDField;
        
        private System.Xml.XmlCDataSection stylePluginNameField;
        
        private System.Xml.XmlCDataSection versionField;
        public System.Xml.XmlCDataSection stylePluginID {
            get {
                return this.stylePluginIDField;
            }
            set {
                this.stylePluginIDField = value;
            }
        }
        
        public System.Xml.XmlCDataSection stylePluginName {
            get {
                return this.stylePluginNameField;
            }
            set {
                this.stylePluginNameField = value;
            }
        }
        
        public System.Xml.XmlCDataSection version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable=false)]
    public class phraseStyle {
        
        private int posTickField;
        
        private typeParamAttr[] attrField;
        public int posTick {
            get {
                return this.posTickField;
            }
            set {
                this.posTickField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("attr")]
        public typeParamAttr[] attr {
            get {
                return this.attrField;
            }
            set {
                this.attrField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable=false)]
    public class singer {
        
        private int posTickField;
        
        private byte vBSField;
        
        private byte vPCField;
        public int posTick {
            get {
                return this.posTickField;
            }
            set {
                this.posTickField = value;
            }
        }
        
        public byte vBS {
            get {
                return this.vBSField;
            }
            set {
                this.vBSField = value;
            }
        }
        
        public byte vPC {
            get {
                return this.vPCField;
            }
            set {
                this.vPCField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable=false)]
    public class mCtrl {
        
        private int posTickField;
        
        private typeParamAttr attrField;
        public int posTick {
            get {
                return this.posTickField;
            }
            set {
                this.posTickField = value;
            }
        }
        
        public typeParamAttr attr {
            get {
                return this.attrField;
            }
            set {
                this.attrField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable=false)]
    public class sCtrl {
        
        private int posTickField;
        
        private typeParamAttr attrField;
        public int posTick {
            get {
                return this.posTickField;
            }
            set {
                this.posTickField = value;
            }
        }
        
        public typeParamAttr attr {
            get {
                return this.attrField;
            }
            set {
                this.attrField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable=false)]
    public class note {
        
        private int posTickField;
        
        private int durTickField;
        
        private byte noteNumField;
        
        private byte velocityField;
        
        private System.Xml.XmlCDataSection lyricField;
        
        private typePhonemes phnmsField;
        
        private noteStyle noteStyleField;
        public int posTick {
            get {
                return this.posTickField;
            }
            set {
                this.posTickField = value;
            }
        }
        
        public int durTick {
            get {
                return this.durTickField;
            }
            set {
                this.durTickField = value;
            }
        }
        
        public byte noteNum {
            get {
                return this.noteNumField;
            }
            set {
                this.noteNumField = value;
            }
        }
        
        public byte velocity {
            get {
                return this.velocityField;
            }
            set {
                this.velocityField = value;
            }
        }
        
        public System.Xml.XmlCDataSection lyric {
            get {
                return this.lyricField;
            }
            set {
                this.lyricField = value;
            }
        }
        
        public typePhonemes phnms {
            get {
                return this.phnmsField;
            }
            set {
                this.phnmsField = value;
            }
        }
        
        public noteStyle noteStyle {
            get {
                return this.noteStyleField;
            }
            set {
                this.noteStyleField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable=false)]
    public class noteStyle {
        
        private typeParamAttr[] attrField;
        
        private seqAttr[] seqAttrField;
        
        [System.Xml.Serialization.XmlElementAttribute("attr")]
        public typeParamAttr[] attr {
            get {
                return this.attrField;
            }
            set {
                this.attrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("seqAttr")]
        public seqAttr[] seqAttr {
            get {
                return this.seqAttrField;
            }
            set {
                this.seqAttrField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable=false)]
    public class seqAttr {
        
        private seqAttrElem[] elemField;
        
        private string idField;
        
        [System.Xml.Serialization.XmlElementAttribute("elem")]
        public seqAttrElem[] elem {
            get {
                return this.elemField;
            }
            set {
                this.elemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    public class seqAttrElem {
        
        private int posNrmField;
        
        private int elvField;
        public int posNrm {
            get {
                return this.posNrmField;
            }
            set {
                this.posNrmField = value;
            }
        }
        
        public int elv {
            get {
                return this.elvField;
            }
            set {
                this.elvField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable=false)]
    public class prosodyPart {
        
        private int posTickField;
        
        private int playTimeField;
        
        private System.Xml.XmlCDataSection partNameField;
        
        private System.Xml.XmlCDataSection commentField;
        
        private voice[] voiceField;
        
        private pCtrl[] pCtrlField;
        
        private pch[] pchField;
        
        private dyn[] dynField;
        
        private phnm[] phnmField;
        public int posTick {
            get {
                return this.posTickField;
            }
            set {
                this.posTickField = value;
            }
        }
        
        public int playTime {
            get {
                return this.playTimeField;
            }
            set {
                this.playTimeField = value;
            }
        }
        
        public System.Xml.XmlCDataSection partName {
            get {
                return this.partNameField;
            }
            set {
                this.partNameField = value;
            }
        }
        
        public System.Xml.XmlCDataSection comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("voice")]
        public voice[] voice {
            get {
                return this.voiceField;
            }
            set {
                this.voiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("pCtrl")]
        public pCtrl[] pCtrl {
            get {
                return this.pCtrlField;
            }
            set {
                this.pCtrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("pch")]
        public pch[] pch {
            get {
                return this.pchField;
            }
            set {
                this.pchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dyn")]
        public dyn[] dyn {
            get {
                return this.dynField;
            }
            set {
                this.dynField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("phnm")]
        public phnm[] phnm {
            get {
                return this.phnmField;
            }
            set {
                this.phnmField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable=false)]
    public class voice {
        
        private int posSecField;
        
        private byte vBSField;
        
        private byte vPCField;
        public int posSec {
            get {
                return this.posSecField;
            }
            set {
                this.posSecField = value;
            }
        }
        
        public byte vBS {
            get {
                return this.vBSField;
            }
            set {
                this.vBSField = value;
            }
        }
        
        public byte vPC {
            get {
                return this.vPCField;
            }
            set {
                this.vPCField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable=false)]
    public class pCtrl {
        
        private int posSecField;
        
        private typeParamAttr attrField;
        public int posSec {
            get {
                return this.posSecField;
            }
            set {
                this.posSecField = value;
            }
        }
        
        public typeParamAttr attr {
            get {
                return this.attrField;
            }
            set {
                this.attrField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable=false)]
    public class pch {
        
        private int posSecField;
        
        private int pchValField;
        public int posSec {
            get {
                return this.posSecField;
            }
            set {
                this.posSecField = value;
            }
        }
        
        public int pchVal {
            get {
                return this.pchValField;
            }
            set {
                this.pchValField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable=false)]
    public class dyn {
        
        private int posSecField;
        
        private int dynValField;
        public int posSec {
            get {
                return this.posSecField;
            }
            set {
                this.posSecField = value;
            }
        }
        
        public int dynVal {
            get {
                return this.dynValField;
            }
            set {
                this.dynValField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable=false)]
    public class phnm {
        
        private int posSecField;
        
        private int durSecField;
        
        private System.Xml.XmlCDataSection phnmStrField;
        public int posSec {
            get {
                return this.posSecField;
            }
            set {
                this.posSecField = value;
            }
        }
        
        public int durSec {
            get {
                return this.durSecField;
            }
            set {
                this.durSecField = value;
            }
        }
        
        public System.Xml.XmlCDataSection phnmStr {
            get {
                return this.phnmStrField;
            }
            set {
                this.phnmStrField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable=false)]
    public class wavPart {
        
        private int posTickField;
        
        private int playTimeField;
        
        private System.Xml.XmlCDataSection partNameField;
        
        private System.Xml.XmlCDataSection commentField;
        
        private uint sampleRateField;
        
        private byte sampleResoField;
        
        private byte channelsField;
        
        private System.Xml.XmlCDataSection filePathField;
        public int posTick {
            get {
                return this.posTickField;
            }
            set {
                this.posTickField = value;
            }
        }
        
        public int playTime {
            get {
                return this.playTimeField;
            }
            set {
                this.playTimeField = value;
            }
        }
        
        public System.Xml.XmlCDataSection partName {
            get {
                return this.partNameField;
            }
            set {
                this.partNameField = value;
            }
        }
        
        public System.Xml.XmlCDataSection comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        public uint sampleRate {
            get {
                return this.sampleRateField;
            }
            set {
                this.sampleRateField = value;
            }
        }
        
        public byte sampleReso {
            get {
                return this.sampleResoField;
            }
            set {
                this.sampleResoField = value;
            }
        }
        
        public byte channels {
            get {
                return this.channelsField;
            }
            set {
                this.channelsField = value;
            }
        }
        
        public System.Xml.XmlCDataSection filePath {
            get {
                return this.filePathField;
            }
            set {
                this.filePathField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable=false)]
    public class aux {
        
        private System.Xml.XmlCDataSection auxIDField;
        
        private System.Xml.XmlCDataSection contentField;
        public System.Xml.XmlCDataSection auxID {
            get {
                return this.auxIDField;
            }
            set {
                this.auxIDField = value;
            }
        }
        
        public System.Xml.XmlCDataSection content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
            }
        }
    }
}
