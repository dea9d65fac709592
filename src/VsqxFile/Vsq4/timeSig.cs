/*
 * Maps a timeSig element: a meter given as numerator nu over denominator de, tied to the measure
 * index m.
 */
using System.Xml.Serialization;

namespace VPR2VSQX4.VsqxFile.Vsq4 {

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/", IsNullable=false)]
    public partial class timeSig {
        
        private int mField;
        
        private byte nuField;
        
        private byte deField;
        
        /// <summary>
        /// Written as m and counted in measures, while tempo and note positions are counted in
        /// ticks.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("m")]
        public int Bar {
            get {
                return this.mField;
            }
            set {
                this.mField = value;
            }
        }
        
        /// <summary>
        /// The V4 to V3 test expects 4 to carry over as nume. A vsq3 file whose nume is 3 makes the
        /// V3 MIDI export return false and write no file.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("nu")]
        public byte Numerator {
            get {
                return this.nuField;
            }
            set {
                this.nuField = value;
            }
        }
        
        /// <summary>
        /// Byte, like the numerator, so both hold values from 0 to 255.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("de")]
        public byte Denominator {
            get {
                return this.deField;
            }
            set {
                this.deField = value;
            }
        }
    }
}
