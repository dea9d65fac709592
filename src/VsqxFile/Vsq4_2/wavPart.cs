using System.Xml.Serialization;

// この ソース コードは、xsd、バージョン 4.0.30319.1 によって自動生成されました。

namespace VPR2VSQX4.VsqxFile.Vsq4_2 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/", IsNullable=false)]
    public partial class wavPart {
        
        private int tField;
        
        private int playTimeField;
        
        private string nameField;
        
        private string commentField;
        
        private uint fsField;
        
        private byte rsField;
        
        private byte nChField;
        
        private string filePathField;
        
        [System.Xml.Serialization.XmlElementAttribute("t")]
        public int t {
            get {
                return this.tField;
            }
            set {
                this.tField = value;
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
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fs")]
        public uint fs {
            get {
                return this.fsField;
            }
            set {
                this.fsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rs")]
        public byte rs {
            get {
                return this.rsField;
            }
            set {
                this.rsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nCh")]
        public byte nCh {
            get {
                return this.nChField;
            }
            set {
                this.nChField = value;
            }
        }
        
        public string filePath {
            get {
                return this.filePathField;
            }
            set {
                this.filePathField = value;
            }
        }
    }
}
