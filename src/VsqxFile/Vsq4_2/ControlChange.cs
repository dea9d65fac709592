using System.Xml.Serialization;
using VPR2VSQX4.VsqxFile.Vsq4;

// この ソース コードは、xsd、バージョン 4.0.30319.1 によって自動生成されました。

namespace VPR2VSQX4.VsqxFile.Vsq4_2 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/")]
    [System.Xml.Serialization.XmlRootAttribute("cc", Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/", IsNullable=false)]
    public partial class ControlChange {
        
        private int tField;
        
        private typeParamAttr vField;
        
        [System.Xml.Serialization.XmlElementAttribute("t")]
        public int Tick {
            get {
                return this.tField;
            }
            set {
                this.tField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("v")]
        public typeParamAttr Parameter {
            get {
                return this.vField;
            }
            set {
                this.vField = value;
            }
        }
    }
}
