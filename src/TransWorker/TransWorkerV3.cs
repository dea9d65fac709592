/*
 * Turns a project archive read by VprFileReader into a vsq3 object graph and writes it to a second
 * path as XML. Only tracks whose type is 0 are carried over. Each one becomes a vsTrack and a
 * mixer vsUnit that share the same index and track number. Parts, notes and controller events are
 * copied with their positions cast to int, while style, mixer and auxiliary fields get fixed
 * values. Building and writing sit in two separate try blocks. A failure in either shows a message
 * box and returns false, and a build failure returns before the output file is opened.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

using VPR2VSQX4.VsqxFile.Vsq3;
using VPR2VSQX4.VprFile;

namespace VPR2VSQX4.TransWorker
{
    internal class TransWorkerV3
    {
        /// <summary>
        /// Returns true once the XML has been written. Returns false when the input cannot be read,
        /// the graph cannot be built or the file cannot be written. The output file is created or
        /// overwritten only after the whole graph has been built.
        /// </summary>
        public bool Vpr2VsqxV3(string VprFile, string VsqxV3File)
        {
            // Declared outside the first try block so the write step after it can still reach the
            // finished graph.
            vsq3 VsqData = null;
            VprJsonModel VprData = VprFileReader.OpenVprFile(VprFile);

            // OpenVprFile returns null for a missing file or when no entry could be deserialized,
            // and it has already shown any read error, so this returns false without a message of
            // its own.
            if (VprData == null)
                return false;

            try
            {
                // The position of a track in this filtered list, not in VprData.tracks, becomes
                // its track number below. With source tracks of types 0, 1 and 0, the third source
                // track gets number 1.
                List<VprTracks> Vocals = new List<VprTracks>();
                for (int i = 0; i < VprData.tracks.Count; i++)
                {
                    if (VprData.tracks[i].type == 0)
                    {
                        Vocals.Add(VprData.tracks[i]);
                    }
                }
                VsqData = new vsq3();

                VsqData.version = vsq3.BuildCDATA("4.0.0.3");
                VsqData.vender = vsq3.BuildCDATA(VprData.vender);
                // The voice table copies every project voice, whether or not a vocal track uses
                // it, and sets every voice parameter to zero.
                VsqData.vVoiceTable = new vVoice[VprData.voices.Count];
                for (int i = 0; i < VprData.voices.Count; i++)
                {
                    vVoice Voice = new vVoice();
                    Voice.vBS= 0;
                    Voice.vPC = 0;
                    Voice.compID = vsq3.BuildCDATA(VprData.voices[i].compID);
                    Voice.vVoiceName = vsq3.BuildCDATA(VprData.voices[i].name);
                    Voice.vVoiceParam = new vVoiceParam();
                    Voice.vVoiceParam.bre = 0;
                    Voice.vVoiceParam.bri = 0;
                    Voice.vVoiceParam.cle = 0;
                    Voice.vVoiceParam.gen = 0;
                    Voice.vVoiceParam.ope = 0;

                    VsqData.vVoiceTable[i] = Voice;
                }

                VsqData.mixer = new mixer();
                VsqData.mixer.masterUnit = new masterUnit();
                VsqData.mixer.masterUnit.outDev = 0;
                VsqData.mixer.masterUnit.retLevel = 0;
                VsqData.mixer.masterUnit.vol = 0;
                // Sized to the vocal track count and filled inside the track loop below, so mixer
                // unit v always pairs with vsTrack v.
                VsqData.mixer.vsUnit = new vsUnit[Vocals.Count];
                VsqData.mixer.seUnit = new seUnit();
                VsqData.mixer.seUnit.inGain = 0;
                VsqData.mixer.seUnit.sendLevel = -898;
                VsqData.mixer.seUnit.sendEnable = 0;
                VsqData.mixer.seUnit.mute = 0;
                VsqData.mixer.seUnit.solo = 0;
                VsqData.mixer.seUnit.pan = 64;
                VsqData.mixer.seUnit.vol = 0;
                VsqData.mixer.karaokeUnit = new karaokeUnit();
                VsqData.mixer.karaokeUnit.inGain = 0;
                VsqData.mixer.karaokeUnit.mute = 0;
                VsqData.mixer.karaokeUnit.solo = 0;
                VsqData.mixer.karaokeUnit.vol = -129;

                VsqData.masterTrack = new masterTrack();
                // For an input path ending in song.vpr, seqName becomes song and comment becomes
                // song.vpr.
                VsqData.masterTrack.seqName = vsq3.BuildCDATA(System.IO.Path.GetFileNameWithoutExtension(VprFile));
                VsqData.masterTrack.comment = vsq3.BuildCDATA(System.IO.Path.GetFileName(VprFile));
                // The resolution is fixed at 480, and the tempo and time-signature positions below
                // are copied unchanged, with no rescaling against it.
                VsqData.masterTrack.resolution = 480;
                VsqData.masterTrack.preMeasure = 0;
                // Time signatures are copied one to one. The bar becomes posMes, and the numerator
                // and denominator are narrowed to byte.
                VsqData.masterTrack.timeSig = new timeSig[VprData.masterTrack.timeSig.events.Count];
                for (int i = 0; i < VprData.masterTrack.timeSig.events.Count; i++)
                {
                    VsqData.masterTrack.timeSig[i] = new timeSig();
                    VsqData.masterTrack.timeSig[i].posMes = VprData.masterTrack.timeSig.events[i].bar;
                    VsqData.masterTrack.timeSig[i].nume = (byte)VprData.masterTrack.timeSig.events[i].numer;
                    VsqData.masterTrack.timeSig[i].denomi = (byte)VprData.masterTrack.timeSig.events[i].denom;
                }
                // posTick and bpm take the source position and value truncated to int, with no
                // unit conversion, so a value of 12000 is written as 12000.
                VsqData.masterTrack.tempo = new tempo[VprData.masterTrack.tempo.events.Count];
                for (int i = 0; i < VprData.masterTrack.tempo.events.Count; i++)
                {
                    VsqData.masterTrack.tempo[i] = new tempo();
                    VsqData.masterTrack.tempo[i].posTick = (int)VprData.masterTrack.tempo.events[i].pos;
                    VsqData.masterTrack.tempo[i].bpm = (int)VprData.masterTrack.tempo.events[i].value;
                }

                VsqData.seTrack = new wavPart[0];
                VsqData.karaokeTrack = new wavPart[0];

                // A single aux entry with a fixed ID and a fixed content string is written into
                // every output.
                VsqData.aux = new aux[1];
                VsqData.aux[0] = new aux();
                VsqData.aux[0].auxID = vsq3.BuildCDATA("AUX_VST_HOST_CHUNK_INFO");
                VsqData.aux[0].content = vsq3.BuildCDATA("VlNDSwAAAAADAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA=");

                VsqData.vsTrack = new vsTrack[Vocals.Count];
                for (int v = 0; v < Vocals.Count; v++)
                {
                    vsTrack t = new vsTrack();
                    // The track number is the index in Vocals, and the same number is reused for
                    // the mixer unit at the end of this iteration.
                    t.vsTrackNo = (byte)v;
                    t.trackName = vsq3.BuildCDATA(Vocals[v].name);
                    t.comment = vsq3.BuildCDATA(Vocals[v].name);
                    // When parts is null the track and its mixer unit are still written, with no
                    // parts.
                    if (Vocals[v].parts != null)
                    {
                        // One slot per source part. Each slot is filled at the end of the part
                        // loop, so the output keeps the source part order.
                        t.Items = new musicalPart[Vocals[v].parts.Count];
                        for (int p = 0; p < Vocals[v].parts.Count; p++)
                        {
                            //
                            //Parts
                            //
                            VprPart part = Vocals[v].parts[p];
                            musicalPart ps = new musicalPart();
                            // Part position and duration are truncated from long to int.
                            ps.posTick = (int)part.pos;
                            ps.playTime = (int)part.duration;
                            ps.partName = vsq3.BuildCDATA(part.name);
                            ps.comment = vsq3.BuildCDATA(part.name);
                            ps.stylePlugin = new stylePlugin();
                            // Every part gets the same fixed style plugin ID, name and version,
                            // whatever voice or track it comes from.
                            ps.stylePlugin.stylePluginID = vsq3.BuildCDATA("ACA9C502-A04B-42b5-B2EB-5CEA36D16FCE");
                            ps.stylePlugin.stylePluginName = vsq3.BuildCDATA("VOCALOID2 Compatible Style");
                            ps.stylePlugin.version = vsq3.BuildCDATA("3.0.0.1");
                            // Seven part-level style attributes, with ids and values set by index.
                            // An id and a value at the same index belong together, so reordering
                            // one list without the other pairs them wrongly.
                            ps.partStyle = new typeParamAttr[7] {
                                new typeParamAttr(),
                                new typeParamAttr(),
                                new typeParamAttr(),
                                new typeParamAttr(),
                                new typeParamAttr(),
                                new typeParamAttr(),
                                new typeParamAttr()
                            };
                            ps.partStyle[0].id = "accent";
                            ps.partStyle[1].id = "bendDep";
                            ps.partStyle[2].id = "bendLen";
                            ps.partStyle[3].id = "decay";
                            ps.partStyle[4].id = "fallPort";
                            ps.partStyle[5].id = "opening";
                            ps.partStyle[6].id = "risePort";
                            ps.partStyle[0].Value = 50;
                            ps.partStyle[1].Value = 8;
                            ps.partStyle[2].Value = 0;
                            ps.partStyle[3].Value = 50;
                            ps.partStyle[4].Value = 0;
                            ps.partStyle[5].Value = 127;
                            ps.partStyle[6].Value = 0;
                            // Each part gets one singer event at tick 0. Its vBS is the langID of
                            // the part's voice narrowed to byte, and its vPC is always 0.
                            ps.singer = new singer[1] {
                                new singer()
                            };
                            ps.singer[0].posTick = 0;
                            ps.singer[0].vBS = (byte)part.voice.langID;
                            ps.singer[0].vPC = 0;

                            // Events from all recognized controller lines go into one flat list,
                            // in line order and then event order. ps.mCtrl is therefore an empty
                            // array, not null, when the part has no controllers or none are
                            // recognized.
                            List<mCtrl> ctrls = new List<mCtrl>();
                            if (part.controllers != null)
                            {
                                for (int c = 0; c < part.controllers.Count; c++)
                                {
                                    VprPointControlLine ctrl = part.controllers[c];
                                    String controllerKey = "";
                                    // Maps each known source controller name to its three-letter
                                    // id. Any other name leaves controllerKey empty.
                                    switch (ctrl.name)
                                    {
                                        case "dynamics":
                                            controllerKey = "DYN";
                                            break;
                                        case "breathiness":
                                            controllerKey = "BRE";
                                            break;
                                        case "brightness":
                                            controllerKey = "BRI";
                                            break;
                                        case "clearness":
                                            controllerKey = "CLE";
                                            break;
                                        case "character":
                                            controllerKey = "GEN";
                                            break;
                                        case "portamento":
                                            controllerKey = "POR";
                                            break;
                                        case "pitchBend":
                                            controllerKey = "PIT";
                                            break;
                                        case "pitchBendSens":
                                            controllerKey = "PBS";
                                            break;
                                        default:
                                            break;
                                    }
                                    // A controller line with an unrecognized name is skipped
                                    // entirely, and none of its events are written.
                                    if (controllerKey == "")
                                        continue;
                                    for (int e = 0; e < ctrl.events.Count; e++)
                                    {
                                        mCtrl newCtrl = new mCtrl();
                                        newCtrl.posTick = (int)ctrl.events[e].pos;
                                        newCtrl.attr = new typeParamAttr();
                                        newCtrl.attr.id = controllerKey;
                                        newCtrl.attr.Value = (int)ctrl.events[e].value;
                                        // Character values are shifted up by 64, so a source value
                                        // of -20 becomes 44 and 0 becomes 64. The other ids keep
                                        // the source value truncated to int.
                                        if (controllerKey == "GEN")
                                        {
                                            newCtrl.attr.Value += 64;
                                        }

                                        ctrls.Add(newCtrl);
                                    }
                                }
                            }
                            ps.mCtrl = ctrls.ToArray();

                            // When notes is null, ps.note is left unassigned instead of being set
                            // to an empty array.
                            if (part.notes != null)
                            {
                                ps.note = new note[part.notes.Count];
                                for (int n = 0; n < part.notes.Count; n++)
                                {
                                    VprNote note = part.notes[n];
                                    ps.note[n] = new note();
                                    ps.note[n].posTick = (int)note.pos;
                                    ps.note[n].durTick = (int)note.duration;
                                    // Note number and velocity are narrowed to byte. In C#'s
                                    // default unchecked context, values above 255 wrap, so 300
                                    // becomes 44.
                                    ps.note[n].noteNum = (byte)note.number;
                                    ps.note[n].velocity = (byte)note.velocity;
                                    ps.note[n].lyric = vsq3.BuildCDATA(note.lyric);
                                    ps.note[n].phnms = new typePhonemes();
                                    ps.note[n].phnms.Value = vsq3.BuildCDATA(note.phoneme);
                                    ps.note[n].noteStyle = new noteStyle();
                                    // An exception while building either vibrato sequence is
                                    // swallowed. noteStyle.seqAttr then stays unassigned for that
                                    // note, and the attribute steps after this block still run.
                                    try
                                    {
                                        seqAttr vibDep = new seqAttr();
                                        vibDep.id = "vibDep";
                                        // Each depth point goes into vibDep with pos as posNrm and
                                        // value as elv, both truncated to int. The rate points
                                        // fill vibRate the same way.
                                        vibDep.elem = new seqAttrElem[note.vibrato.depths.Count];
                                        for (int v2 = 0; v2 < note.vibrato.depths.Count; v2++)
                                        {
                                            vibDep.elem[v2] = new seqAttrElem();
                                            vibDep.elem[v2].posNrm = (int)note.vibrato.depths[v2].pos;
                                            vibDep.elem[v2].elv = (int)note.vibrato.depths[v2].value;
                                        }
                                        seqAttr vibRate = new seqAttr();
                                        vibRate.id = "vibRate";
                                        vibRate.elem = new seqAttrElem[note.vibrato.rates.Count];
                                        for (int v2 = 0; v2 < note.vibrato.rates.Count; v2++)
                                        {
                                            vibRate.elem[v2] = new seqAttrElem();
                                            vibRate.elem[v2].posNrm = (int)note.vibrato.rates[v2].pos;
                                            vibRate.elem[v2].elv = (int)note.vibrato.rates[v2].value;
                                        }
                                        // seqAttr holds the depth sequence and then the rate
                                        // sequence. It is assigned only after both have been built
                                        // without an exception.
                                        ps.note[n].noteStyle.seqAttr = new seqAttr[2] { vibDep, vibRate };
                                    }
                                    catch { }
                                    // Nine note-level attributes matched by index, like partStyle.
                                    // Only opening, vibLen and vibType come from the note, and the
                                    // rest are fixed.
                                    ps.note[n].noteStyle.attr = new typeParamAttr[9] {
                                        new typeParamAttr(),
                                        new typeParamAttr(),
                                        new typeParamAttr(),
                                        new typeParamAttr(),
                                        new typeParamAttr(),
                                        new typeParamAttr(),
                                        new typeParamAttr(),
                                        new typeParamAttr(),
                                        new typeParamAttr(),
                                    };
                                    ps.note[n].noteStyle.attr[0].id = "accent";
                                    ps.note[n].noteStyle.attr[1].id = "bendDep";
                                    ps.note[n].noteStyle.attr[2].id = "bendLen";
                                    ps.note[n].noteStyle.attr[3].id = "decay";
                                    ps.note[n].noteStyle.attr[4].id = "fallPort";
                                    ps.note[n].noteStyle.attr[5].id = "opening";
                                    ps.note[n].noteStyle.attr[6].id = "risePort";
                                    ps.note[n].noteStyle.attr[7].id = "vibLen";
                                    ps.note[n].noteStyle.attr[8].id = "vibType";
                                    ps.note[n].noteStyle.attr[0].Value = 50;
                                    ps.note[n].noteStyle.attr[1].Value = 0;
                                    ps.note[n].noteStyle.attr[2].Value = 0;
                                    ps.note[n].noteStyle.attr[3].Value = 50;
                                    ps.note[n].noteStyle.attr[4].Value = 0;
                                    // opening comes from the note's exp.opening. vibLen takes the
                                    // vibrato duration truncated to int, and vibType takes the
                                    // vibrato type unchanged.
                                    ps.note[n].noteStyle.attr[5].Value = note.exp.opening;
                                    ps.note[n].noteStyle.attr[6].Value = 0;
                                    ps.note[n].noteStyle.attr[7].Value = (int)note.vibrato.duration;
                                    ps.note[n].noteStyle.attr[8].Value = note.vibrato.type;
                                }
                            }

                            //
                            //Tracks
                            //
                            t.Items[p] = ps;
                        }
                    }

                    // The track is stored even when it has no parts, and its mixer unit is then
                    // built at the same index.
                    VsqData.vsTrack[v] = t;

                    //
                    //Track's Mixer
                    //
                    VsqData.mixer.vsUnit[v] = new vsUnit();
                    VsqData.mixer.vsUnit[v].vsTrackNo = (byte)v;
                    VsqData.mixer.vsUnit[v].inGain = 0;
                    // Each vocal mixer unit uses the same fixed sendLevel, pan and volume as
                    // seUnit above.
                    VsqData.mixer.vsUnit[v].sendLevel = -898;
                    VsqData.mixer.vsUnit[v].sendEnable = 0;
                    // isMuted and isSoloMode each map to 1 when true and 0 when false.
                    VsqData.mixer.vsUnit[v].mute = (byte)(Vocals[v].isMuted == false ? 0 : 1);
                    VsqData.mixer.vsUnit[v].solo = (byte)(Vocals[v].isSoloMode == false ? 0 : 1);
                    VsqData.mixer.vsUnit[v].pan = 64;
                    VsqData.mixer.vsUnit[v].vol = 0;
                }

            }
            catch(Exception e)
            {
                // Any exception while building ends the conversion here. The message shows only
                // the exception text, and nothing is written.
                MessageBox.Show("Error:" + e.Message, "Error Translate Vsqx V4");
                return false;
            }

            try
            { 
                if (VsqData != null)
                {
                    // XmlSerializer shapes the XML from the public members and attributes of vsq3.
                    // FileMode.Create truncates an existing file with the same name.
                    XmlSerializer s = new XmlSerializer(typeof(vsq3));
                    // The using block closes the stream even when Serialize throws, and the catch
                    // below then reports the error.
                    using (FileStream fs = new FileStream(VsqxV3File, FileMode.Create))
                    {
                        s.Serialize(fs, VsqData);
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Error:" + e.Message, "Error Write Vsqx V4");
                return false;
            }
                        
        }
    }
}
