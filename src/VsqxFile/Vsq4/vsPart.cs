/*
 * Maps a vsPart element: one block of a voice track placed at tick t. It holds its notes,
 * controller points, singer entries, part style values and plug-in details. Note ticks count from
 * the part's own tick, so a part at 1920 with a note at 480 sounds that note at 2400. Arrays
 * marked XmlElement appear flat inside vsPart, while pStyle is wrapped in one pStyle element
 * holding v items. plane is optional and is written only when planeSpecified is set.
 */
using System.Xml.Serialization;

namespace VPR2VSQX4.VsqxFile.Vsq4 {

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.yamaha.co.jp/vocaloid/schema/vsq4/", IsNullable=false)]
    public partial class vsPart {
        
        private long tField;
        
        private int playTimeField;
        
        private System.Xml.XmlNode nameField;
        
        private System.Xml.XmlNode commentField;
        
        private sPlug sPlugField;
        
        private typeParamAttr[] pStyleField;
        
        private singer[] singerField;
        
        private ControlChange[] ccField;
        
        private NoteEvent[] noteField;
        
        private byte planeField;
        
        private bool planeSpecifiedField;
        
        /// <summary>
        /// The tests expect 1920 here. The MIDI tests expect the part's dynamics point at that same
        /// tick.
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
        /// Has no attribute, so it is written under its own name, playTime.
        /// </summary>
        public int playTime {
            get {
                return this.playTimeField;
            }
            set {
                this.playTimeField = value;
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
        
        public sPlug sPlug {
            get {
                return this.sPlugField;
            }
            set {
                this.sPlugField = value;
            }
        }
        
        /// <summary>
        /// XmlArrayItem writes one pStyle element with a v child per value. With IsNullable=false,
        /// a null entry is left out rather than written as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("v", IsNullable=false)]
        public typeParamAttr[] pStyle {
            get {
                return this.pStyleField;
            }
            set {
                this.pStyleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("singer")]
        public singer[] singer {
            get {
                return this.singerField;
            }
            set {
                this.singerField = value;
            }
        }
        
        /// <summary>
        /// Written as cc elements directly inside vsPart. Vibrato points inside nStyle share that
        /// element name, so a whole-document search for cc finds both kinds.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("cc")]
        public ControlChange[] ControlChanges {
            get {
                return this.ccField;
            }
            set {
                this.ccField = value;
            }
        }
        
        /// <summary>
        /// Each note becomes its own note element. A null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("note")]
        public NoteEvent[] note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        /// <summary>
        /// By XmlSerializer's Specified rule, this is written only while planeSpecified is true,
        /// whatever value it holds.
        /// </summary>
        public byte plane {
            get {
                return this.planeField;
            }
            set {
                this.planeField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag out of the file. The serializer pairs it with plane by its name
        /// and sets it on reading when a plane element is present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool planeSpecified {
            get {
                return this.planeSpecifiedField;
            }
            set {
                this.planeSpecifiedField = value;
            }
        }
    }
}
