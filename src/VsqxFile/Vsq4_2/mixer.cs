using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace VPR2VSQX4.VsqxFile.Vsq4_2
{
    [GeneratedCode("xsd", "4.0.30319.1"), DesignerCategory("code"), Serializable, DebuggerStepThrough, XmlType(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/"), XmlRoot(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/", IsNullable=false)]
    public class mixer
    {
        private masterUnit masterUnitField;
        private vsUnit[] vsUnitField;
        private monoUnit monoUnitField;
        private stUnit stUnitField;

        public masterUnit masterUnit
        {
            get
            {
                return this.masterUnitField;
            }
            set
            {
                this.masterUnitField = value;
            }
        }

        [XmlElement("vsUnit")]
        public vsUnit[] vsUnit
        {
            get
            {
                return this.vsUnitField;
            }
            set
            {
                this.vsUnitField = value;
            }
        }

        public monoUnit monoUnit
        {
            get
            {
                return this.monoUnitField;
            }
            set
            {
                this.monoUnitField = value;
            }
        }

        public stUnit stUnit
        {
            get
            {
                return this.stUnitField;
            }
            set
            {
                this.stUnitField = value;
            }
        }
    }
}
