using System.Xml.Serialization;

// この ソース コードは、xsd、バージョン 4.0.30319.17929 によって自動生成されました。

namespace VPR2VSQX4.VsqxFile.Vsq4 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/")]
    public partial class typePhonemes {
        
        private byte lockField;
        
        private bool lockFieldSpecified;
        
        private System.Xml.XmlNode[] valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("lock")]
        public byte LockState {
            get {
                return this.lockField;
            }
            set {
                this.lockField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LockStateSpecified {
            get {
                return this.lockFieldSpecified;
            }
            set {
                this.lockFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.Xml.XmlNode[] Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
