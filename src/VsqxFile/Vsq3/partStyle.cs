using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace VPR2VSQX4.VsqxFile.Vsq3
{
    [GeneratedCode("xsd", "4.0.30319.1"), DesignerCategory("code"), Serializable, DebuggerStepThrough, XmlType(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/"), XmlRoot(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable=false)]
    public class partStyle
    {
        private typeParamAttr[] attrField;

        [XmlElement("attr")]
        public typeParamAttr[] attr
        {
            get
            {
                return this.attrField;
            }
            set
            {
                this.attrField = value;
            }
        }
    }
}
