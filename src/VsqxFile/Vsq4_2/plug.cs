using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace VPR2VSQX4.VsqxFile.Vsq4_2
{
    [GeneratedCode("xsd", "4.0.30319.1"), DesignerCategory("code"), Serializable, DebuggerStepThrough, XmlType(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/"), XmlRoot(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/", IsNullable=false)]
    public class plug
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

        [XmlElement("nPrm")]
        public int ParameterCount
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

        [XmlArrayItem("v", IsNullable=false)]
        public int[] vPrm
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

        [XmlIgnore]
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
