using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace VPR2VSQX4.VsqxFile.Vsq3
{
    [GeneratedCode("xsd", "4.0.30319.1"), DesignerCategory("code"), Serializable, DebuggerStepThrough, XmlType(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/"), XmlRoot(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq3/", IsNullable=false)]
    public class seTrack
    {
        private wavPart[] wavPartField;

        [XmlElement("wavPart")]
        public wavPart[] wavPart
        {
            get
            {
                return this.wavPartField;
            }
            set
            {
                this.wavPartField = value;
            }
        }
    }
}
