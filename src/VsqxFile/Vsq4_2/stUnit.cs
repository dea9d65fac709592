using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace VPR2VSQX4.VsqxFile.Vsq4_2
{
    [GeneratedCode("xsd", "4.0.30319.1"), DesignerCategory("code"), Serializable, DebuggerStepThrough, XmlType(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/"), XmlRoot(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/", IsNullable=false)]
    public class stUnit
    {
        private int iGinField;
        private plug[] plugField;
        private byte mField;
        private byte sField;
        private int volField;

        [XmlElement("iGin")]
        public int iGin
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

        [XmlElement("m")]
        public byte m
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

        [XmlElement("s")]
        public byte s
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
