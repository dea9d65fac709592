using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace VPR2VSQX4.VsqxFile.Vsq4_2
{
    [GeneratedCode("xsd", "4.0.30319.1"), DesignerCategory("code"), Serializable, DebuggerStepThrough, XmlType(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/"), XmlRoot(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/", IsNullable=false)]
    public class singer
    {
        private int tField;
        private byte bsField;
        private byte pcField;

        [XmlElement("t")]
        public int t
        {
            get
            {
                return this.tField;
            }
            set
            {
                this.tField = value;
            }
        }

        [XmlElement("bs")]
        public byte bs
        {
            get
            {
                return this.bsField;
            }
            set
            {
                this.bsField = value;
            }
        }

        [XmlElement("pc")]
        public byte pc
        {
            get
            {
                return this.pcField;
            }
            set
            {
                this.pcField = value;
            }
        }
    }
}
