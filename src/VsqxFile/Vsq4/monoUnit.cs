using System.ComponentModel;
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
    public partial class monoUnit
    {

        private int iGinField;

        private Plugin[] plugField;

        private int sLvlField;

        private byte sEnableField;

        private byte mField;

        private byte sField;

        private int panField;

        private int volField;

        [System.Xml.Serialization.XmlElementAttribute("iGin")]
        public int InputGain
        {
            get
            {
                return this.iGinField;
            }
            set
            {
                this.iGinField = value;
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

        [System.Xml.Serialization.XmlElementAttribute("sLvl")]
        public int SendLevel
        {
            get
            {
                return this.sLvlField;
            }
            set
            {
                this.sLvlField = value;
            }
        }

        public byte sEnable
        {
            get
            {
                return this.sEnableField;
            }
            set
            {
                this.sEnableField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("m")]
        public byte Mute
        {
            get
            {
                return this.mField;
            }
            set
            {
                this.mField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("s")]
        public byte Solo
        {
            get
            {
                return this.sField;
            }
            set
            {
                this.sField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("pan")]
        public int Pan
        {
            get
            {
                return this.panField;
            }
            set
            {
                this.panField = value;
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
