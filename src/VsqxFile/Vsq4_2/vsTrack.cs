using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace VPR2VSQX4.VsqxFile.Vsq4_2
{
    [GeneratedCode("xsd", "4.0.30319.1"), DesignerCategory("code"), Serializable, DebuggerStepThrough, XmlType(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/"), XmlRoot(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/", IsNullable=false)]
    public class vsTrack
    {
        private byte tNoField;
        private string nameField;
        private string commentField;
        private vsPart[] vsPartField;

        [XmlElement("tNo")]
        public byte tNo
        {
            get
            {
                return this.tNoField;
            }
            set
            {
                this.tNoField = value;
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

        public string comment
        {
            get
            {
                return this.commentField;
            }
            set
            {
                this.commentField = value;
            }
        }

        [XmlElement("vsPart")]
        public vsPart[] vsPart
        {
            get
            {
                return this.vsPartField;
            }
            set
            {
                this.vsPartField = value;
            }
        }
    }
}
