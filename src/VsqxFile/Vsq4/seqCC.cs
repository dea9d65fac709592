using System.Xml.Serialization;

namespace VPR2VSQX4.VsqxFile.Vsq4 {

    // A value type: TransWorkerV4 sets p and v on the elements of a freshly made array.
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/")]
    public partial struct seqCC {
        
        private int pField;
        
        private int vField;
        
        public int p {
            get {
                return this.pField;
            }
            set {
                this.pField = value;
            }
        }
        
        public int v {
            get {
                return this.vField;
            }
            set {
                this.vField = value;
            }
        }
    }
}
