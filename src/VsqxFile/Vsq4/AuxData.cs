/*
 * Maps an aux element of the vsq4 schema namespace to an object that XmlSerializer reads and
 * writes, with an id child and a content child.
 */
using System.Xml.Serialization;

namespace VPR2VSQX4.VsqxFile.Vsq4 {

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/")]
    [System.Xml.Serialization.XmlRootAttribute("aux", Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/", IsNullable=false)]
    public partial class AuxData {
        
        /// <summary>
        /// Both children are typed XmlNode rather than string, so the node the caller builds
        /// becomes the element's content as it stands. The same holds for content below.
        /// </summary>
        private System.Xml.XmlNode idField;
        
        private System.Xml.XmlNode contentField;
        
        public System.Xml.XmlNode id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public System.Xml.XmlNode content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
            }
        }
    }
}
