/*
 * Maps a note's nStyle element: typeParamAttr values under repeated v elements, plus a list of seq
 * curves. Both arrays use XmlElement, so their items sit directly inside nStyle with no wrapper.
 */
using System.Xml.Serialization;

namespace VPR2VSQX4.VsqxFile.Vsq4 {

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/", IsNullable=false)]
    public partial class nStyle {
        
        private typeParamAttr[] vField;
        
        private SeqParam[] seqField;
        
        [System.Xml.Serialization.XmlElementAttribute("v")]
        public typeParamAttr[] Values {
            get {
                return this.vField;
            }
            set {
                this.vField = value;
            }
        }
        
        /// <summary>
        /// The curve points are cc elements, the same name as part controller points. This is why
        /// the tests search only inside nStyle for their values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("seq")]
        public SeqParam[] seq {
            get {
                return this.seqField;
            }
            set {
                this.seqField = value;
            }
        }
    }
}
