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
    public partial class masterUnit
    {

        private short oDevField;

        private Plugin[] plugField;

        private plugSR plugSRField;

        private int rLvlField;

        private int volField;

        public short oDev
        {
            get
            {
                return this.oDevField;
            }
            set
            {
                this.oDevField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("plug")]
        public Plugin[] Plugins
        {
            get
            {
                return this.plugField;
            }
            set
            {
                this.plugField = value;
            }
        }

        public plugSR plugSR
        {
            get
            {
                return this.plugSRField;
            }
            set
            {
                this.plugSRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("rLvl")]
        public int ReturnLevel
        {
            get
            {
                return this.rLvlField;
            }
            set
            {
                this.rLvlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("vol")]
        public int Volume
        {
            get
            {
                return this.volField;
            }
            set
            {
                this.volField = value;
            }
        }
    }
}
