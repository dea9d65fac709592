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
    public partial class note {
        
        private int tField;
        
        private int durField;
        
        private byte nField;
        
        private byte vField;
        
        private string yField;
        
        private typePhonemes pField;
        
        private nStyle nStyleField;
        
        [System.Xml.Serialization.XmlElementAttribute("t")]
        public int Tick {
            get {
                return this.tField;
            }
            set {
                this.tField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dur")]
        public int Duration {
            get {
                return this.durField;
            }
            set {
                this.durField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("n")]
        public byte NoteNumber {
            get {
                return this.nField;
            }
            set {
                this.nField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("v")]
        public byte Velocity {
            get {
                return this.vField;
            }
            set {
                this.vField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("y")]
        public string Lyric {
            get {
                return this.yField;
            }
            set {
                this.yField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("p")]
        public typePhonemes PhonemeData {
            get {
                return this.pField;
            }
            set {
                this.pField = value;
            }
        }
        
        public nStyle nStyle {
            get {
                return this.nStyleField;
            }
            set {
                this.nStyleField = value;
            }
        }
    }
}
