using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace VPR2VSQX4.VsqxFile.Vsq4_2
{
    [GeneratedCode("xsd", "4.0.30319.1"), DesignerCategory("code"), Serializable, DebuggerStepThrough, XmlType(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/"), XmlRoot(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/", IsNullable=false)]
    public class masterTrack
    {
        private string seqNameField;
        private string commentField;
        private ushort resolutionField;
        private byte preMeasureField;
        private timeSig[] timeSigField;
        private tempo[] tempoField;

        public string seqName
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

        [XmlElement("timeSig")]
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

        [XmlElement("tempo")]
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
