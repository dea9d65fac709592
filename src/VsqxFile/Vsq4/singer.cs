/*
 * Maps a singer element of a part: an entry placed at tick t that names its voice by a bank select
 * byte bs and a program change byte pc.
 */
using System.Xml.Serialization;

namespace VPR2VSQX4.VsqxFile.Vsq4 {

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/", IsNullable=false)]
    public partial class singer {
        
        private int tField;
        
        private byte bsField;
        
        private byte pcField;
        
        /// <summary>
        /// The properties carry readable names, while the attributes keep the schema's short
        /// element names t, bs and pc. Those short names are what a reader of the file matches.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("t")]
        public int Tick {
            get {
                return this.tField;
            }
            set {
                this.tField = value;
            }
        }
        
        /// <summary>
        /// Byte-sized. The V4 to V3 test expects this value to carry over as vBS 1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("bs")]
        public byte BankSelect {
            get {
                return this.bsField;
            }
            set {
                this.bsField = value;
            }
        }
        
        /// <summary>
        /// Byte-sized like the bank select, so both stay in the range 0 to 255.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("pc")]
        public byte ProgramChange {
            get {
                return this.pcField;
            }
            set {
                this.pcField = value;
            }
        }
    }
}
