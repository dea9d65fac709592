/*
 * Maps a vsTrack element: a track number tNo, name and comment nodes, and the track's parts as
 * vsPart elements listed flat inside it.
 */
using System.Xml.Serialization;

namespace VPR2VSQX4.VsqxFile.Vsq4 {

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/", IsNullable=false)]
    public partial class vsTrack {
        
        /// <summary>
        /// Byte, so track numbers run from 0 to 255. The tests expect the matching mixer units to
        /// carry 0 and 1 for two tracks in file order.
        /// </summary>
        private byte tNoField;
        
        private System.Xml.XmlNode nameField;
        
        private System.Xml.XmlNode commentField;
        
        private vsPart[] vsPartField;
        
        public byte tNo {
            get {
                return this.tNoField;
            }
            set {
                this.tNoField = value;
            }
        }
        
        public System.Xml.XmlNode name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public System.Xml.XmlNode comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        /// <summary>
        /// A track with no parts keeps its track element. The tests expect a part-less track named
        /// Empty still listed after Lead.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("vsPart")]
        public vsPart[] vsPart {
            get {
                return this.vsPartField;
            }
            set {
                this.vsPartField = value;
            }
        }
    }
}
