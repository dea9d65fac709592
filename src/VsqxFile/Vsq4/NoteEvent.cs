/*
 * Maps a note element of the vsq4 schema namespace to one note of a part. The readable property
 * names carry XmlElement attributes that keep the schema's short element names t, n, v, y and p,
 * so renaming a property does not change the file. dur and nStyle have no attribute and are
 * written under their own names. Per-note style values and curves hang off nStyle.
 */
using System.Xml.Serialization;

namespace VPR2VSQX4.VsqxFile.Vsq4 {

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/")]
    [System.Xml.Serialization.XmlRootAttribute("note", Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/", IsNullable=false)]
    public partial class NoteEvent {
        
        private long tField;
        
        private long durField;
        
        private byte nField;
        
        private byte vField;
        
        private System.Xml.XmlNode yField;
        
        private typePhonemes pField;
        
        private nStyle nStyleField;
        
        /// <summary>
        /// Counts from the part's start: a note at 480 in a part at 1920 sounds at tick 2400, which
        /// the MIDI tests expect.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("t")]
        public long Tick {
            get {
                return this.tField;
            }
            set {
                this.tField = value;
            }
        }
        
        /// <summary>
        /// Length in ticks. The tests expect 240, so the note at 2400 ends at 2640.
        /// </summary>
        public long dur {
            get {
                return this.durField;
            }
            set {
                this.durField = value;
            }
        }
        
        /// <summary>
        /// The MIDI tests find the same number, 64, in both the note-on and the note-off.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("n")]
        public byte NoteNumber {
            get {
                return this.nField;
            }
            set {
                this.nField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("v")]
        public byte Velocity {
            get {
                return this.vField;
            }
            set {
                this.vField = value;
            }
        }
        
        /// <summary>
        /// Held as an XmlNode. The tests read back la as the text of the y element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("y")]
        public System.Xml.XmlNode Lyric {
            get {
                return this.yField;
            }
            set {
                this.yField = value;
            }
        }
        
        /// <summary>
        /// Read back through XmlSerializer, the phoneme string l a sits in the first entry of
        /// Value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("p")]
        public typePhonemes Phonemes {
            get {
                return this.pField;
            }
            set {
                this.pField = value;
            }
        }
        
        public nStyle nStyle {
            get {
                return this.nStyleField;
            }
            set {
                this.nStyleField = value;
            }
        }
    }
}
