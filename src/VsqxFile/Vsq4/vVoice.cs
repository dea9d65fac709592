using System.Xml.Serialization;

// この ソース コードは、xsd、バージョン 4.0.30319.17929 によって自動生成されました。

namespace VPR2VSQX4.VsqxFile.Vsq4 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/", IsNullable=false)]
    public partial class vVoice {
        
        private byte bsField;
        
        private byte pcField;
        
        private System.Xml.XmlNode idField;

        private System.Xml.XmlNode nameField;
        
        private VoiceParams vPrmField;
        
        private string id2Field;
        
        private ExtendedVoiceParams vPrm2Field;
        
        [System.Xml.Serialization.XmlElementAttribute("bs")]
        public byte BankSelect {
            get {
                return this.bsField;
            }
            set {
                this.bsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("pc")]
        public byte ProgramChange {
            get {
                return this.pcField;
            }
            set {
                this.pcField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("id")]
        public System.Xml.XmlNode VoiceId
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        public System.Xml.XmlNode name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("vPrm")]
        public VoiceParams VoiceParams {
            get {
                return this.vPrmField;
            }
            set {
                this.vPrmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("id2")]
        public string SecondaryId {
            get {
                return this.id2Field;
            }
            set {
                this.id2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("vPrm2")]
        public ExtendedVoiceParams ExtendedParams {
            get {
                return this.vPrm2Field;
            }
            set {
                this.vPrm2Field = value;
            }
        }
    }
}
