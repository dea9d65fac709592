using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace VPR2VSQX4.VsqxFile.Vsq4_2
{
    [GeneratedCode("xsd", "4.0.30319.1"), DesignerCategory("code"), Serializable, DebuggerStepThrough, XmlType(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/"), XmlRoot(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/", IsNullable=false)]
    public class vPrm
    {
        private sbyte breField;
        private sbyte briField;
        private sbyte cleField;
        private sbyte genField;
        private sbyte opeField;

        [XmlElement("bre")]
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

        [XmlElement("bri")]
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

        [XmlElement("cle")]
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

        [XmlElement("gen")]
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

        [XmlElement("ope")]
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
    }
}
