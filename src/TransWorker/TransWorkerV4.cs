/*
 * Converts a VPR project, read by VprFileReader, into a VSQX version 4 document and writes it out
 * as XML. The single method first loads the source and keeps only tracks of type 0. It then builds
 * a VsqDocument whose arrays are sized up front from the source counts and filled slot by slot:
 * the voice table, time signatures, tempo and one aux entry, then for each track its parts,
 * controller events and notes, plus a matching mixer unit. Only after the whole object graph is
 * built is it serialized with XmlSerializer. Failures while building or writing are shown in a
 * MessageBox and reported as a false return; nothing is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VPR2VSQX4.VprFile;
using VPR2VSQX4.VsqxFile;
using VPR2VSQX4.VsqxFile.Vsq4;
using System.Xml.Serialization;
using System.IO;

namespace VPR2VSQX4.TransWorker
{
    /// <summary>
    /// Holds no state; each call to Vpr2VsqxV4 works only on its arguments and locals, so one
    /// instance can be reused for many conversions.
    /// </summary>
    class TransWorkerV4
    {
        /// <summary>
        /// Returns true only when the source was read and the target file written. Returns false
        /// when the reader yields null, with no message, or when building or serializing throws,
        /// after a message box. VprFile is the source path and VsqxV4File the output path.
        /// </summary>
        public bool Vpr2VsqxV4(string VprFile, string VsqxV4File)
        {
            // A null result is the only read failure handled here; it skips all conversion and
            // falls through to the final else.
            var VprObj = VprFileReader.OpenVprFile(VprFile);
            if (VprObj != null)
            {
                VsqDocument Vsqx4_Struct = null;
                try
                {
                    // Only tracks with type 0 are converted and every other track is dropped. The
                    // index in this filtered list, not the source index, becomes the track number,
                    // so source tracks of types [0, 1, 0] yield two tracks numbered 0 and 1.
                    var VSingerTrack = new List<VprTracks>();

                    for (int i = 0; i < VprObj.tracks.Count; i++)
                    {
                        if (VprObj.tracks[i].type == 0)
                        {
                            VSingerTrack.Add(VprObj.tracks[i]);
                        }
                    }
                    // Every array here is allocated with its final length from the source counts
                    // and filled by index in the loops below, so each loop must run over the same
                    // collection its length came from. A slot left unfilled stays null in the
                    // output. Master, mono and stereo mixer values, resolution and preMeasure are
                    // fixed constants, and the mono and stereo tracks are always empty.
                    Vsqx4_Struct = new VsqDocument()
                    {
                        version = VsqDocument.BuildCDATA("4.0.0.3"),
                        vender = VsqDocument.BuildCDATA(VprObj.vender),
                        vVoiceTable = new vVoice[VprObj.voices.Count],
                        mixer = new mixer()
                        {
                            masterUnit = new masterUnit()
                            {
                                oDev = 0,
                                ReturnLevel = 0,
                                Volume = 0,
                            },
                            vsUnit = new vsUnit[VSingerTrack.Count],
                            monoUnit = new monoUnit()
                            {
                                InputGain = 0,
                                SendLevel = -898,
                                sEnable = 0,
                                Mute = 0,
                                Solo = 0,
                                Pan = 64,
                                Volume = 0,
                            },
                            stUnit = new stUnit()
                            {
                                InputGain = 0,
                                Mute = 0,
                                Solo = 0,
                                Volume = -129,
                            }
                        },
                        masterTrack = new masterTrack()
                        {
                            seqName = VsqDocument.BuildCDATA(Path.GetFileNameWithoutExtension(VprFile)),
                            comment = VsqDocument.BuildCDATA(Path.GetFileName(VprFile)),
                            resolution = 480,
                            preMeasure = 0,
                            timeSig = new timeSig[VprObj.masterTrack.timeSig.events.Count],
                            tempo = new tempo[VprObj.masterTrack.tempo.events.Count]
                        },
                        monoTrack = new wavPart[] { },
                        stTrack = new wavPart[] { },
                        Auxiliaries=new AuxData[]
                        {
                            new AuxData()
                        },
                        vsTrack = new vsTrack[VSingerTrack.Count]
                    };

                    //Voices Table
                    for (int i = 0; i < VprObj.voices.Count; i++)
                    {
                        // Each source voice maps to one table entry in the same order. Bank,
                        // program and all voice parameters are fixed at 0; only compID and name
                        // come from the source.
                        vVoice singer = new vVoice();
                        singer.BankSelect = 0;
                        singer.ProgramChange = 0;
                        singer.VoiceId = VsqDocument.BuildCDATA(VprObj.voices[i].compID);
                        singer.name = VsqDocument.BuildCDATA(VprObj.voices[i].name);
                        singer.VoiceParams = new VoiceParams()
                        {
                            Breathiness = 0,
                            Brightness = 0,
                            Clearness = 0,
                            Gender = 0,
                            Opening = 0
                        };
                        Vsqx4_Struct.vVoiceTable[i] = singer;
                    }
                    //MasterTrack
                    //TimeSig
                    for (int i = 0; i < VprObj.masterTrack.timeSig.events.Count; i++)
                    {
                        // Each time signature event is copied field for field. Numerator and
                        // denominator are narrowed to byte, so they are stored as given only while
                        // they fit in a byte.
                        Vsqx4_Struct.masterTrack.timeSig[i] = new timeSig();
                        Vsqx4_Struct.masterTrack.timeSig[i].Bar = VprObj.masterTrack.timeSig.events[i].bar;
                        Vsqx4_Struct.masterTrack.timeSig[i].Numerator = (byte)VprObj.masterTrack.timeSig.events[i].numer;
                        Vsqx4_Struct.masterTrack.timeSig[i].Denominator = (byte)VprObj.masterTrack.timeSig.events[i].denom;

                    }
                    //Tempo
                    for (int i = 0; i < VprObj.masterTrack.tempo.events.Count; i++)
                    {
                        // Tempo position and value are both cast to int and copied without
                        // rescaling, even though resolution is set to 480 above; the cast drops
                        // any fractional part of a floating value.
                        Vsqx4_Struct.masterTrack.tempo[i] = new tempo();
                        Vsqx4_Struct.masterTrack.tempo[i].Tick = (int)VprObj.masterTrack.tempo.events[i].pos;
                        Vsqx4_Struct.masterTrack.tempo[i].Bpm = (int)VprObj.masterTrack.tempo.events[i].value;
                    }
                    //aux
                    Vsqx4_Struct.Auxiliaries[0].id = VsqDocument.BuildCDATA("AUX_VST_HOST_CHUNK_INFO");
                    // The single aux entry always carries this fixed id and fixed content string,
                    // stored unchanged in CDATA whatever the source holds.
                    Vsqx4_Struct.Auxiliaries[0].content = VsqDocument.BuildCDATA("VlNDSwAAAAADAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA=");
                    //Normal VSingerTrack to vsTrack object
                    for (int i = 0; i < VSingerTrack.Count; i++)
                    {
                        // tNo is the index in the filtered list, and both name and comment receive
                        // the track name. The same index i is used below for vsTrack and
                        // mixer.vsUnit, which keeps each track aligned with its mixer unit.
                        vsTrack vsTrack_Item = new vsTrack()
                        {
                            tNo = (byte)i,
                            name = VsqDocument.BuildCDATA(VSingerTrack[i].name),
                            comment = VsqDocument.BuildCDATA(VSingerTrack[i].name),
                        };
                        //Turn to vsPart
                        if (VSingerTrack[i].parts != null)
                        {
                            // When a track has no parts list, vsPart is never assigned and the
                            // track is written without parts.
                            vsTrack_Item.vsPart = new vsPart[VSingerTrack[i].parts.Count];
                            for (int i_part = 0; i_part < VSingerTrack[i].parts.Count; i_part++)
                            {
                                var CurrentPart = VSingerTrack[i].parts[i_part];
                                // A part takes its position and name from the source, and its
                                // duration is cast to int for playTime. The style plugin identity
                                // is the same constant for every part. pStyle always has seven
                                // entries, filled below by index 0 to 6, so the array length and
                                // those assignments must change together.
                                var vsPart_Item = new vsPart()
                                {
                                    Tick = CurrentPart.pos,
                                    playTime = (int)CurrentPart.duration,
                                    name = VsqDocument.BuildCDATA(CurrentPart.name),
                                    comment = VsqDocument.BuildCDATA(CurrentPart.name),
                                    sPlug = new sPlug()
                                    {
                                        id = VsqDocument.BuildCDATA("ACA9C502-A04B-42b5-B2EB-5CEA36D16FCE"),
                                        name = VsqDocument.BuildCDATA("VOCALOID2 Compatible Style"),
                                        version = VsqDocument.BuildCDATA("3.0.0.1"),
                                    },
                                    pStyle = new typeParamAttr[]
                                    {
                                        new typeParamAttr(),
                                        new typeParamAttr(),
                                        new typeParamAttr(),
                                        new typeParamAttr(),
                                        new typeParamAttr(),
                                        new typeParamAttr(),
                                        new typeParamAttr()
                                    },
                                    singer = new singer[]
                                    {
                                        new singer()
                                    }
                                };
                                //PStyle
                                vsPart_Item.pStyle[0].id = "accent";
                                // These part style defaults are the same for every part and do not
                                // come from the source.
                                vsPart_Item.pStyle[0].Value = 50;
                                vsPart_Item.pStyle[1].id = "bendDep";
                                vsPart_Item.pStyle[1].Value = 8;
                                vsPart_Item.pStyle[2].id = "bendLen";
                                vsPart_Item.pStyle[2].Value = 0;
                                vsPart_Item.pStyle[3].id = "decay";
                                vsPart_Item.pStyle[3].Value = 50;
                                vsPart_Item.pStyle[4].id = "fallPort";
                                vsPart_Item.pStyle[4].Value = 0;
                                vsPart_Item.pStyle[5].id = "opening";
                                vsPart_Item.pStyle[5].Value = 127;
                                vsPart_Item.pStyle[6].id = "risePort";
                                vsPart_Item.pStyle[6].Value = 0;
                                //singer
                                vsPart_Item.singer[0].Tick = 0;
                                // The part's single singer entry starts at tick 0, takes its bank
                                // from the part voice's langID and always uses program 0. A null
                                // voice throws here and aborts the whole conversion through the
                                // outer catch.
                                vsPart_Item.singer[0].BankSelect = (byte)CurrentPart.voice.langID;
                                vsPart_Item.singer[0].ProgramChange = 0;
                                //cc
                                var CC_List = new List<ControlChange>();
                                // CC_List is created for every part, so ControlChanges is always
                                // set; it is an empty array when the part has no controllers or
                                // none with a known name.
                                if (CurrentPart.controllers != null)
                                {
                                    for (int i_cc = 0; i_cc < CurrentPart.controllers.Count; i_cc++)
                                    {
                                        var Work_Cur_CC_Item = CurrentPart.controllers[i_cc];
                                        string ControllerName = "";
                                        // Source controller names map to single-letter ids. Any
                                        // name not listed leaves ControllerName empty, and the
                                        // check below then skips that controller with all its
                                        // events.
                                        switch (Work_Cur_CC_Item.name)
                                        {
                                            case "dynamics":
                                                ControllerName = "D";break;
                                            case "breathiness":
                                                ControllerName = "B";break;
                                            case "brightness":
                                                ControllerName = "R";break;
                                            case "clearness":
                                                ControllerName = "C";break;
                                            case "character":
                                                ControllerName = "G";break;
                                            case "portamento":
                                                ControllerName = "T";break;
                                            case "growl":
                                                ControllerName = "W";break;
                                            case "pitchBend":
                                                ControllerName = "P";break;
                                            case "pitchBendSens":
                                                ControllerName = "S";break;
                                        }
                                        if (ControllerName != "")
                                        {
                                            //Read Every Ctrl Item
                                            for (int i_event = 0; i_event < Work_Cur_CC_Item.events.Count; i_event++)
                                            {
                                                var Work_Cur_CC_Event = Work_Cur_CC_Item.events[i_event];
                                                // Each source event becomes one ControlChange at its
                                                // position, with the value cast to int and tagged
                                                // with the mapped id. Events keep their source
                                                // order.
                                                ControlChange cc_item = new ControlChange()
                                                {
                                                    t = (int)Work_Cur_CC_Event.pos,
                                                    v = new typeParamAttr()
                                                    {
                                                        id = ControllerName,
                                                        Value = (int)Work_Cur_CC_Event.value
                                                    }
                                                };
                                                // Character values are shifted up by 64 before they
                                                // are stored; for example, a source value of -20 is
                                                // written as 44 and 0 becomes 64. No other
                                                // controller is adjusted.
                                                if (ControllerName == "G")
                                                {
                                                    cc_item.v.Value += 64;
                                                }
                                                CC_List.Add(cc_item);
                                            }
                                        }
                                    }
                                }
                                vsPart_Item.ControlChanges = CC_List.ToArray();
                                //Note
                                if (CurrentPart.notes != null)
                                {
                                    // Notes keep the same index as in the source. A null notes
                                    // list leaves note unassigned for this part.
                                    vsPart_Item.note = new NoteEvent[CurrentPart.notes.Count];
                                    for (int i_note = 0; i_note < CurrentPart.notes.Count; i_note++)
                                    {
                                        var CurPartNote = CurrentPart.notes[i_note];
                                        // Position and duration are copied as they are, while note
                                        // number and velocity are narrowed to byte. Lyric and
                                        // phoneme go into CDATA. nStyle.Values always has nine
                                        // entries, filled by index 0 to 8 further down.
                                        var note_item = new NoteEvent()
                                        {
                                            Tick=CurPartNote.pos,
                                            dur=CurPartNote.duration,
                                            NoteNumber=(byte)CurPartNote.number,
                                            Velocity=(byte)CurPartNote.velocity,
                                            Lyric=VsqDocument.BuildCDATA(CurPartNote.lyric),
                                            Phonemes=new typePhonemes(){
                                               Value=new System.Xml.XmlNode[] { VsqDocument.BuildCDATA(CurPartNote.phoneme) }
                                            },
                                            nStyle = new nStyle()
                                            {
                                                Values = new typeParamAttr[]
                                                {
                                                    new typeParamAttr(),
                                                    new typeParamAttr(),
                                                    new typeParamAttr(),
                                                    new typeParamAttr(),
                                                    new typeParamAttr(),
                                                    new typeParamAttr(),
                                                    new typeParamAttr(),
                                                    new typeParamAttr(),
                                                    new typeParamAttr()
                                                }
                                            }
                                        };
                                        // Any exception thrown while building the vibrato
                                        // sequences, for example from a missing vibrato object, is
                                        // swallowed here. nStyle.seq is then left unset and the
                                        // note is still kept.
                                        try
                                        {
                                            //[vib]depth
                                            var seqDepth = new SeqParam() { id = "vibDep" };
                                            // The depth and rate arrays take the length of their
                                            // source lists and are filled index by index with
                                            // position and value cast to int.
                                            seqDepth.cc = new seqCC[CurPartNote.vibrato.depths.Count];
                                            for (int i_seq = 0; i_seq < CurPartNote.vibrato.depths.Count; i_seq++)
                                            {
                                                seqDepth.cc[i_seq].p = (int)CurPartNote.vibrato.depths[i_seq].pos;
                                                seqDepth.cc[i_seq].v = (int)CurPartNote.vibrato.depths[i_seq].value;
                                            }
                                            //[vib]rate
                                            var seqRate = new SeqParam() { id = "vibRate" };
                                            seqRate.cc = new seqCC[CurPartNote.vibrato.rates.Count];
                                            for (int i_seq = 0; i_seq < CurPartNote.vibrato.rates.Count; i_seq++)
                                            {
                                                seqRate.cc[i_seq].p = (int)CurPartNote.vibrato.rates[i_seq].pos;
                                                seqRate.cc[i_seq].v = (int)CurPartNote.vibrato.rates[i_seq].value;
                                            }

                                            // seq is assigned only after both sequences are
                                            // complete, so a failure partway through leaves it
                                            // unset rather than half filled.
                                            note_item.nStyle.seq = new SeqParam[] { seqDepth, seqRate };
                                        }
                                        catch { }
                                        //Default values for nStyle
                                        note_item.nStyle.Values[0].id = "accent";
                                        // Only opening, vibLen and vibType come from the note; the
                                        // other nStyle values are fixed defaults. These lines sit
                                        // outside the inner try, so a missing exp or vibrato here
                                        // reaches the outer catch and the method returns false.
                                        note_item.nStyle.Values[0].Value = 50;
                                        note_item.nStyle.Values[1].id = "bendDep";
                                        note_item.nStyle.Values[1].Value = 0;
                                        note_item.nStyle.Values[2].id = "bendLen";
                                        note_item.nStyle.Values[2].Value = 0;
                                        note_item.nStyle.Values[3].id = "decay";
                                        note_item.nStyle.Values[3].Value = 50;
                                        note_item.nStyle.Values[4].id = "fallPort";
                                        note_item.nStyle.Values[4].Value = 0;
                                        note_item.nStyle.Values[5].id = "opening";
                                        note_item.nStyle.Values[5].Value = CurPartNote.exp.opening;
                                        note_item.nStyle.Values[6].id = "risePort";
                                        note_item.nStyle.Values[6].Value = 0;
                                        note_item.nStyle.Values[7].id = "vibLen";
                                        // vibLen is the vibrato duration cast to int, and vibType
                                        // is copied unchanged.
                                        note_item.nStyle.Values[7].Value = (int)CurPartNote.vibrato.duration;
                                        note_item.nStyle.Values[8].id = "vibType";
                                        note_item.nStyle.Values[8].Value = CurPartNote.vibrato.type;
                                        vsPart_Item.note[i_note] = note_item;

                                    }
                                }

                                // Setting planeSpecified to false tells XmlSerializer to leave the
                                // matching plane value out of every part.
                                vsPart_Item.planeSpecified = false;
                                vsTrack_Item.vsPart[i_part] = vsPart_Item;
                            }
                        }
                        // The filled track goes into slot i, and a mixer unit is built for the
                        // same slot with TrackNumber i. The mute and solo flags become 1 or 0,
                        // while gain, send level, pan and volume are fixed constants for every
                        // track.
                        Vsqx4_Struct.vsTrack[i] = vsTrack_Item;
                        //We also need to fill MixerObj
                        Vsqx4_Struct.mixer.vsUnit[i]
                            =new vsUnit()
                        {
                            TrackNumber=(byte)i,
                            InputGain=0,
                            SendLevel=-898,
                            sEnable=0,
                            Mute=(byte)(VSingerTrack[i].isMuted?1:0),
                            Solo=(byte)(VSingerTrack[i].isSoloMode?1:0),
                            Pan=64,
                            Volume=0
                        };
                    }
                }
                catch (Exception ex)
                {
                    // Any exception while building the document ends the call here: the message is
                    // shown and false is returned before the output file is opened, so it is
                    // neither created nor changed.
                    MessageBox.Show("Error:" + ex.Message, "Error Translate Vsqx V4"); return false;
                }
                try
                {
                    if (Vsqx4_Struct != null)
                    {
                        XmlSerializer vsq_File = new XmlSerializer(typeof(VsqDocument));
                        // FileMode.Create creates the file or truncates an existing one. The using
                        // block closes the stream even when Serialize throws.
                        using (FileStream fs = new FileStream(VsqxV4File, FileMode.Create))
                        {
                            vsq_File.Serialize(fs, Vsqx4_Struct);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Write errors, such as an inaccessible path, are reported under a title
                    // separate from build errors and also return false.
                    MessageBox.Show("Error:" + ex.Message, "Error Write Vsqx V4"); return false;
                }
            }
            else
            {
                // No message is shown for a read failure at this point; the caller only sees
                // false.
                return false;
            }

            // Reached only when both building and writing finished without an exception.
            return true;
        }
    }
}
