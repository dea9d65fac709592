/*
 * Describes a project as plain data-contract classes for the JSON serializer. Tracks hold parts,
 * and a part holds its voice, effects, notes and named controller lines. The master track holds
 * the sampling rate, loop, tempo, time signature and volume. Curves are lists of points paired by
 * pos: VprPointPosValue for most, VprMasterTempoEvents for tempo. Each property only passes its
 * backing field through, with no checks, so whatever the data holds, out-of-range or unsorted
 * values included, reaches the converters unchanged.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VPR2VSQX4.VprFile
{

	/// <summary>
	/// Data-contract model of one part in the zipped project's JSON; property names are lower-case
	/// so they match the serialized keys. The initializers below hold only for parts built in code:
	/// the serializer skips them, so a key absent from the data reads null, and the converters check
	/// the notes and controllers for null.
	/// </summary>
	[Serializable()]
	[DataContractAttribute()]
	public class VprPart
	{
		/// <summary>
		/// Strings built in code default to empty rather than null.
		/// </summary>
		private string _name = "";
		/// <summary>
		/// Both pos and duration are 64-bit and are stored exactly as read; nothing here ties them
		/// to each other or to the positions of the notes.
		/// </summary>
		private long _pos;
		private long _duration;
		private string _styleName = "";
		/// <summary>
		/// Starts as a blank voice with an empty compID and language 0 in a part built in code.
		/// </summary>
		private VprLangVoice _voice = new VprLangVoice();

		/// <summary>
		/// Effects are kept in two lists by kind; a part built in code starts with both lists empty
		/// rather than null.
		/// </summary>
		private List<VprEffects> _audioEffects = new List<VprEffects>();
		private List<VprEffects> _midiEffects = new List<VprEffects>();
		/// <summary>
		/// Notes keep the order of the JSON array; nothing in this class sorts them by position.
		/// </summary>
		private List<VprNote> _notes = new List<VprNote>();
		/// <summary>
		/// Each entry names one curve and carries its own point list, so a part can hold several
		/// curves, and nothing stops the same name from appearing twice.
		/// </summary>
		private List<VprPointControlLine> _controllers = new List<VprPointControlLine>();
		[DataMemberAttribute()]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		[DataMemberAttribute()]
		public long pos
		{
			get { return _pos; }
			set { _pos = value; }
		}

		[DataMemberAttribute()]
		public long duration
		{
			get { return _duration; }
			set { _duration = value; }
		}

		[DataMemberAttribute()]
		public string styleName
		{
			get { return _styleName; }
			set { _styleName = value; }
		}

		[DataMemberAttribute()]
		public VprLangVoice voice
		{
			get { return _voice; }
			set { _voice = value; }
		}

		[DataMemberAttribute()]
		public List<VprEffects> audioEffects
		{
			get { return _audioEffects; }
			set { _audioEffects = value; }
		}

		[DataMemberAttribute()]
		public List<VprEffects> midiEffects
		{
			get { return _midiEffects; }
			set { _midiEffects = value; }
		}

		[DataMemberAttribute()]
		public List<VprNote> notes
		{
			get { return _notes; }
			set { _notes = value; }
		}

		[DataMemberAttribute()]
		public List<VprPointControlLine> controllers
		{
			get { return _controllers; }
			set { _controllers = value; }
		}
	}


	/// <summary>
	/// A curve wrapped with display state (a fold flag and a height); the master volume and the
	/// track volume and panpot use it, while part curves use VprPointControlLine, which has neither
	/// field.
	/// </summary>
	[Serializable()]
	[DataContractAttribute()]
	public class VprPointControlBar
	{
		private bool _isFolded;
		private long _height;
		private List<VprPointPosValue> _events = new List<VprPointPosValue>();

		/// <summary>
		/// With no Name given, the JSON key is the property name exactly as written, case included,
		/// so this member maps to the key IsFolded while height and events map to lower-case keys;
		/// renaming a property changes the key it reads.
		/// </summary>
		[DataMemberAttribute()]
		public bool IsFolded
		{
			get { return _isFolded; }
			set { _isFolded = value; }
		}

		[DataMemberAttribute()]
		public long height
		{
			get { return _height; }
			set { _height = value; }
		}

		[DataMemberAttribute()]
		public List<VprPointPosValue> events
		{
			get { return _events; }
			set { _events = value; }
		}
	}

	/// <summary>
	/// A named list of points; the name is text kept as read and is the only thing that tells one
	/// curve from another.
	/// </summary>
	[Serializable()]
	[DataContractAttribute()]
	public class VprPointControlLine
	{
		private string _name = "";
		private List<VprPointPosValue> _events = new List<VprPointPosValue>();
		[DataMemberAttribute()]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		[DataMemberAttribute()]
		public List<VprPointPosValue> events
		{
			get { return _events; }
			set { _events = value; }
		}
	}

	/// <summary>
	/// One point of a curve: value applies at pos, both 64-bit integers with no range enforced
	/// here.
	/// </summary>
	[Serializable()]
	[DataContractAttribute()]
	public class VprPointPosValue
	{
		private long _pos;
		private long _value;

		public VprPointPosValue()
		{
		}

		/// <summary>
		/// Sets pos through its property and value through the field; both paths store the same
		/// way, so new VprPointPosValue(480, 64) reads back pos 480 and value 64.
		/// </summary>
		public VprPointPosValue(long pos, long value)
		{
			this.pos = pos;
			_value = value;
		}

		[DataMemberAttribute()]
		public long pos
		{
			get { return _pos; }
			set { _pos = value; }
		}

		[DataMemberAttribute()]
		public long value
		{
			get { return _value; }
			set { _value = value; }
		}
	}

	/// <summary>
	/// Global settings of the project; one built in code starts at 44100 with a blank loop, tempo
	/// lane, time signature and volume bar instead of null members.
	/// </summary>
	[Serializable()]
	[DataContractAttribute()]
	public class VprMasterTrack
	{
		private int _samplingRate = 44100;
		private VprMasterLoop _loop = new VprMasterLoop();
		private VprMasterTempo _tempo = new VprMasterTempo();

		private VprMasterTimeSig _timesig = new VprMasterTimeSig();
		private VprPointControlBar _volume = new VprPointControlBar();

		[DataMemberAttribute()]
		public int samplingRate
		{
			get { return _samplingRate; }
			set { _samplingRate = value; }
		}

		[DataMemberAttribute()]
		public VprMasterLoop loop
		{
			get { return _loop; }
			set { _loop = value; }
		}

		[DataMemberAttribute()]
		public VprMasterTempo tempo
		{
			get { return _tempo; }
			set { _tempo = value; }
		}

		/// <summary>
		/// The property is timeSig while the field is _timesig; the JSON key follows the property,
		/// so it is timeSig.
		/// </summary>
		[DataMemberAttribute()]
		public VprMasterTimeSig timeSig
		{
			get { return _timesig; }
			set { _timesig = value; }
		}

		[DataMemberAttribute()]
		public VprPointControlBar volume
		{
			get { return _volume; }
			set { _volume = value; }
		}
	}

	/// <summary>
	/// One track of the project: its type, color, bus number, fold and height state, volume and
	/// panpot curves, mute and solo flags, and the parts placed on it.
	/// </summary>
	[Serializable()]
	[DataContractAttribute()]
	public class VprTracks
	{
		private string _name = "";
		private int _type;
		private int _color;
		private int _busNo;
		private VprPointControlBar _volume = new VprPointControlBar();
		private VprPointControlBar _panpot = new VprPointControlBar();
		private bool _isFolded;
		/// <summary>
		/// This height is an int, while the curve bars keep height as a long; copying one into the
		/// other needs a cast.
		/// </summary>
		private int _height;
		private bool _isMuted;
		private bool _isSoloMode;
		/// <summary>
		/// Parts keep the order of the data; they are not sorted by pos here.
		/// </summary>
		private List<VprPart> _parts = new List<VprPart>();

		[DataMemberAttribute()]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		[DataMemberAttribute()]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		[DataMemberAttribute()]
		public int color
		{
			get { return _color; }
			set { _color = value; }
		}

		[DataMemberAttribute()]
		public int busNo
		{
			get { return _busNo; }
			set { _busNo = value; }
		}

		[DataMemberAttribute()]
		public bool isFolded
		{
			get { return _isFolded; }
			set { _isFolded = value; }
		}

		[DataMemberAttribute()]
		public int height
		{
			get { return _height; }
			set { _height = value; }
		}

		[DataMemberAttribute()]
		public VprPointControlBar volume
		{
			get { return _volume; }
			set { _volume = value; }
		}

		[DataMemberAttribute()]
		public VprPointControlBar panpot
		{
			get { return _panpot; }
			set { _panpot = value; }
		}

		[DataMemberAttribute()]
		public bool isMuted
		{
			get { return _isMuted; }
			set { _isMuted = value; }
		}

		[DataMemberAttribute()]
		public bool isSoloMode
		{
			get { return _isSoloMode; }
			set { _isSoloMode = value; }
		}

		[DataMemberAttribute()]
		public List<VprPart> parts
		{
			get { return _parts; }
			set { _parts = value; }
		}
	}

	/// <summary>
	/// Version record read from the data; one built in code reads major 5, minor 0, revision 0.
	/// </summary>
	[Serializable()]
	[DataContractAttribute()]
	public class VprVersion
	{
		private int _major = 5;
		private int _minor;
		private int _revision;

		[DataMemberAttribute()]
		public int major
		{
			get { return _major; }
			set { _major = value; }
		}

		[DataMemberAttribute()]
		public int minor
		{
			get { return _minor; }
			set { _minor = value; }
		}

		[DataMemberAttribute()]
		public int revision
		{
			get { return _revision; }
			set { _revision = value; }
		}
	}


	/// <summary>
	/// Vibrato data: its type and duration plus separate depth and rate curves keyed by pos.
	/// </summary>
	[Serializable()]
	[DataContractAttribute()]
	public class VprVibrato
	{
		private int _type;
		private long _duration;
		/// <summary>
		/// Depths and rates are independent point lists, so their positions need not match and
		/// either may be empty.
		/// </summary>
		private List<VprPointPosValue> _depths = new List<VprPointPosValue>();
		private List<VprPointPosValue> _rates = new List<VprPointPosValue>();

		[DataMemberAttribute()]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		[DataMemberAttribute()]
		public long duration
		{
			get { return _duration; }
			set { _duration = value; }
		}

		[DataMemberAttribute()]
		public List<VprPointPosValue> depths
		{
			get { return _depths; }
			set { _depths = value; }
		}

		[DataMemberAttribute()]
		public List<VprPointPosValue> rates
		{
			get { return _rates; }
			set { _rates = value; }
		}
	}

	/// <summary>
	/// A voice given by compID and name; the two-argument constructor stores both as passed, nulls
	/// included.
	/// </summary>
	[Serializable()]
	[DataContractAttribute()]
	public class VprVoice
	{
		private string _compID = "";
		private string _name = "";

		public VprVoice()
		{
		}

		public VprVoice(string CompID, string Name)
		{
			_compID = CompID;
			_name = Name;
		}

		[DataMemberAttribute()]
		public string compID
		{
			get { return _compID; }
			set { _compID = value; }
		}

		[DataMemberAttribute()]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
	}

	/// <summary>
	/// The voice reference that VprPart uses, carrying an int langID where VprVoice has a name.
	/// </summary>
	[Serializable()]
	[DataContractAttribute()]
	public class VprLangVoice
	{
		private string _compID = "";
		private int _langID;

		public VprLangVoice()
		{
		}

		public VprLangVoice(string CompID, int langID)
		{
			_compID = CompID;
			_langID = langID;
		}

		[DataMemberAttribute()]
		public string compID
		{
			get { return _compID; }
			set { _compID = value; }
		}

		[DataMemberAttribute()]
		public int langID
		{
			get { return _langID; }
			set { _langID = value; }
		}
	}


	/// <summary>
	/// A flag plus one tempo value kept beside the tempo event list; a code-built object gets the
	/// same 12000 default as VprMasterTempoEvents.
	/// </summary>
	[Serializable()]
	[DataContractAttribute()]
	public class VprMasterTempoGlobal
	{
		private bool _isEnable;
		private long _value = 12000;

		[DataMemberAttribute()]
		public bool IsEnable
		{
			get { return _isEnable; }
			set { _isEnable = value; }
		}

		[DataMemberAttribute()]
		public long value
		{
			get { return _value; }
			set { _value = value; }
		}
	}

	/// <summary>
	/// Tempo lane: fold and height state, the global value, and the list of tempo changes by pos.
	/// </summary>
	[Serializable()]
	[DataContractAttribute()]
	public class VprMasterTempo
	{
		private bool _isFolded;
		private long _height;
		private VprMasterTempoGlobal _global = new VprMasterTempoGlobal();
		/// <summary>
		/// Tempo events are stored in data order; a consumer that needs the tempo at some position
		/// must search or sort them itself.
		/// </summary>
		private List<VprMasterTempoEvents> _events = new List<VprMasterTempoEvents>();

		[DataMemberAttribute()]
		public bool IsFolded
		{
			get { return _isFolded; }
			set { _isFolded = value; }
		}

		[DataMemberAttribute()]
		public long height
		{
			get { return _height; }
			set { _height = value; }
		}

		[DataMemberAttribute()]
		public VprMasterTempoGlobal global
		{
			get { return _global; }
			set { _global = value; }
		}

		[DataMemberAttribute()]
		public List<VprMasterTempoEvents> events
		{
			get { return _events; }
			set { _events = value; }
		}
	}

	[Serializable()]
	[DataContractAttribute()]
	public class VprMasterTempoEvents
	{
		private long _pos;
		private long _value = 12000;

		public VprMasterTempoEvents()
		{
		}

		/// <summary>
		/// Same pattern as VprPointPosValue: pos goes through the property, value through the
		/// field; the parameterless form keeps pos 0 and value 12000.
		/// </summary>
		public VprMasterTempoEvents(long pos, long value)
		{
			this.pos = pos;
			_value = value;
		}

		[DataMemberAttribute()]
		public long pos
		{
			get { return _pos; }
			set { _pos = value; }
		}

		[DataMemberAttribute()]
		public long value
		{
			get { return _value; }
			set { _value = value; }
		}
	}

	/// <summary>
	/// Time-signature lane: a fold flag and changes keyed by bar rather than by pos.
	/// </summary>
	[Serializable()]
	[DataContractAttribute()]
	public class VprMasterTimeSig
	{
		private bool _isFolded;
		private List<VprMasterTimeSigEvents> _events = new List<VprMasterTimeSigEvents>();

		[DataMemberAttribute()]
		public bool IsFolded
		{
			get { return _isFolded; }
			set { _isFolded = value; }
		}

		[DataMemberAttribute()]
		public List<VprMasterTimeSigEvents> events
		{
			get { return _events; }
			set { _events = value; }
		}
	}

	[Serializable()]
	[DataContractAttribute()]
	public class VprMasterTimeSigEvents
	{
		/// <summary>
		/// bar is an int, unlike the 64-bit pos that curves and tempo events use.
		/// </summary>
		private int _bar;
		/// <summary>
		/// A code-built event defaults to bar 0 with numer 4 and denom 4; the three-argument
		/// constructor overwrites all three, so (8, 3, 4) gives bar 8 with numer 3 and denom 4.
		/// </summary>
		private int _numer = 4;
		private int _denom = 4;

		public VprMasterTimeSigEvents()
		{
		}

		public VprMasterTimeSigEvents(int bar, int numer, int denom)
		{
			_bar = bar;
			_numer = numer;
			_denom = denom;
		}

		[DataMemberAttribute()]
		public int bar
		{
			get { return _bar; }
			set { _bar = value; }
		}

		[DataMemberAttribute()]
		public int numer
		{
			get { return _numer; }
			set { _numer = value; }
		}

		[DataMemberAttribute()]
		public int denom
		{
			get { return _denom; }
			set { _denom = value; }
		}
	}


	/// <summary>
	/// Name and value pair in which the value is text, not a number, so a reader that needs a
	/// number must parse it.
	/// </summary>
	[Serializable()]
	[DataContractAttribute()]
	public class VprParamValue
	{
		private string _name = "";
		/// <summary>
		/// The "0" default holds only in code-built objects; the serializer stores whatever string,
		/// or null, the data has.
		/// </summary>
		private string _value = "0";

		public VprParamValue()
		{

		}

		public VprParamValue(string name, string value)
		{
			_name = name;
			_value = value;
		}

		[DataMemberAttribute()]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		[DataMemberAttribute()]
		public string value
		{
			get { return _value; }
			set { _value = value; }
		}
	}

}
