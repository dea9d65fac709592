/*
 * Writes a Standard MIDI File from event lists that are already sorted and from a list of tempos.
 * SetNormalTrack turns each track into delta-timed events, shifted back by the pre-measure. Each
 * track gets its own MTrk chunk with a big-endian length. SaveMidi puts the MThd header and a
 * conductor track with tempos and a 4/4 time signature in front of those chunks. The private Set
 * helpers each write one delta from GetDelta and then one event; every channel event uses status
 * nibble 0, the first channel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace VsqxToMidiLib
{
    /// <summary>
    /// Builds a format-1 MIDI file in two buffers: _MsNTrack gathers the voice tracks and _Ms gets
    /// the header and conductor track, so SetNormalTrack must run before SaveMidi.
    /// </summary>
    public class SmfWriter
    {
        private System.IO.MemoryStream _Ms;
        private System.IO.MemoryStream _MsNTrack;

        /// <summary>
        /// Stays 0 in this class. It is passed as the start index into each source array in the
        /// Write calls, so every array is written from its first byte.
        /// </summary>
        private Int16 _offset = 0;
        /// <summary>
        /// SetNormalTrack sets this to the track count plus one for the conductor track; SaveMidi
        /// writes it into the header.
        /// </summary>
        private Int16 _TrackCnt = 0; //トラック数

        /// <summary>
        /// Ticks per quarter note; it is also used as the MThd division. The property casts between
        /// the signed field and the unsigned value.
        /// </summary>
        private Int16 _Resolution; //分解能
        public UInt16 Resolution//プロパティ
        {
            get
            {
                return (UInt16)_Resolution;
            }
            set
            {
                _Resolution = (Int16)value;
            }
        }

        /// <summary>
        /// Number of measures before the song start. SetNormalTrack subtracts Resolution*4 ticks
        /// for each of them from every event time.
        /// </summary>
        private Int16 _preMeasure; //プリメジャー
        public UInt16 preMeasure
        {
            get
            {
                return (UInt16)_preMeasure;
            }
            set
            {
                _preMeasure = (Int16)value;
            }
        }

        /// <summary>
        /// One-based program number. The program change byte is ProgramNo-1, so the default of 1 is
        /// written as 0.
        /// </summary>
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
        public SmfWriter()
        {
            this._Ms = new System.IO.MemoryStream();
            this._MsNTrack = new System.IO.MemoryStream();
        }
        //ラップメソッド
        public void SetNormalTrack(Object pTracklist)
        {
            // The argument must be a List<mCommonMIDI.TrackTag>; any other type makes this cast
            // throw.
            List<mCommonMIDI.TrackTag> TrackList = (List<mCommonMIDI.TrackTag>)pTracklist;
            PelvaRex.Info.EnumMemberInfo eni = new PelvaRex.Info.EnumMemberInfo();


            foreach (mCommonMIDI.TrackTag t in TrackList)
            {
                // Each track is built in its own stream so that its byte length is known before
                // the MTrk header and size are written.
                System.IO.MemoryStream msNote = new System.IO.MemoryStream();
                msNote.Position = 0;
                Byte[] Header = System.Text.Encoding.ASCII.GetBytes("MTrk");

                this.SetTrackName(msNote, this.GetDelta(0, 0), t.trackName);

                // MIDI port meta event (FF 21, length 1) at delta 0, selecting port 0.
                Byte[] pb = { 0x0, 0xFF, 0x21, 0x01, 0x00 }; //ポートチャンネル
                msNote.Write(pb, _offset, pb.Length);

                // Converting to hex text and parsing it back keeps the number. For example,
                // ProgramNo 1 gives 0 and ProgramNo 5 gives "4", which is 4.
                byte bprg = byte.Parse(Microsoft.VisualBasic.Conversion.Hex(this.ProgramNo - 1), System.Globalization.NumberStyles.HexNumber);
                Byte[] pb2 = { 0x0, 0xC0, bprg }; //プログラムチェンジ
                msNote.Write(pb2, _offset, pb2.Length);
                // Holds the shifted tick of the previous event, so each delta is relative to it.
                // Events must come in ascending KeyTick order, as SetTrack sorts them.
                long preTick = 0;
                foreach (mCommonMIDI.musicalPart musPart in t.musicalPart)
                {
                    // An event before the end of the pre-measure would get a negative time, so the
                    // whole write stops with a message and an exception, and no file is saved.
                    if (!(musPart.KeyTick >= (this.Resolution * 4) * this.preMeasure))
                    {
                        Microsoft.VisualBasic.Interaction.MsgBox("SystemError");
                        throw new InvalidOperationException("SystemError");
                    }

                    // Example: Resolution 480 and preMeasure 1 give a 1920-tick offset, so KeyTick
                    // 2400 becomes tick 480.
                    long targetTick = musPart.KeyTick - (this.Resolution * 4) * this.preMeasure;

                    switch (musPart.Control)
                    {
                        case "PIT":
                            this.SetPIT(msNote, GetDelta(targetTick, preTick), (short)musPart.AttrVal);
                            break;
                        case "NOTEON":
                            this.NoteOn(msNote, GetDelta(targetTick, preTick), musPart.noteNum, musPart.velocity);
                            // The lyric uses delta 0, so it lands on the same tick as its note-on
                            // and preTick stays correct.
                            this.SetLyrics(msNote, GetDelta(0, 0), musPart.lyric);
                            break;
                        case "NOTEOFF":
                            this.NoteOff(msNote, GetDelta(targetTick, preTick), musPart.noteNum);
                            break;
                        default:
                            // Any other control name is looked up as a ControlChange member, and
                            // its numeric value becomes the controller number.
                            SetCC(msNote, GetDelta(targetTick, preTick), eni.GetEnumValue<mCommonMIDI.ControlChange>(musPart.Control), (short)musPart.AttrVal);
                            break;
                    }
                    preTick = targetTick;
                }

                // End-of-track meta event, which closes every track chunk.
                Byte[] Footer = { 0x0, 0xFF, 0x2F, 0x0 };
                msNote.Write(Footer, _offset, Footer.Length);

                // The length covers everything from the track name to the end marker, but not the
                // 8-byte MTrk header written below.
                Int32 trackLength = Int32.Parse(Microsoft.VisualBasic.Conversion.Hex(msNote.Length), System.Globalization.NumberStyles.HexNumber);
                Byte[] trackSize = BitConverter.GetBytes(trackLength);   //NumberをByte配列に転換
                // BitConverter follows machine byte order, while SMF lengths are big-endian. For
                // example, 300 becomes 00 00 01 2C.
                if (BitConverter.IsLittleEndian) { trackSize = this.ReverseBytes(trackSize); } //リトルエンディアンならReverse

                System.IO.MemoryStream msNTrack = this._MsNTrack;
                msNTrack.Write(Header, _offset, Header.Length);
                msNTrack.Write(trackSize, _offset, 4);
                // GetBuffer can return more bytes than were written, so the copy is limited to
                // Length.
                msNTrack.Write(msNote.GetBuffer(), _offset, (int)msNote.Length);
            }

            // Plus one makes room for the conductor track that SaveMidi writes.
            _TrackCnt = Int16.Parse(Microsoft.VisualBasic.Conversion.Hex(TrackList.Count + 1), System.Globalization.NumberStyles.HexNumber);
        }
        public void SaveMidi(string pPath, List<mCommonMIDI.TempoTag> pTempoList)
        {
            Byte[] Header = System.Text.Encoding.ASCII.GetBytes("MThd");     //Header情報生成
            // The MThd chunk length is always 6 bytes: format, track count and division.
            Byte[] HeaderT = { 0x0, 0x0, 0x0, 0x06 };	//Headerの長さ規定値
            // Format 1 means several tracks that play at the same time.
            Byte[] HeaderD = { 0x0, 0x01 };	//フォーマット情報規定値
            // The high byte is fixed at 0 and the low byte of _TrackCnt carries the count, so only
            // counts up to 255 fit.
            Byte[] TrackCount = { 0x0, BitConverter.GetBytes(_TrackCnt)[0] };

            // The division is Resolution in ticks per quarter note. For example, 480 is written
            // big-endian as 01 E0.
            Int16 Division = Int16.Parse(Microsoft.VisualBasic.Conversion.Hex(this.Resolution), System.Globalization.NumberStyles.HexNumber);
            Byte[] time = BitConverter.GetBytes(Division);   //NumberをByte配列に転換
            if (BitConverter.IsLittleEndian) { time = this.ReverseBytes(time); } //リトルエンディアンならReverse
            System.IO.MemoryStream ms = this._Ms;
            ms.Write(Header, _offset, Header.Length);
            ms.Write(HeaderT, _offset, HeaderT.Length);
            ms.Write(HeaderD, _offset, HeaderD.Length);
            ms.Write(TrackCount, _offset, TrackCount.Length);
            ms.Write(time, _offset, time.Length);

            #region Conductor

            System.IO.MemoryStream msConductor = new System.IO.MemoryStream();

            Byte[] HeaderC = System.Text.Encoding.ASCII.GetBytes("MTrk");

            this.SetTrackName(msConductor, GetDelta(0, 0), "Conductor");
            long preTick = 0;
            for (short i = 0; i <= pTempoList.Count - 1; i++)
            {
                mCommonMIDI.TempoTag pTempo = pTempoList[i];
                // The first tempo is timed from tick 0. The 4/4 time signature follows it at delta
                // 0.
                if (i == 0)
                {
                    this.SetTempo(msConductor, GetDelta(pTempo.posTick, 0), (short)pTempo.bpm);
                    Byte[] TimeSignature = { 0x0, 0xFF, 0x58, 0x04, 0x04, 0x02, 0x18, 0x08 };
                    msConductor.Write(TimeSignature, _offset, TimeSignature.Length);
                }
                else
                {
                    // Later tempos are timed from the previous tempo's tick, so pTempoList must be
                    // in ascending posTick order.
                    this.SetTempo(msConductor, GetDelta(pTempo.posTick, preTick), (short)pTempo.bpm);
                }
                preTick = pTempo.posTick;
            } 
            
            Byte[] Footer = { 0x0, 0xFF, 0x2F, 0x0 };
            msConductor.Write(Footer, _offset, Footer.Length);

            // The conductor length is computed the same way as a voice track length, then turned
            // into four big-endian bytes.
            Byte[] HeaderSize = BitConverter.GetBytes(Int32.Parse(Microsoft.VisualBasic.Conversion.Hex(msConductor.Length), System.Globalization.NumberStyles.HexNumber));
            if (BitConverter.IsLittleEndian) { HeaderSize = this.ReverseBytes(HeaderSize); } //リトルエンディアンならReverse
            ms.Write(HeaderC, _offset, HeaderC.Length);
            ms.Write(HeaderSize, _offset, HeaderSize.Length);
            ms.Write(msConductor.GetBuffer(), _offset, (int)msConductor.Length);
            
            #endregion
            
            // The voice tracks from SetNormalTrack are appended after the conductor. If
            // SetNormalTrack was never called, this adds nothing while the header still holds a
            // count of 0.
            this._Ms.Write(this._MsNTrack.GetBuffer(), _offset, (int)this._MsNTrack.Length);

            // The file is created or overwritten with the header, the conductor and the voice
            // tracks.
            System.IO.File.WriteAllBytes(pPath, this._Ms.ToArray());
        }

        #region SetMidiParam
        /// <summary>
        /// Encodes pPosTick - pPosTick_Bef as a MIDI variable-length quantity. Example: 480 splits
        /// into 96 (0x60) and then 3, which reverse to 03 60. The continuation bit then makes 83
        /// 60. A delta of 0 gives the single byte 00.
        /// </summary>
        private Byte[] GetDelta(long pPosTick, Int64 pPosTick_Bef = 0)
        {
            System.IO.MemoryStream msNote = new System.IO.MemoryStream();

            long vtick = long.Parse(Microsoft.VisualBasic.Conversion.Hex(pPosTick - pPosTick_Bef), System.Globalization.NumberStyles.HexNumber);

            while (true)
            {
                // A value up to 127 fits in one 7-bit group and ends the loop.
                if (vtick <= 0x7F)
                {
                    msNote.Write(new byte[] { (byte)vtick }, 0, 1);
                    break;
                }

                // Emits the low 7 bits, least significant group first; the reversal below puts
                // them in order.
                msNote.Write(new byte[] { (byte)((vtick) % 128) }, 0, 1);
                // Integer division by 128 moves on to the next 7-bit group.
                vtick = (long)Math.Round(Microsoft.VisualBasic.Conversion.Int(vtick / (double)128));
            }

            Byte[] ret = new byte[msNote.Length];
            Array.Copy(msNote.GetBuffer(), ret, msNote.Length);
            ret = ReverseBytes(ret);

            // Adds 128 to every byte except the last one to set the continuation bit. The last
            // byte stays below 128 and marks the end.
            for (Int16 i = 0; i <= ret.Length - 2; i++)
            { ret[i] = (byte)(ret[i] + 128); }                                                       // 末尾以外のバイトすべてに最上位ビットを立てる。

            return ret;
        }
        /// <summary>
        /// Writes a Set Tempo meta event (FF 51 03) holding microseconds per quarter note.
        /// </summary>
        private void SetTempo(System.IO.MemoryStream msNote, Byte[] pDelta, Int16 pTempo)
        {
            Byte[] pb = { 0xFF, 0x51, 0x03 };

            // Example: bpm 120 gives 60/120*1000000 = 500000, which is 0x07A120.
            string preTempo = Microsoft.VisualBasic.Conversion.Hex((60 / (double)pTempo) * 1000000);
            Int32 temposd = Int32.Parse(preTempo, System.Globalization.NumberStyles.HexNumber);
            Byte[] tempo = BitConverter.GetBytes(temposd);
            if (BitConverter.IsLittleEndian) { tempo = this.ReverseBytes(tempo); } //リトルエンディアンならReverse

            msNote.Write(pDelta, 0, pDelta.Length);
            msNote.Write(pb, 0, pb.Length);
            // Only the low three big-endian bytes are written, because the event holds three
            // bytes; for 120 bpm these are 07 A1 20.
            msNote.Write(tempo, 1, 3);
        }
        private void SetPIT(System.IO.MemoryStream msNote, Byte[] pDelta, Int16 pVal)
        {
            // Pitch bend is stored offset by 0x2000. For example, 0 becomes 8192 and is written as
            // LSB 00, MSB 40. -8192 becomes 0 and 8191 becomes 0x3FFF.
            pVal = (Int16)(pVal + 0x2000);
            pVal = Int16.Parse(Microsoft.VisualBasic.Conversion.Hex(pVal), System.Globalization.NumberStyles.HexNumber); //-8192～8191 => +2000h => 0～3FFFh

            Byte displacementMSB = (byte)((pVal >> 7) & 0x7F);  //Byteにキャスト
            Byte displacementLSB = (byte)(pVal & 0x7F);
            // Pitch bend on channel 1 sends the low 7 bits before the high 7 bits.
            Byte[] pb = { 0xE0, displacementLSB, displacementMSB };

            msNote.Write(pDelta, 0, pDelta.Length);
            msNote.Write(pb, 0, pb.Length);
        }
        /// <summary>
        /// Writes control change B0, with the controller number taken from the enum value and the
        /// value as given.
        /// </summary>
        private void SetCC(System.IO.MemoryStream msNote, Byte[] pDelta, mCommonMIDI.ControlChange pCC, Int16 pVal)
        {
            Int16 iCC = Int16.Parse(Microsoft.VisualBasic.Conversion.Hex((int)pCC), System.Globalization.NumberStyles.HexNumber);
            pVal = Int16.Parse(Microsoft.VisualBasic.Conversion.Hex(pVal), System.Globalization.NumberStyles.HexNumber);

            Byte[] pb = { 0xB0, (byte)iCC, (byte)pVal };

            msNote.Write(pDelta, 0, pDelta.Length);
            msNote.Write(pb, 0, pb.Length);
        }
        private void SetTrackName(System.IO.MemoryStream msNote, Byte[] pDelta, String pText)
        {
            // Encoding.Default sets the byte count, which can differ from the character count.
            Byte[] text = Encoding.Default.GetBytes(pText);
            // Track name meta event (FF 03). Its length is one byte, so the encoded text must stay
            // under 128 bytes.
            Byte[] pb = { 0xFF, 0x03, (byte)text.Length };

            msNote.Write(pDelta, 0, pDelta.Length);
            msNote.Write(pb, 0, pb.Length);
            msNote.Write(text, 0, text.Length);
        }
        /// <summary>
        /// Lyric meta event (FF 05), with the same one-byte length rule as the track name.
        /// </summary>
        private void SetLyrics(System.IO.MemoryStream msNote, Byte[] pDelta, String pText)
        {
            Byte[] text = Encoding.Default.GetBytes(pText);

            Byte[] pb = { 0xFF, 0x05, (byte)text.Length };

            msNote.Write(pDelta, 0, pDelta.Length);
            msNote.Write(pb, 0, pb.Length);
            msNote.Write(text, 0, text.Length);
        }
        /// <summary>
        /// Writes control change 0x0B on channel 1 with the given value.
        /// </summary>
        private void SetDYN(System.IO.MemoryStream msNote, Byte[] pDelta, Int16 pVelocity)
        {
            pVelocity = Int16.Parse(Microsoft.VisualBasic.Conversion.Hex(pVelocity), System.Globalization.NumberStyles.HexNumber);

            Byte[] pb = { 0xB0, 0x0B, (byte)pVelocity };

            msNote.Write(pDelta, 0, pDelta.Length);
            msNote.Write(pb, 0, pb.Length);
        }
        /// <summary>
        /// Note-on on channel 1. Note number and velocity must each be at most 127 to stay valid
        /// data bytes.
        /// </summary>
        private void NoteOn(System.IO.MemoryStream msNote, Byte[] pDelta, Int16 pNoteNo, Int16 pVelocity)
        {
            pNoteNo = Int16.Parse(Microsoft.VisualBasic.Conversion.Hex(pNoteNo), System.Globalization.NumberStyles.HexNumber);
            pVelocity = Int16.Parse(Microsoft.VisualBasic.Conversion.Hex(pVelocity), System.Globalization.NumberStyles.HexNumber);

            Byte[] pb = { 0x90, (byte)pNoteNo, (byte)pVelocity };

            msNote.Write(pDelta, 0, pDelta.Length);
            msNote.Write(pb, 0, pb.Length);
        }
        /// <summary>
        /// Note-off on channel 1 with release velocity 0.
        /// </summary>
        private void NoteOff(System.IO.MemoryStream msNote, Byte[] pDelta, Int16 pNoteNo)
        {
            pNoteNo = Int16.Parse(Microsoft.VisualBasic.Conversion.Hex(pNoteNo), System.Globalization.NumberStyles.HexNumber);

            Byte[] pb = { 0x80, (byte)pNoteNo, 0x0 };

            msNote.Write(pDelta, 0, pDelta.Length);
            msNote.Write(pb, 0, pb.Length);
        }
        #endregion
        /// <summary>
        /// Reverses the array in place and returns that same array. The class uses it to make
        /// little-endian BitConverter output big-endian and to order GetDelta groups.
        /// </summary>
        private Byte[] ReverseBytes(Byte[] inArray)
        {
            int highPos = inArray.Length - 1;
            int lowPos = 0;
            for (int i = highPos / 2; i >= 0; i += -1)
            {
                byte temp = inArray[lowPos];
                inArray[lowPos] = inArray[highPos];
                inArray[highPos] = temp;
                highPos -= 1;
                lowPos += 1;
            }
            return inArray;
        }
    }
}
