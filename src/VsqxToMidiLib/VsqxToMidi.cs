/*
 * Turns a vsq3-shaped XML file into a MIDI file. VsqxToMidi_worker loads the document into _Doc
 * and accepts only 4/4. SetTempo then fills _tempoList from the masterTrack tempo elements.
 * SetTrack fills _TrackList with one event list per vsTrack, sorted by SortKey. These lists, plus
 * resolution, preMeasure and ProgramNo, go to an SmfWriter, and success is judged by whether the
 * output file exists.
 */
using System;
using System.Collections.Generic;

namespace VsqxToMidiLib
{
    public class VsqxToMidi
    {
        /// <summary>
        /// Shared by VsqxToMidi_worker, SetTempo and SetTrack; it must be loaded before either
        /// helper runs.
        /// </summary>
        private System.Xml.XmlDocument _Doc;
        private  List<mCommonMIDI.TempoTag> _tempoList;
        private List<mCommonMIDI.TrackTag> _TrackList;

        /// <summary>
        /// Replaced for each vsTrack, so each track gets its own event list.
        /// </summary>
        private  PelvaRex.Dao.ListCus<mCommonMIDI.musicalPart> _PartList;

        private Int16 _ProgramNo = 1;   //プログラムナンバー
        public UInt16 ProgramNo
        {
            get
            {
                return (UInt16)_ProgramNo;
            }
            set
            {
                _ProgramNo = (short)value;
            }
        }

        //コンストラクタ
        public VsqxToMidi()
        {
            this._ProgramNo = 1;
        }

        public bool VsqxToMidi_worker(string pPathVsqx, string pPathMidi = "")
        {
            SmfWriter sm = new SmfWriter();

            #region check
            _Doc = new System.Xml.XmlDocument();
            // With a null resolver, external resources referenced by the XML are not resolved
            // while loading.
            _Doc.XmlResolver = null;

            // Load and the time-signature check run outside the try. Their exceptions, such as a
            // missing timeSig element, reach the caller instead of turning into false.
            _Doc.Load(pPathVsqx);

            Int16 nume = Microsoft.VisualBasic.CompilerServices.Conversions.ToShort(_Doc["vsq3"]["masterTrack"]["timeSig"]["nume"].InnerText);
            Int16 denomi = Microsoft.VisualBasic.CompilerServices.Conversions.ToShort(_Doc["vsq3"]["masterTrack"]["timeSig"]["denomi"].InnerText);
            // Only 4/4 is converted: SmfWriter counts four beats per pre-measure bar and writes a
            // fixed 4/4 signature.
            if (nume != 4 || denomi != 4)
            { return false; }
            #endregion

            // Any exception here is swallowed and gives false. That includes the pre-measure error
            // SmfWriter throws after its message box.
            try
            {
                SetTempo();

                SetTrack();

                if (pPathMidi == "")
                { pPathMidi = System.IO.Path.ChangeExtension(pPathVsqx, null) + "~.mid"; }

                if (Microsoft.VisualBasic.CompilerServices.Versioned.IsNumeric(this.ProgramNo))
                {
                    sm.ProgramNo = this.ProgramNo;
                }
                else
                { sm.ProgramNo = 1; }

                // Resolution and preMeasure must be set before SetNormalTrack, which uses both to
                // shift event ticks.
                sm.Resolution = Microsoft.VisualBasic.CompilerServices.Conversions.ToUShort(_Doc["vsq3"]["masterTrack"]["resolution"].InnerText);
                sm.preMeasure = Microsoft.VisualBasic.CompilerServices.Conversions.ToUShort(_Doc["vsq3"]["masterTrack"]["preMeasure"].InnerText);

                sm.SetNormalTrack(this._TrackList);
                sm.SaveMidi(pPathMidi,this._tempoList);

                // Success means the MIDI file exists after SaveMidi.
                return System.IO.File.Exists(pPathMidi);
            }
            catch { }

            return false;
        }

        private void SetTrack()
        {
            #region for Convert Info
            PelvaRex.Info.EnumMemberInfo eni = new PelvaRex.Info.EnumMemberInfo();
            #endregion

            #region for Convert Track
            this._TrackList = new List<mCommonMIDI.TrackTag>();

            foreach (Object track in _Doc.GetElementsByTagName("vsTrack"))
            {
                mCommonMIDI.TrackTag t = new mCommonMIDI.TrackTag();

                if (track is System.Xml.XmlElement)
                {
                    System.Xml.XmlElement tr = (System.Xml.XmlElement)track;

                    #region string
                    t.trackName = tr["trackName"].InnerText; 
                    #endregion

                    #region Musical_Part
                    mCommonMIDI.musicalPart mp = new mCommonMIDI.musicalPart();
                    this._PartList = new PelvaRex.Dao.ListCus<mCommonMIDI.musicalPart>();

                    // Only musicalPart elements that are direct children of the track are read,
                    // not nested ones.
                    foreach (System.Xml.XmlElement partElement in GetXmlElementArray(tr, "musicalPart"))
                    {
                        // The part's start tick. Each control and note position below is added to
                        // it.
                        long posTick = Microsoft.VisualBasic.CompilerServices.Conversions.ToLong(partElement["posTick"].InnerText);

                        #region mCtrl
                        foreach (System.Xml.XmlElement mcr in partElement.GetElementsByTagName("mCtrl"))
                        {
                            mp.posTick = Microsoft.VisualBasic.CompilerServices.Conversions.ToLong(mcr["posTick"].InnerText);

                            mp.Control = mcr["attr"].GetAttribute("id");

                            mp.AttrVal = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(mcr["attr"].InnerText);

                            mp.PartPosTick = posTick;
                            // Absolute tick. Example: part at 1920 and control at 480 give KeyTick
                            // 2400.
                            mp.KeyTick = mp.PartPosTick + mp.posTick;

                            // KeyTick*1000 plus the control's enum value orders events by tick
                            // first, then by control at the same tick. Example: tick 2400 and enum
                            // value 5 give 2400005.
                            mp.SortKey = mp.KeyTick * 1000 + (int)eni.GetEnumValue<mCommonMIDI.ControlChange>(mp.Control);
                           
                            this._PartList.Add(mp);
                        } 
                        #endregion

                        #region sCtrl
                        foreach (System.Xml.XmlElement mcr in partElement.GetElementsByTagName("sCtrl"))
                        {
                            mp.posTick = Microsoft.VisualBasic.CompilerServices.Conversions.ToLong(mcr["posTick"].InnerText);

                            mp.Control = mcr["attr"].GetAttribute("id");

                            mp.AttrVal = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(mcr["attr"].InnerText);

                            mp.PartPosTick = posTick;
                            mp.KeyTick = mp.PartPosTick + mp.posTick;

                            mp.SortKey = mp.KeyTick * 1000 + (int)eni.GetEnumValue<mCommonMIDI.ControlChange>(mp.Control);

                            this._PartList.Add(mp);
                        } 
                        #endregion

                        #region note
                        foreach (System.Xml.XmlElement cr in partElement.GetElementsByTagName("note"))
                        {
                            mp.Control = "NOTEON";
                            mp.posTick = Microsoft.VisualBasic.CompilerServices.Conversions.ToLong(cr["posTick"].InnerText);
                            mp.durTick = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(cr["durTick"].InnerText);
                            mp.noteNum = (Int16)Math.Round(Microsoft.VisualBasic.Conversion.Val(cr["noteNum"].InnerText));
                            // Every note-on uses velocity 110; the vsq3 note has no velocity read
                            // here.
                            mp.velocity = 110;
                            mp.lyric = cr["lyric"].InnerText;

                            mp.PartPosTick = posTick;
                            mp.KeyTick = mp.PartPosTick + mp.posTick;

                            mp.SortKey = mp.KeyTick * 1000 + (int)eni.GetEnumValue<mCommonMIDI.ControlChange>(mp.Control);

                            this._PartList.Add(mp);

                            mp.Control = "NOTEOFF";
                            // The note-off's position is the note position plus its duration.
                            mp.posTick = (long)Math.Round(mp.posTick + Microsoft.VisualBasic.Conversion.Val(mp.durTick));
                            mp.durTick = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(cr["durTick"].InnerText);
                            mp.noteNum = (Int16)Math.Round(Microsoft.VisualBasic.Conversion.Val(cr["noteNum"].InnerText));
                            mp.velocity = 0;
                            mp.lyric = cr["lyric"].InnerText;

                            mp.PartPosTick = posTick;
                            // The note-off reuses the note-on's KeyTick. Example: note-on at 2400
                            // with durTick 240 gives a note-off at 2640.
                            mp.KeyTick = mp.KeyTick + mp.durTick;

                            mp.SortKey = mp.KeyTick * 1000 + (int)eni.GetEnumValue<mCommonMIDI.ControlChange>(mp.Control);

                            this._PartList.Add(mp);
                        } 
                        #endregion
                    }
                    #endregion

                    // The ascending SortKey order is what lets SmfWriter compute each delta from
                    // the previous event.
                    _PartList.SortCus("SortKey",PelvaRex.Dao.eSortType.ASC);
                    t.musicalPart = _PartList;
                }

                this._TrackList.Add(t);
            }
            #endregion
        }

        /// <summary>
        /// Collects the direct child elements with the given name. Text and other non-element nodes
        /// are skipped.
        /// </summary>
        private System.Collections.ArrayList GetXmlElementArray(System.Xml.XmlElement pXmlElement, String pName)
        {
            System.Collections.ArrayList arr = new System.Collections.ArrayList();

            foreach (Object li in pXmlElement)
            {
                if (li is System.Xml.XmlElement)
                {
                    System.Xml.XmlElement cr = (System.Xml.XmlElement)li;

                    if (cr.Name == pName)
                    { arr.Add(cr); }
                }
            }
            return arr;
        }

        /// <summary>
        /// Builds _tempoList in document order from the masterTrack children named "tempo". The
        /// tempo's first child must hold the tick and its last child the value.
        /// </summary>
        private void SetTempo()
        {
            mCommonMIDI.TempoTag tempo = new mCommonMIDI.TempoTag();

            this._tempoList = new List<mCommonMIDI.TempoTag>();

            #region tempo
            foreach (Object li in _Doc["vsq3"]["masterTrack"])
            {
                if (li is System.Xml.XmlElement)
                {
                    System.Xml.XmlElement cr = (System.Xml.XmlElement)li;

                    if (cr.Name == "tempo")
                    {
                        tempo.posTick = Microsoft.VisualBasic.CompilerServices.Conversions.ToLong(cr.FirstChild.InnerText);
                        // The stored value is divided by 100 and rounded half to even. For
                        // example, 12000 gives 120 and 12050 gives 120.5, which rounds to 120.
                        tempo.bpm = (int)Math.Round(Microsoft.VisualBasic.Conversion.Val(cr.LastChild.InnerText) / 100);

                        this._tempoList.Add(tempo);
                    }
                }
            } 
            #endregion
        }
    }
}
