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
        public sbyte bre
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
        public sbyte bri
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
        public sbyte cle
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
        public sbyte gen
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
        public sbyte ope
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
