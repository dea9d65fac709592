/*
 * Maps a seq element of the vsq4 schema namespace: one named curve inside a note's style. Its id
 * is written as an XML attribute and its points as repeated cc children.
 */
using System.Xml.Serialization;

namespace VPR2VSQX4.VsqxFile.Vsq4 {

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/")]
    [System.Xml.Serialization.XmlRootAttribute("seq", Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/", IsNullable=false)]
    public partial class SeqParam {
        
        private seqCC[] ccField;
        
        private string idField;
        
        /// <summary>
        /// XmlElement on an array writes each point as its own cc element with no wrapper. The
        /// tests expect two curves whose points have p 0 and 0 and v 64 and 50.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("cc")]
        public seqCC[] cc {
            get {
                return this.ccField;
            }
            set {
                this.ccField = value;
            }
        }
        
        /// <summary>
        /// Written as an attribute, so the file holds seq id=vibDep rather than an id child
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
}
