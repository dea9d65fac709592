/*
 * Models one note from the project JSON: its lyric, phoneme, tick position, duration, note number
 * and velocity, plus expression, dvqm and vibrato sub-objects. TransWorkerV3 narrows pos and
 * duration to int and number and velocity to byte. It also uses exp.opening for the note's opening
 * attribute. VprNoteExp carries only that opening value.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace VPR2VSQX4.VprFile
{
    [Serializable]
    [DataContract]
    public class VprNote
    {
        private string _lyric = "";
        private string _phoneme = "";
        private bool _isProtected = false;
        private long _pos = 0;
        /// <summary>
        /// The defaults of 480 ticks, note 60 and velocity 64 hold only for notes created with new,
        /// since deserialization does not run field initializers.
        /// </summary>
        private long _duration = 480;
        private int _number = 60;
        private int _velocity = 64;

        private VprNoteExp _exp = new VprNoteExp();
        private VprDvqm _dvqm = new VprDvqm();
        private VprVibrato _vibrato = new VprVibrato();

        [DataMember] public string lyric { get { return _lyric; } set { _lyric = value; } }
        [DataMember] public string phoneme { get { return _phoneme; } set { _phoneme = value; } }
        [DataMember] public bool isProtected { get { return _isProtected; } set { _isProtected = value; } }
        [DataMember] public long pos { get { return _pos; } set { _pos = value; } }
        [DataMember] public long duration { get { return _duration; } set { _duration = value; } }
        [DataMember] public int number { get { return _number; } set { _number = value; } }
        [DataMember] public int velocity { get { return _velocity; } set { _velocity = value; } }

        [DataMember] public VprNoteExp exp { get { return _exp; } set { _exp = value; } }
        [DataMember] public VprDvqm dvqm { get { return _dvqm; } set { _dvqm = value; } }
        [DataMember] public VprVibrato vibrato { get { return _vibrato; } set { _vibrato = value; } }

    }
    [Serializable]
    [DataContract]
    public class VprNoteExp
    {
        private int _opening = 127;
        [DataMember] public int opening { get { return _opening; } set { _opening = value; } }
    }
}
