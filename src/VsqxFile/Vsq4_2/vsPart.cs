using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace VPR2VSQX4.VsqxFile.Vsq4_2
{
    [GeneratedCode("xsd", "4.0.30319.1"), DesignerCategory("code"), Serializable, DebuggerStepThrough, XmlType(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/"), XmlRoot(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/", IsNullable=false)]
    public class vsPart
    {
        private int tField;
        private int playTimeField;
        private string nameField;
        private string commentField;
        private sPlug sPlugField;
        private typeParamAttr[] pStyleField;
        private singer[] singerField;
        private ControlChange[] ccField;
        private note[] noteField;
        private byte planeField;
        private bool planeFieldSpecified;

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

        public int playTime
        {
            get
            {
                return this.playTimeField;
            }
            set
            {
                this.playTimeField = value;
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

        public sPlug sPlug
        {
            get
            {
                return this.sPlugField;
            }
            set
            {
                this.sPlugField = value;
            }
        }

        [XmlArrayItem("v", IsNullable=false)]
        public typeParamAttr[] pStyle
        {
            get
            {
                return this.pStyleField;
            }
            set
            {
                this.pStyleField = value;
            }
        }

        [XmlElement("singer")]
        public singer[] singer
        {
            get
            {
                return this.singerField;
            }
            set
            {
                this.singerField = value;
            }
        }

        [XmlElement("cc")]
        public ControlChange[] cc
        {
            get
            {
                return this.ccField;
            }
            set
            {
                this.ccField = value;
            }
        }

        [XmlElement("note")]
        public note[] note
        {
            get
            {
                return this.noteField;
            }
            set
            {
                this.noteField = value;
            }
        }

        public byte plane
        {
            get
            {
                return this.planeField;
            }
            set
            {
                this.planeField = value;
            }
        }

        [XmlIgnore]
        public bool planeSpecified
        {
            get
            {
                return this.planeFieldSpecified;
            }
            set
            {
                this.planeFieldSpecified = value;
            }
        }
    }
}
