using System.Xml.Serialization;

namespace VPR2VSQX4.VsqxFile.Vsq4
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.yamaha.co.jp/vocaloid/schema/vsq4/")]
    [System.Xml.Serialization.XmlRootAttribute("vsq4", Namespace = "http://www.yamaha.co.jp/vocaloid/schema/vsq4/", IsNullable = false)]
    public partial class VsqDocument
    {
        /// <summary>
        /// CDATAセクションを作る。
        /// </summary>
        public static System.Xml.XmlNode BuildCDATA(string data)
        {
            var dummy = new System.Xml.XmlDocument();
            var node = dummy.CreateNode(System.Xml.XmlNodeType.CDATA, "", "");
            node.InnerText = data;
            return node;
        }

        private System.Xml.XmlNode venderField;

        private System.Xml.XmlNode versionField;

        private vVoice[] vVoiceTableField;

        private mixer mixerField;

        private masterTrack masterTrackField;

        private vsTrack[] vsTrackField;

        private wavPart[] monoTrackField;

        private wavPart[] stTrackField;

        private AuxData[] auxField;

        public System.Xml.XmlNode vender
        {
            get
            {
                return this.venderField;
            }
            set
            {
                this.venderField = value;
            }
        }

        public System.Xml.XmlNode version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("vVoice", IsNullable = false)]
        public vVoice[] vVoiceTable
        {
            get
            {
                return this.vVoiceTableField;
            }
            set
            {
                this.vVoiceTableField = value;
            }
        }

        public mixer mixer
        {
            get
            {
                return this.mixerField;
            }
            set
            {
                this.mixerField = value;
            }
        }

        public masterTrack masterTrack
        {
            get
            {
                return this.masterTrackField;
            }
            set
            {
                this.masterTrackField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("vsTrack")]
        public vsTrack[] vsTrack
        {
            get
            {
                return this.vsTrackField;
            }
            set
            {
                this.vsTrackField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("wavPart", IsNullable = false)]
        public wavPart[] monoTrack
        {
            get
            {
                return this.monoTrackField;
            }
            set
            {
                this.monoTrackField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("wavPart", IsNullable = false)]
        public wavPart[] stTrack
        {
            get
            {
                return this.stTrackField;
            }
            set
            {
                this.stTrackField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("aux")]
        public AuxData[] Auxiliaries
        {
            get
            {
                return this.auxField;
            }
            set
            {
                this.auxField = value;
            }
        }
    }
}
