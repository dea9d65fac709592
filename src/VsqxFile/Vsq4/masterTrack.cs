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
    public partial class masterTrack
    {

        private System.Xml.XmlNode seqNameField;

        private System.Xml.XmlNode commentField;

        private ushort resolutionField;

        private byte preMeasureField;

        private timeSig[] timeSigField;

        private tempo[] tempoField;

        public System.Xml.XmlNode seqName
        {
            get
            {
                return this.seqNameField;
            }
            set
            {
                this.seqNameField = value;
            }
        }

        public System.Xml.XmlNode comment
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

        public ushort resolution
        {
            get
            {
                return this.resolutionField;
            }
            set
            {
                this.resolutionField = value;
            }
        }

        public byte preMeasure
        {
            get
            {
                return this.preMeasureField;
            }
            set
            {
                this.preMeasureField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("timeSig")]
        public timeSig[] timeSig
        {
            get
            {
                return this.timeSigField;
            }
            set
            {
                this.timeSigField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tempo")]
        public tempo[] tempo
        {
            get
            {
                return this.tempoField;
            }
            set
            {
                this.tempoField = value;
            }
        }
    }
}
