/*
 * Maps a cc element of the vsq4 schema namespace: one controller point of a part, with its tick t
 * and its value v.
 */
using System.Xml.Serialization;

namespace VPR2VSQX4.VsqxFile.Vsq4 {

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/")]
    [System.Xml.Serialization.XmlRootAttribute("cc", Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/", IsNullable=false)]
    public partial class ControlChange {
        
        /// <summary>
        /// Counts from the start of the owning part. The tests expect 0, 100 and 300 for points in
        /// a part placed at 1920.
        /// </summary>
        private int tField;
        
        /// <summary>
        /// In the tests, the v element of a character point carries the id G and the value 44.
        /// </summary>
        private typeParamAttr vField;
        
        public int t {
            get {
                return this.tField;
            }
            set {
                this.tField = value;
            }
        }
        
        public typeParamAttr v {
            get {
                return this.vField;
            }
            set {
                this.vField = value;
            }
        }
    }
}
