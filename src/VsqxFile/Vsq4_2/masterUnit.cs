using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace VPR2VSQX4.VsqxFile.Vsq4_2
{
    [GeneratedCode("xsd", "4.0.30319.1"), DesignerCategory("code"), Serializable, DebuggerStepThrough, XmlType(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/"), XmlRoot(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/", IsNullable=false)]
    public class masterUnit
    {
        private short oDevField;
        private plug[] plugField;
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

        [XmlElement("plug")]
        public plug[] plug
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

        [XmlElement("rLvl")]
        public int rLvl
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

        [XmlElement("vol")]
        public int vol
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
