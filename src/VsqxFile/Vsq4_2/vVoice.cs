using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace VPR2VSQX4.VsqxFile.Vsq4_2
{
    [GeneratedCode("xsd", "4.0.30319.1"), DesignerCategory("code"), Serializable, DebuggerStepThrough, XmlType(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/"), XmlRoot(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/", IsNullable=false)]
    public class vVoice
    {
        private byte bsField;
        private byte pcField;
        private string idField;
        private string nameField;
        private vPrm vPrmField;
        private string id2Field;
        private vPrm2 vPrm2Field;

        [XmlElement("bs")]
        public byte BankSelect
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
        public byte ProgramChange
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

        public vPrm vPrm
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

        [XmlElement("id2")]
        public string SecondaryId
        {
            get
            {
                return this.id2Field;
            }
            set
            {
                this.id2Field = value;
            }
        }

        public vPrm2 vPrm2
        {
            get
            {
                return this.vPrm2Field;
            }
            set
            {
                this.vPrm2Field = value;
            }
        }
    }
}
