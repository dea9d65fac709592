using System.Xml.Serialization;

// この ソース コードは、xsd、バージョン 4.0.30319.1 によって自動生成されました。

namespace VPR2VSQX4.VsqxFile.Vsq4_2 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/")]
    public partial class seqCC {
        
        private int pField;
        
        private int vField;
        
        [System.Xml.Serialization.XmlElementAttribute("p")]
        public int p {
            get {
                return this.pField;
            }
            set {
                this.pField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("v")]
        public int v {
            get {
                return this.vField;
            }
            set {
                this.vField = value;
            }
        }
    }
}
