using System.Xml.Serialization;

// この ソース コードは、xsd、バージョン 4.0.30319.17929 によって自動生成されました。

namespace VPR2VSQX4.VsqxFile.Vsq4
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.yamaha.co.jp/vocaloid/schema/vsq4/")]
    [System.Xml.Serialization.XmlRootAttribute("vPrm2", Namespace = "http://www.yamaha.co.jp/vocaloid/schema/vsq4/", IsNullable = false)]
    public partial class ExtendedVoiceParams
    {

        private sbyte breField;

        private sbyte briField;

        private sbyte cleField;

        private sbyte genField;

        private sbyte opeField;

        private sbyte volField;

        [System.Xml.Serialization.XmlElementAttribute("bre")]
        public sbyte Breathiness
        {
            get
            {
                return this.breField;
            }
            set
            {
                this.breField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bri")]
        public sbyte Brightness
        {
            get
            {
                return this.briField;
            }
            set
            {
                this.briField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("cle")]
        public sbyte Clearness
        {
            get
            {
                return this.cleField;
            }
            set
            {
                this.cleField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gen")]
        public sbyte Gender
        {
            get
            {
                return this.genField;
            }
            set
            {
                this.genField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ope")]
        public sbyte Opening
        {
            get
            {
                return this.opeField;
            }
            set
            {
                this.opeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("vol")]
        public sbyte Volume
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
