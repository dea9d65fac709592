/*
 * Maps the sPlug element of a part, which holds id, name and version children as XmlNode values.
 */
using System.Xml.Serialization;

namespace VPR2VSQX4.VsqxFile.Vsq4 {

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/", IsNullable=false)]
    public partial class sPlug {
        
        /// <summary>
        /// None of the three has an XmlElement attribute, so each is written under its property's
        /// own name. Being XmlNode, each holds whatever node the caller builds as that element's
        /// content, not a plain string.
        /// </summary>
        private System.Xml.XmlNode idField;
        
        private System.Xml.XmlNode nameField;
        
        private System.Xml.XmlNode versionField;
        
        public System.Xml.XmlNode id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
        
        public System.Xml.XmlNode version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
}
