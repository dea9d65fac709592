using System.Xml.Serialization;

// この ソース コードは、xsd、バージョン 4.0.30319.17929 によって自動生成されました。

namespace VPR2VSQX4.VsqxFile.Vsq4
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.yamaha.co.jp/vocaloid/schema/vsq4/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.yamaha.co.jp/vocaloid/schema/vsq4/", IsNullable = false)]
    public partial class mixer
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

        [System.Xml.Serialization.XmlElementAttribute("vsUnit")]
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
