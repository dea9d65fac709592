/*
 * Converts a project deserialized from the vsq4 XML schema into the vsq3 object model and saves it
 * as a vsq3 file. VsqxV42VsqxV3 chains ReadVSQ4, Convert and WriteVSQ3, and returns false at the
 * first null or failed step. Convert builds a fresh vsq3 graph one field at a time, renaming
 * elements as it goes. It hands notes, control changes, plugins and the voice table to private
 * helpers. Most output arrays keep the source length and index, so a null source entry leaves a
 * null slot, while the control-change and voice-table helpers compact their output through lists.
 * Reading ignores DTDs and external resources, and writing edits the serialized text before saving
 * it as UTF-8.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.IO;
using VPR2VSQX4.VsqxFile.Vsq4_2;

namespace VPR2VSQX4.TransWorker
{
    /// <summary>
    /// The class holds no fields, so one instance can serve any number of conversions. Each public
    /// method can also be called on its own, for example Convert on a vsq4 graph obtained
    /// elsewhere.
    /// </summary>
    class TransWorkerV4toV3
    {
        /// <summary>
        /// Reads the vsq4 source file and writes the vsq3 destination. Returns false when reading,
        /// conversion or writing fails; no exception escapes from read or write.
        /// </summary>
        public bool VsqxV42VsqxV3(string VsqxV4File, string VsqxV3File)
        {
            // A null here means ReadVSQ4 caught an exception, such as a missing file, denied
            // access or XML that does not deserialize as vsq4, so there is nothing to convert.
            vsq4 S = ReadVSQ4(VsqxV4File);
            if (S == null) return false;
            VsqxFile.Vsq3.vsq3 vsq3data = Convert(S);
            if (vsq3data == null) return false;
            // The false result covers both serialization failures and file-write failures inside
            // WriteVSQ3.
            if (WriteVSQ3(vsq3data, VsqxV3File)) return true;
            return false;
        }

        /// <summary>
        /// Builds a new vsq3 graph from S without modifying S. Strings pass through vsq3.BuildCDATA
        /// before assignment, while numbers and flags are assigned directly. S.stTrack,
        /// S.monoTrack, S.masterTrack with its tempo and timeSig arrays, S.mixer with all its
        /// units, and S.vsTrack are dereferenced without checks, so they must be non-null. The aux,
        /// vVoiceTable, vsPart, pStyle and singer data are optional.
        /// </summary>
        public VsqxFile.Vsq3.vsq3 Convert(vsq4 S)
        {
            var D = new VsqxFile.Vsq3.vsq3();
            // When aux is null or empty, D.aux is never assigned and no aux entries are produced.
            if (S.aux != null && S.aux.Length > 0)
            {
                D.aux = new VsqxFile.Vsq3.aux[S.aux.Length];
                for (int j = 0;j < S.aux.Length; ++j)
                {
                    // A null aux entry is skipped, leaving a null slot at index j so later entries
                    // keep their positions. For example, a three-element source with a null in the
                    // middle gives [aux, null, aux].
                    if (S.aux[j] == null) continue;
                    var aux = new VsqxFile.Vsq3.aux();
                    aux.auxID = VsqxFile.Vsq3.vsq3.BuildCDATA(S.aux[j].id);
                    aux.content = VsqxFile.Vsq3.vsq3.BuildCDATA(S.aux[j].content);
                    D.aux[j] = aux;
                }
            }
            // stTrack parts become karaokeTrack wavParts at the same index. The mapping is nCh to
            // channels, t to posTick, fs to sampleRate and rs to sampleReso, and the name goes
            // into partName.
            D.karaokeTrack = new VsqxFile.Vsq3.wavPart[S.stTrack.Length];
            for (int i = 0; i < S.stTrack.Length; i++)
            {
                if (S.stTrack[i] != null)
                {
                    var wav = new VsqxFile.Vsq3.wavPart();
                    wav.channels = S.stTrack[i].nCh;
                    wav.comment = VsqxFile.Vsq3.vsq3.BuildCDATA(S.stTrack[i].comment);
                    wav.filePath = VsqxFile.Vsq3.vsq3.BuildCDATA(S.stTrack[i].filePath);
                    wav.partName = VsqxFile.Vsq3.vsq3.BuildCDATA(S.stTrack[i].name);
                    wav.playTime = S.stTrack[i].playTime;
                    wav.posTick = S.stTrack[i].t;
                    wav.sampleRate = S.stTrack[i].fs;
                    wav.sampleReso = S.stTrack[i].rs;
                    D.karaokeTrack[i] = wav;
                }
            }
            // monoTrack parts become seTrack entries with the same per-field mapping as the
            // karaokeTrack loop above, and null entries again leave null slots.
            D.seTrack = new VsqxFile.Vsq3.wavPart[S.monoTrack.Length];
            for (int i = 0; i < S.monoTrack.Length; i++)
            {
                if (S.monoTrack[i] != null)
                {
                    var wav = new VsqxFile.Vsq3.wavPart();
                    wav.channels = S.monoTrack[i].nCh;
                    wav.comment = VsqxFile.Vsq3.vsq3.BuildCDATA(S.monoTrack[i].comment);
                    wav.filePath = VsqxFile.Vsq3.vsq3.BuildCDATA(S.monoTrack[i].filePath);
                    wav.partName = VsqxFile.Vsq3.vsq3.BuildCDATA(S.monoTrack[i].name);
                    wav.playTime = S.monoTrack[i].playTime;
                    wav.posTick = S.monoTrack[i].t;
                    wav.sampleRate = S.monoTrack[i].fs;
                    wav.sampleReso = S.monoTrack[i].rs;
                    D.seTrack[i] = wav;
                }
            }
            
            // The master track is always created. Its comment and seqName go through BuildCDATA,
            // while preMeasure and resolution are copied unchanged.
            D.masterTrack = new VsqxFile.Vsq3.masterTrack();
            D.masterTrack.comment = VsqxFile.Vsq3.vsq3.BuildCDATA(S.masterTrack.comment);
            D.masterTrack.preMeasure = S.masterTrack.preMeasure;
            D.masterTrack.resolution = S.masterTrack.resolution;
            D.masterTrack.seqName = VsqxFile.Vsq3.vsq3.BuildCDATA(S.masterTrack.seqName);

            // Tempo events are copied one to one, with v becoming bpm and t becoming posTick.
            // Events are neither scaled nor reordered.
            D.masterTrack.tempo = new VsqxFile.Vsq3.tempo[S.masterTrack.tempo.Length];
            for (int i = 0; i < S.masterTrack.tempo.Length; i++)
            {
                if (S.masterTrack.tempo[i] != null)
                {
                    var mt = new VsqxFile.Vsq3.tempo();
                    mt.bpm = S.masterTrack.tempo[i].v;
                    mt.posTick = S.masterTrack.tempo[i].t;
                    D.masterTrack.tempo[i] = mt;
                }
            }
            // Time signatures carry de, nu and m over as denomi, nume and posMes at the same
            // index, and their values are copied as is.
            D.masterTrack.timeSig = new VsqxFile.Vsq3.timeSig[S.masterTrack.timeSig.Length];
            for (int i = 0; i < S.masterTrack.timeSig.Length; i++)
            {
                if (S.masterTrack.timeSig[i] != null)
                {
                    var mt = new VsqxFile.Vsq3.timeSig();
                    mt.denomi = S.masterTrack.timeSig[i].de;
                    mt.nume = S.masterTrack.timeSig[i].nu;
                    mt.posMes = S.masterTrack.timeSig[i].m;
                    D.masterTrack.timeSig[i] = mt;
                }
            }
            
            // The three single mixer units are built from stUnit, masterUnit and monoUnit. Each
            // plug array goes through VSTPluginCopy, which yields null for a null or empty array.
            D.mixer = new VsqxFile.Vsq3.mixer();
            D.mixer.karaokeUnit = new VsqxFile.Vsq3.karaokeUnit();
            D.mixer.karaokeUnit.inGain = S.mixer.stUnit.iGin;
            D.mixer.karaokeUnit.mute = S.mixer.stUnit.m;
            D.mixer.karaokeUnit.solo = S.mixer.stUnit.s;
            D.mixer.karaokeUnit.vol = S.mixer.stUnit.vol;
            D.mixer.karaokeUnit.vstPlugin = VSTPluginCopy(S.mixer.stUnit.plug);
            D.mixer.masterUnit = new VsqxFile.Vsq3.masterUnit();
            D.mixer.masterUnit.outDev = S.mixer.masterUnit.oDev;
            D.mixer.masterUnit.retLevel = S.mixer.masterUnit.rLvl;
            D.mixer.masterUnit.vol = S.mixer.masterUnit.vol;
            D.mixer.masterUnit.vstPlugin = VSTPluginCopy(S.mixer.masterUnit.plug);
            // Only the master unit has a plugSR entry. VSTPluginSRCopy returns null when the
            // source has none.
            D.mixer.masterUnit.vstPluginSR = VSTPluginSRCopy(S.mixer.masterUnit.plugSR);
            D.mixer.seUnit = new VsqxFile.Vsq3.seUnit();
            D.mixer.seUnit.inGain = S.mixer.monoUnit.iGin;
            D.mixer.seUnit.mute = S.mixer.monoUnit.m;
            D.mixer.seUnit.pan = S.mixer.monoUnit.pan;
            D.mixer.seUnit.sendEnable = S.mixer.monoUnit.sEnable;
            D.mixer.seUnit.sendLevel = S.mixer.monoUnit.sLvl;
            D.mixer.seUnit.solo = S.mixer.monoUnit.s;
            D.mixer.seUnit.vol = S.mixer.monoUnit.vol;
            D.mixer.seUnit.vstPlugin = VSTPluginCopy(S.mixer.monoUnit.plug);
            // There is one vsUnit per source entry at the same index. tNo is copied to vsTrackNo
            // unchanged, and each vsTrack's tNo is also copied as is, so the pairing between mixer
            // units and tracks keeps the same numbers.
            D.mixer.vsUnit = new VsqxFile.Vsq3.vsUnit[S.mixer.vsUnit.Length];
            for (int i = 0; i < S.mixer.vsUnit.Length; ++i)
            {
                if (S.mixer.vsUnit[i] != null)
                {
                    var vu = new VsqxFile.Vsq3.vsUnit();
                    vu.inGain = S.mixer.vsUnit[i].iGin;
                    vu.mute = S.mixer.vsUnit[i].m;
                    vu.pan = S.mixer.vsUnit[i].pan;
                    vu.sendEnable = S.mixer.vsUnit[i].sEnable;
                    vu.sendLevel = S.mixer.vsUnit[i].sLvl;
                    vu.solo = S.mixer.vsUnit[i].s;
                    vu.vol = S.mixer.vsUnit[i].vol;
                    vu.vstPlugin = VSTPluginCopy(S.mixer.vsUnit[i].plug);
                    vu.vsTrackNo = S.mixer.vsUnit[i].tNo;
                    D.mixer.vsUnit[i] = vu;
                }
            }
            // The vender and version strings are fixed literals rather than values read from S, so
            // every output carries the same header values whatever the source declared.
            D.vender = VsqxFile.Vsq3.vsq3.BuildCDATA("Yamaha corporation");
            D.version = VsqxFile.Vsq3.vsq3.BuildCDATA("3.0.0.11");
            //create voiceTable
            D.vVoiceTable = CopyvVoiceTable(S.vVoiceTable);
            //create tracklist
            D.vsTrack = new VsqxFile.Vsq3.vsTrack[S.vsTrack.Length];
            // Each vsTrack keeps its index. Its musical parts are built only when vsPart is
            // non-null and non-empty; otherwise Items is left unassigned.
            for (int i = 0; i < S.vsTrack.Length; i++)
            {
                if (S.vsTrack[i] != null)
                {
                    var vt = new VsqxFile.Vsq3.vsTrack();
                    vt.comment = VsqxFile.Vsq3.vsq3.BuildCDATA(S.vsTrack[i].comment);
                    vt.trackName = VsqxFile.Vsq3.vsq3.BuildCDATA(S.vsTrack[i].name);
                    vt.vsTrackNo = S.vsTrack[i].tNo;

                    if (S.vsTrack[i].vsPart != null && S.vsTrack[i].vsPart.Length > 0)
                    {
                        vt.Items = new VsqxFile.Vsq3.musicalPart[S.vsTrack[i].vsPart.Length];
                        for (int j = 0; j < S.vsTrack[i].vsPart.Length; ++j)
                        {
                            if (S.vsTrack[i].vsPart[j] != null)
                            {
                                var mp = new VsqxFile.Vsq3.musicalPart();
                                mp.comment = VsqxFile.Vsq3.vsq3.BuildCDATA(S.vsTrack[i].vsPart[j].comment);
                                mp.partName = VsqxFile.Vsq3.vsq3.BuildCDATA(S.vsTrack[i].vsPart[j].name);
                                mp.playTime = S.vsTrack[i].vsPart[j].playTime;
                                mp.posTick = S.vsTrack[i].vsPart[j].t;
                                // A stylePlugin is always created and filled from sPlug, so every
                                // non-null part must have a non-null sPlug.
                                mp.stylePlugin = new VsqxFile.Vsq3.stylePlugin();
                                mp.stylePlugin.stylePluginID = VsqxFile.Vsq3.vsq3.BuildCDATA(S.vsTrack[i].vsPart[j].sPlug.id);
                                mp.stylePlugin.stylePluginName = VsqxFile.Vsq3.vsq3.BuildCDATA(S.vsTrack[i].vsPart[j].sPlug.name);
                                mp.stylePlugin.version = VsqxFile.Vsq3.vsq3.BuildCDATA(S.vsTrack[i].vsPart[j].sPlug.version);

                                // Both helpers return null for a null or empty source array, so
                                // mCtrl or note then stays null for this part.
                                mp.mCtrl = TrackCopy_mCtrl(S.vsTrack[i].vsPart[j].cc);
                                mp.note = TrackCopy_note(S.vsTrack[i].vsPart[j].note);
                                // partStyle and singer are each built only when present and
                                // non-empty. A null element leaves a null slot at its index, and
                                // singer entries map t, bs and pc to posTick, vBS and vPC.
                                if (S.vsTrack[i].vsPart[j].pStyle != null && S.vsTrack[i].vsPart[j].pStyle.Length > 0)
                                {
                                    mp.partStyle = new VsqxFile.Vsq3.typeParamAttr[S.vsTrack[i].vsPart[j].pStyle.Length];
                                    for (int p = 0; p < S.vsTrack[i].vsPart[j].pStyle.Length; p++)
                                    {
                                        if (S.vsTrack[i].vsPart[j].pStyle[p] != null)
                                        {
                                            var pa = new VsqxFile.Vsq3.typeParamAttr();
                                            pa.id = S.vsTrack[i].vsPart[j].pStyle[p].id;
                                            pa.Value = S.vsTrack[i].vsPart[j].pStyle[p].Value;
                                            mp.partStyle[p] = pa;
                                        }
                                    }
                                }

                                if (S.vsTrack[i].vsPart[j].singer != null && S.vsTrack[i].vsPart[j].singer.Length > 0)
                                {
                                    mp.singer = new VsqxFile.Vsq3.singer[S.vsTrack[i].vsPart[j].singer.Length];
                                    for (int p = 0; p < S.vsTrack[i].vsPart[j].singer.Length; p++)
                                    {
                                        if (S.vsTrack[i].vsPart[j].singer[p] != null)
                                        {
                                            var pa = new VsqxFile.Vsq3.singer();
                                            pa.posTick = S.vsTrack[i].vsPart[j].singer[p].t;
                                            pa.vBS = S.vsTrack[i].vsPart[j].singer[p].bs;
                                            pa.vPC = S.vsTrack[i].vsPart[j].singer[p].pc;
                                            mp.singer[p] = pa;
                                        }
                                    }
                                }
                                // Items[j] is set only for non-null parts, so a null source part
                                // leaves Items[j] null and the part count matches the source.
                                vt.Items[j] = mp;
                            }
                        }
                    }

                    D.vsTrack[i] = vt;
                }
            }

            return D;
        }

        /// <summary>
        /// Converts notes index for index and returns null for both null and empty input. By
        /// contrast, CopyvVoiceTable returns an empty array for empty input. Each non-null note
        /// must have non-null PhonemeData and nStyle, since both are dereferenced unchecked.
        /// </summary>
        private VsqxFile.Vsq3.note[] TrackCopy_note(note[] S)
        {
            if (S == null) return null;
            if (S.Length > 0)
            {
                var DI = new VsqxFile.Vsq3.note[S.Length];
                for (int i = 0; i < S.Length; i++)
                {
                    if (S[i] != null)
                    {
                        var dbi = new VsqxFile.Vsq3.note();
                        dbi.posTick = S[i].Tick;
                        dbi.durTick = S[i].Duration;
                        dbi.noteNum = S[i].NoteNumber;
                        dbi.velocity = S[i].Velocity;
                        dbi.lyric = VsqxFile.Vsq3.vsq3.BuildCDATA(S[i].Lyric);
                        dbi.phnms = new VsqxFile.Vsq3.typePhonemes();
                        // lockSpecified travels with lock because XmlSerializer writes an optional
                        // value-type member only when its matching Specified flag is true. Without
                        // the flag, the lock value would not be written.
                        dbi.phnms.@lock = S[i].PhonemeData.@lock;
                        dbi.phnms.lockSpecified = S[i].PhonemeData.lockSpecified;
                        dbi.phnms.Value = VsqxFile.Vsq3.vsq3.BuildCDATA(S[i].PhonemeData.Value);
                        // noteStyle is created even when the note has no v or seq data, so every
                        // converted note gets a noteStyle object.
                        dbi.noteStyle = new VsqxFile.Vsq3.noteStyle();
                        // Each nStyle.v entry becomes an attr with the same id and Value at the
                        // same index.
                        if (S[i].nStyle.v != null && S[i].nStyle.v.Length > 0)
                        {
                            dbi.noteStyle.attr = new VsqxFile.Vsq3.typeParamAttr[S[i].nStyle.v.Length];
                            for (int np = 0; np < S[i].nStyle.v.Length; np++)
                            {
                                var pa = new VsqxFile.Vsq3.typeParamAttr();
                                pa.id = S[i].nStyle.v[np].id;
                                pa.Value = S[i].nStyle.v[np].Value;
                                dbi.noteStyle.attr[np] = pa;
                            }
                        }


                        // Each nStyle.seq entry becomes a seqAttr whose elem array has one element
                        // per cc point, with p copied to posNrm and v to elv. For example, a seq
                        // entry with three cc points yields an elem array of length 3, and each
                        // seq entry needs a non-null cc array.
                        if (S[i].nStyle.seq != null && S[i].nStyle.seq.Length > 0)
                        {
                            dbi.noteStyle.seqAttr = new VsqxFile.Vsq3.seqAttr[S[i].nStyle.seq.Length];
                            for (int np = 0; np < S[i].nStyle.seq.Length; np++)
                            {
                                var sn = new VsqxFile.Vsq3.seqAttr();
                                sn.id = S[i].nStyle.seq[np].id;
                                sn.elem = new VsqxFile.Vsq3.seqAttrElem[S[i].nStyle.seq[np].cc.Length];
                                for (int nnp = 0; nnp < S[i].nStyle.seq[np].cc.Length; nnp++)
                                {
                                    var pa = new VsqxFile.Vsq3.seqAttrElem();
                                    pa.posNrm = S[i].nStyle.seq[np].cc[nnp].p;
                                    pa.elv = S[i].nStyle.seq[np].cc[nnp].v;
                                    sn.elem[nnp] = pa;
                                }
                                dbi.noteStyle.seqAttr[np] = sn;
                            }
                        }

                        DI[i] = dbi;
                    }
                }
                return DI;
            }
            return null;
        }

        /// <summary>
        /// Collects into a List so that entries with unrecognized ids can be dropped. The output
        /// may therefore be shorter than the input, and source positions are not preserved. The
        /// method returns null for null or empty input, but an empty array when every entry is null
        /// or unrecognized. For example, ids D, X and P at ticks 0, 480 and 960 give two entries:
        /// DYN at 0 and PIT at 960.
        /// </summary>
        private VsqxFile.Vsq3.mCtrl[] TrackCopy_mCtrl(ControlChange[] S)
        {
            if (S == null) return null;
            if (S.Length > 0)
            {
                var DI = new List<VsqxFile.Vsq3.mCtrl>();
                for (int i = 0; i < S.Length; i++)
                {
                    if (S[i] != null)
                    {
                        var _dmctrl = new VsqxFile.Vsq3.mCtrl();
                        _dmctrl.posTick = S[i].Tick;                        
                        // Value and tick are copied before the id is chosen. The string switch
                        // compares ids case-sensitively, so a lower-case letter falls through to
                        // default.
                        _dmctrl.attr = new VsqxFile.Vsq3.typeParamAttr();
                        _dmctrl.attr.Value = S[i].Parameter.Value;
                        // Maps each of eight single-letter source ids to a three-letter vsq3 id.
                        // Only entries that match one of these cases are added to DI.
                        switch (S[i].Parameter.id)
                        {
                            case "D":
                                _dmctrl.attr.id = "DYN";
                                DI.Add(_dmctrl);
                                break;
                            case "B":
                                _dmctrl.attr.id = "BRE";
                                DI.Add(_dmctrl);
                                break;
                            case "R":
                                _dmctrl.attr.id = "BRI";
                                DI.Add(_dmctrl);
                                break;
                            case "C":
                                _dmctrl.attr.id = "CLE";
                                DI.Add(_dmctrl);
                                break;
                            case "G":
                                _dmctrl.attr.id = "GEN";
                                DI.Add(_dmctrl);
                                break;
                            case "T":
                                _dmctrl.attr.id = "POR";
                                DI.Add(_dmctrl);
                                break;
                            case "P":
                                _dmctrl.attr.id = "PIT";
                                DI.Add(_dmctrl);
                                break;
                            case "S":
                                _dmctrl.attr.id = "PBS";
                                DI.Add(_dmctrl);
                                break;
                            // Any other id, including null, discards the entry that was just
                            // built.
                            default:
                                break;
                        }
                    } 
                }                
                return DI.ToArray();
            }
            return null;
        }

        /// <summary>
        /// Index-preserving copy that returns null for null or empty input. id and name go through
        /// BuildCDATA while the other fields are copied directly. presetNoSpecified is carried
        /// along, so presetNo is written only when the source marked it present.
        /// </summary>
        private VsqxFile.Vsq3.vstPlugin[] VSTPluginCopy(plug[] Plugins)
        {
            if (Plugins == null) return null;
            if (Plugins.Length > 0)
            {
                var pg = new VsqxFile.Vsq3.vstPlugin[Plugins.Length];
                for (int i = 0; i < Plugins.Length; i++)
                {
                    if (Plugins[i] != null)
                    {
                        var p = new VsqxFile.Vsq3.vstPlugin();
                        p.bypass = Plugins[i].bypass;
                        p.enable = Plugins[i].enable;
                        p.vstPluginID = VsqxFile.Vsq3.vsq3.BuildCDATA(Plugins[i].id);
                        p.vstPluginName = VsqxFile.Vsq3.vsq3.BuildCDATA(Plugins[i].name);
                        p.vstSDKVersion = Plugins[i].sdkVer;
                        p.vstParamVal = Plugins[i].vPrm;
                        p.vstParamNum = Plugins[i].ParameterCount;
                        p.vstPresetNo = Plugins[i].presetNo;
                        p.vstPresetNoSpecified = Plugins[i].presetNoSpecified;
                        pg[i] = p;
                    }
                }
                return pg;
            }
            return null;
        }

        /// <summary>
        /// Single-object counterpart of VSTPluginCopy with the same field mapping, returning null
        /// when no plugin is given.
        /// </summary>
        private VsqxFile.Vsq3.vstPluginSR VSTPluginSRCopy(plugSR Plugin)
        {
            if (Plugin != null)
            {
                var p = new VsqxFile.Vsq3.vstPluginSR();
                p.bypass = Plugin.bypass;
                p.enable = Plugin.enable;
                p.vstPluginID = VsqxFile.Vsq3.vsq3.BuildCDATA(Plugin.id);
                p.vstPluginName = VsqxFile.Vsq3.vsq3.BuildCDATA(Plugin.name);
                p.vstSDKVersion = Plugin.sdkVer;
                p.vstParamVal = Plugin.vPrm;
                p.vstParamNum = Plugin.ParameterCount;
                p.vstPresetNo = Plugin.presetNo;
                p.vstPresetNoSpecified = Plugin.presetNoSpecified;
                return p;
            }
            return null;
        }

        /// <summary>
        /// Compacts the table: null entries are dropped, so the output length equals the number of
        /// non-null voices. For example, [v1, null, v2] gives two entries. Empty input yields an
        /// empty array rather than null, and each non-null voice must have a non-null vPrm.
        /// </summary>
        private VsqxFile.Vsq3.vVoice[] CopyvVoiceTable(vVoice[] S)
        {
            if (S == null) return null;
            var DI = new List<VsqxFile.Vsq3.vVoice>();
            foreach (var item in S)
            {
                if (item != null)
                {
                    var dbi = new VsqxFile.Vsq3.vVoice();

                    dbi.compID = VsqxFile.Vsq3.vsq3.BuildCDATA(item.id);
                    dbi.vBS = item.BankSelect;
                    dbi.vPC = item.ProgramChange;
                    dbi.vVoiceName = VsqxFile.Vsq3.vsq3.BuildCDATA(item.name);

                    dbi.vVoiceParam = new VsqxFile.Vsq3.vVoiceParam();

                    dbi.vVoiceParam.bre = item.vPrm.bre;
                    dbi.vVoiceParam.bri = item.vPrm.bri;
                    dbi.vVoiceParam.cle = item.vPrm.cle;
                    dbi.vVoiceParam.gen = item.vPrm.gen;
                    dbi.vVoiceParam.ope = item.vPrm.ope;

                    DI.Add( dbi);
                }
            }
            return DI.ToArray();
        }
        
        /// <summary>
        /// Returns the deserialized vsq4, or null when anything in opening or parsing the file
        /// throws, since the empty catch swallows every exception.
        /// </summary>
        public vsq4 ReadVSQ4(string FileName)
        {
            vsq4 vsq4data = null;
            try
            {
                XmlSerializer s = new XmlSerializer(typeof(vsq4));
                //Fileを読み込んで、XmlSerializerを使って、オブジェクトに変換する
                using (System.IO.Stream vsqStream = new System.IO.FileStream(FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    var settings = new System.Xml.XmlReaderSettings();
                    // The DOCTYPE is skipped rather than processed, and with a null XmlResolver no
                    // external entity or resource is fetched while reading.
                    settings.DtdProcessing = System.Xml.DtdProcessing.Ignore;
                    settings.XmlResolver = null;
                    // Deserialize returns object, hence the cast. A root element that does not
                    // match vsq4 makes it throw InvalidOperationException, which ends here as a
                    // null result.
                    vsq4data = (vsq4)s.Deserialize(System.Xml.XmlReader.Create(vsqStream, settings));
                }
            }
            catch { }
            return vsq4data;
        }

        /// <summary>
        /// Returns false for null data or for any exception during serialization or writing. The
        /// document is serialized to memory first so its text can be edited before it reaches the
        /// file.
        /// </summary>
        public bool WriteVSQ3(VsqxFile.Vsq3.vsq3 data, string FileName)
        {
            if (data == null) return false;
            try
            {
                XmlSerializer s = new XmlSerializer(typeof(VsqxFile.Vsq3.vsq3));
                MemoryStream ms = new MemoryStream();
                s.Serialize(ms, data);
                // Serialize leaves the stream positioned at its end. Without rewinding, ReadToEnd
                // would return an empty string.
                ms.Position = 0;
                var sr = new StreamReader(ms);
                string Outfile = sr.ReadToEnd();
                sr.Close();
                ms.Close();
                // Swaps the bare XML declaration for one that states UTF-8 encoding and
                // standalone="no". The replacement only happens when the serializer's declaration
                // matches this exact text; otherwise the string is left unchanged.
                Outfile = Outfile.Replace("<?xml version=\"1.0\"?>", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"no\"?>");
                // Rewrites the root opening tag: the xsd prefix is dropped, the default namespace
                // is placed first, and a schemaLocation with CRLF line breaks is added. The match
                // requires this exact attribute order and spacing.
                Outfile = Outfile.Replace("<vsq3 xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.yamaha.co.jp/vocaloid/schema/vsq3/\">",
                    "<vsq3 xmlns=\"http://www.yamaha.co.jp/vocaloid/schema/vsq3/\"\r\n      xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"\r\n      xsi:schemaLocation=\"http://www.yamaha.co.jp/vocaloid/schema/vsq3/ xsd\">");

                // Creates or overwrites FileName. Encoding.UTF8 makes File.WriteAllText write a
                // byte order mark before the text.
                System.IO.File.WriteAllText(FileName, Outfile, Encoding.UTF8);
                return true;
            }
            catch { return false; }
        }
    }
}
