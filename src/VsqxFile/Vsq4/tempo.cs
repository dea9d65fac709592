/*
 * Maps a tempo element of the vsq4 schema namespace: a tempo value placed at a tick.
 */
using System.Xml.Serialization;

namespace VPR2VSQX4.VsqxFile.Vsq4 {

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/", IsNullable=false)]
    public partial class tempo {
        
        private int tField;
        
        private int vField;
        
        /// <summary>
        /// The attributes keep the element names t and v, so the tests look for tempo v, not Bpm.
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
        /// Not plain beats per minute. The tests expect 12000 here for a song whose MIDI export
        /// carries 120 BPM, so the value counts hundredths.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("v")]
        public int Bpm {
            get {
                return this.vField;
            }
            set {
                this.vField = value;
            }
        }
    }
}
