using System.Xml.Serialization;
using VPR2VSQX4.VsqxFile.Vsq4;

// この ソース コードは、xsd、バージョン 4.0.30319.1 によって自動生成されました。

namespace VPR2VSQX4.VsqxFile.Vsq4_2 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/", IsNullable=false)]
    public partial class nStyle {
        
        private typeParamAttr[] vField;
        
        private Sequence[] seqField;
        
        [System.Xml.Serialization.XmlElementAttribute("v")]
        public typeParamAttr[] v {
            get {
                return this.vField;
            }
            set {
                this.vField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("seq")]
        public Sequence[] seq {
            get {
                return this.seqField;
            }
            set {
                this.seqField = value;
            }
        }
    }
}
