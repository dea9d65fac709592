using System.Xml.Serialization;

// この ソース コードは、xsd、バージョン 4.0.30319.17929 によって自動生成されました。

namespace VPR2VSQX4.VsqxFile.Vsq4
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.yamaha.co.jp/vocaloid/schema/vsq4/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.yamaha.co.jp/vocaloid/schema/vsq4/", IsNullable = false)]
    public partial class plugSR
    {

        private string idField;

        private string nameField;

        private byte sdkVerField;

        private int nPrmField;

        private int[] vPrmField;

        private int presetNoField;

        private bool presetNoFieldSpecified;

        private byte enableField;

        private byte bypassField;

        public string id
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

        public string name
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

        public byte sdkVer
        {
            get
            {
                return this.sdkVerField;
            }
            set
            {
                this.sdkVerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("nPrm")]
        public int ParamCount
        {
            get
            {
                return this.nPrmField;
            }
            set
            {
                this.nPrmField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute("vPrm")]
        [System.Xml.Serialization.XmlArrayItemAttribute("v", IsNullable = false)]
        public int[] ParamValues
        {
            get
            {
                return this.vPrmField;
            }
            set
            {
                this.vPrmField = value;
            }
        }

        public int presetNo
        {
            get
            {
                return this.presetNoField;
            }
            set
            {
                this.presetNoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool presetNoSpecified
        {
            get
            {
                return this.presetNoFieldSpecified;
            }
            set
            {
                this.presetNoFieldSpecified = value;
            }
        }

        public byte enable
        {
            get
            {
                return this.enableField;
            }
            set
            {
                this.enableField = value;
            }
        }

        public byte bypass
        {
            get
            {
                return this.bypassField;
            }
            set
            {
                this.bypassField = value;
            }
        }
    }
}
