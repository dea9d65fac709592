/*
 * Holds plain data types shared by the MIDI conversion: a tempo point, a track with its list of
 * events, and an event record. The event record carries timing, note, lyric and control fields.
 * The enum lists the control-change codes used in those events. Tracks keep their events in
 * ListCus, so any event field can be chosen by name at run time as a sort key.
 */
using System;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using PelvaRex.Info;
using PelvaRex.Dao;

namespace VsqxToMidiLib
{
    [StandardModule()]
    public sealed class mCommonMIDI
    {
        //======================================================
        #region 構造体定義
        //=========================================================
        // 構造体：TempoTag
        //=========================================================
        public struct TempoTag
        {
            public long posTick;
            public int bpm;
        }

        //=========================================================
        // 構造体：TrackTag
        //=========================================================
        public struct TrackTag
        {
            public string trackName;
            public ListCus<musicalPart> musicalPart;
        }

        //=========================================================
        // 構造体：musicalPart
        //=========================================================
        public struct musicalPart
        {
            /// <summary>
            /// Fields are read by reflection when sorting, so renaming one breaks every caller that
            /// passes the old name as a sort key string.
            /// </summary>
            public long SortKey;
            public long KeyTick;
            public long PartPosTick;
            public long posTick;
            public string Control;
            public int durTick;
            public short noteNum;
            public short velocity;

            public string lyric;
            public int AttrVal;
        }
        #endregion

        //======================================================
        #region VSQ4定義
        //=========================================================
        // Enum：ControlChange
        //=========================================================
        public enum ControlChange
        {
            NOTEOFF = 0,
            NOTEON = 1,
            DYN = 0x0B,
            VEL = 0x47,
            BRE = 0x48,
            BRI = 0x49,
            CLE = 0x5B,
            OPE = 0x5D,
            GEN = 0x52,
            POR = 0x53,
            PIT = 0x82,
            PBS = 0x97
        }
        #endregion

    }
}
