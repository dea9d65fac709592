/*
 * Runs each conversion end to end. A test writes a small project or vsqx file into its own new
 * folder, converts it with one worker, and reads the output with LINQ to XML. The checks confirm
 * that notes, tempo, track names, controllers and vibrato curves arrive under the element names of
 * the target schema. The V5 to V4 and V5 to V3 tests share one lead track fixture, so their
 * matching numbers come from one source. The failure tests check both the false result and that no
 * output file is left.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using VPR2VSQX4.TransWorker;
using VPR2VSQX4.VprFile;
using VPR2VSQX4.VsqxFile.Vsq4;
using Xunit;

namespace VPR2VSQX4.Tests
{
    /// <summary>The three project conversions, each on a file the test writes, and the rules they rest on.</summary>
    public class ConversionTests
    {
        [Fact]
        public void V5ToV4_CarriesNotesTempoTrackControllersAndVibrato()
        {
            string dir = TestFiles.NewFolder();
            string vpr = TestFiles.WriteVpr(dir, TestFiles.LeadTrack);
            string outPath = Path.Combine(dir, "Song_V5ToV4.vsqx");

            // Checked first, so a failed conversion shows up here rather than as an exception in
            // XDocument.Load.
            Assert.True(new TransWorkerV4().Vpr2VsqxV4(vpr, outPath));

            XDocument doc = XDocument.Load(outPath);
            // The root's namespace tells which schema the output follows: vsq4 here, vsq3 in the
            // V3 tests.
            Assert.Equal("http://www.yamaha.co.jp/vocaloid/schema/vsq4/", doc.Root.Name.NamespaceName);
            Assert.Equal(new[] { "Lead" }, TestFiles.Values(doc, "vsTrack", "name"));
            // Part at 1920 and note at 480: the note tick counts from the part, so the note sounds
            // at 2400, as the MIDI tests expect.
            Assert.Equal(new[] { "1920" }, TestFiles.Values(doc, "vsPart", "t"));
            // 12000 is the stored form of 120 BPM, the tempo the MIDI export of the same fixture
            // writes.
            Assert.Equal(new[] { "12000" }, TestFiles.Values(doc, "tempo", "v"));
            Assert.Equal(new[] { "la" }, TestFiles.Values(doc, "note", "y"));
            Assert.Equal(new[] { "64" }, TestFiles.Values(doc, "note", "n"));
            Assert.Equal(new[] { "480" }, TestFiles.Values(doc, "note", "t"));
            // Matches the 0x81 0x70 delta between note-on and note-off in the MIDI tests: 1 × 128
            // + 112 = 240.
            Assert.Equal(new[] { "240" }, TestFiles.Values(doc, "note", "dur"));
            // A controller point past tick 255 keeps its position.
            Assert.Equal(new[] { "0", "100", "300" }, TestFiles.Values(doc, "cc", "t"));
            // Both vibrato curves are written with their points.
            Assert.Equal(new[] { "vibDep", "vibRate" }, TestFiles.Ids(doc, "nStyle", "seq"));
            // Only vibrato points have a p child, so a whole-document search finds just those two.
            Assert.Equal(new[] { "0", "0" }, TestFiles.Values(doc, "cc", "p"));
            // Part controller points are also cc elements with a v child, so the search is
            // narrowed to the nStyle element to leave them out. Single requires exactly one nStyle
            // in the output.
            Assert.Equal(new[] { "64", "50" }, TestFiles.Values(doc.Descendants().Single(e => e.Name.LocalName == "nStyle"), "cc", "v"));
            // The phonemes are the text of their element, so the model reads them back.
            using (var file = File.OpenRead(outPath))
            {
                // Deserializing the output back into the model checks the round trip, not just the
                // text on disk.
                var back = (VsqDocument)new XmlSerializer(typeof(VsqDocument)).Deserialize(file);
                Assert.Equal("l a", back.vsTrack[0].vsPart[0].note[0].Phonemes.Value[0].Value);
            }
        }

        [Fact]
        public void V5ToV3_CarriesNotesTempoTrackControllersAndVibrato()
        {
            string dir = TestFiles.NewFolder();
            string vpr = TestFiles.WriteVpr(dir, TestFiles.LeadTrack);
            string outPath = Path.Combine(dir, "Song_V5ToV3.vsqx");

            // Same fixture as the V4 test, so the same values are expected under their vsq3 names.
            Assert.True(new TransWorkerV3().Vpr2VsqxV3(vpr, outPath));

            XDocument doc = XDocument.Load(outPath);
            Assert.Equal("http://www.yamaha.co.jp/vocaloid/schema/vsq3/", doc.Root.Name.NamespaceName);
            Assert.Equal(new[] { "Lead" }, TestFiles.Values(doc, "trackName"));
            Assert.Equal(new[] { "1920" }, TestFiles.Values(doc, "musicalPart", "posTick"));
            Assert.Equal(new[] { "12000" }, TestFiles.Values(doc, "tempo", "bpm"));
            Assert.Equal(new[] { "la" }, TestFiles.Values(doc, "note", "lyric"));
            Assert.Equal(new[] { "64" }, TestFiles.Values(doc, "note", "noteNum"));
            Assert.Equal(new[] { "480" }, TestFiles.Values(doc, "note", "posTick"));
            // mCtrl takes the place of the part's cc element in vsq3 and keeps the same 0, 100 and
            // 300 positions.
            Assert.Equal(new[] { "0", "100", "300" }, TestFiles.Values(doc, "mCtrl", "posTick"));
            Assert.Equal(new[] { "vibDep", "vibRate" }, TestFiles.Ids(doc, "noteStyle", "seqAttr"));
            // In vsq3 the curve points are elem children with posNrm and elv, in place of cc with
            // p and v.
            Assert.Equal(new[] { "0", "0" }, TestFiles.Values(doc, "elem", "posNrm"));
            Assert.Equal(new[] { "64", "50" }, TestFiles.Values(doc, "elem", "elv"));
        }

        [Fact]
        public void V4ToV3_CarriesNotesTempoTrackMixerAndVibrato()
        {
            string dir = TestFiles.NewFolder();
            // The source here is a vsq4 file, not a project, so this test also covers time
            // signature, singer, mixer and voice parameter values.
            string vsqx = TestFiles.Write(dir, "Song.vsqx", TestFiles.Vsq4);
            string outPath = Path.Combine(dir, "Song_V4ToV3.vsqx");

            Assert.True(new TransWorkerV4toV3().VsqxV42VsqxV3(vsqx, outPath));

            XDocument doc = XDocument.Load(outPath);
            Assert.Equal("http://www.yamaha.co.jp/vocaloid/schema/vsq3/", doc.Root.Name.NamespaceName);
            Assert.Equal(new[] { "Lead" }, TestFiles.Values(doc, "trackName"));
            Assert.Equal(new[] { "1920" }, TestFiles.Values(doc, "musicalPart", "posTick"));
            Assert.Equal(new[] { "12000" }, TestFiles.Values(doc, "tempo", "bpm"));
            Assert.Equal(new[] { "4" }, TestFiles.Values(doc, "timeSig", "nume"));
            Assert.Equal(new[] { "la" }, TestFiles.Values(doc, "note", "lyric"));
            Assert.Equal(new[] { "64" }, TestFiles.Values(doc, "note", "noteNum"));
            Assert.Equal(new[] { "480" }, TestFiles.Values(doc, "note", "posTick"));
            // The bank select from the vsq4 singer element becomes vBS.
            Assert.Equal(new[] { "1" }, TestFiles.Values(doc, "singer", "vBS"));
            Assert.Equal(new[] { "DYN" }, TestFiles.Ids(doc, "mCtrl", "attr"));
            // Mixer volume -10 carries over with its sign kept.
            Assert.Equal(new[] { "-10" }, TestFiles.Values(doc, "vsUnit", "vol"));
            Assert.Equal(new[] { "1" }, TestFiles.Values(doc, "vVoiceParam", "bre"));
            Assert.Equal(new[] { "64" }, TestFiles.Values(doc, "elem", "elv"));
        }

        [Fact]
        public void ControllerCurves_UnmappedDropped_CharacterShifted_OnlyVocalTracks()
        {
            string dir = TestFiles.NewFolder();
            // The Audio track of type 1 should be dropped and only the Lead track of type 0 kept.
            // Lead's one part has no notes and two controller curves.
            string vpr = TestFiles.WriteVpr(dir, @"{'type':1,'name':'Audio','parts':[]},
                {'type':0,'name':'Lead','parts':[{'name':'P','pos':0,'duration':1920,'voice':{'compID':'BCXXXXXX','langID':0},
                    'controllers':[{'name':'character','events':[{'pos':0,'value':-20}]},{'name':'unknownCurve','events':[{'pos':0,'value':5}]}],
                    'notes':[]}]}");

            Assert.True(new TransWorkerV3().Vpr2VsqxV3(vpr, Path.Combine(dir, "v3.vsqx")));
            XDocument v3 = XDocument.Load(Path.Combine(dir, "v3.vsqx"));
            Assert.Equal(new[] { "Lead" }, TestFiles.Values(v3, "trackName"));
            // unknownCurve has no mapping and is dropped, leaving only the character curve,
            // written as GEN.
            Assert.Equal(new[] { "GEN" }, TestFiles.Ids(v3, "mCtrl", "attr"));
            // character -20 comes out as 44, so the value is shifted by 64 on the way.
            Assert.Equal(new[] { "44" }, TestFiles.Values(v3, "mCtrl", "attr"));

            Assert.True(new TransWorkerV4().Vpr2VsqxV4(vpr, Path.Combine(dir, "v4.vsqx")));
            XDocument v4 = XDocument.Load(Path.Combine(dir, "v4.vsqx"));
            Assert.Equal(new[] { "Lead" }, TestFiles.Values(v4, "vsTrack", "name"));
            // In vsq4 the same curve becomes a cc whose v carries the id G and the value 44.
            Assert.Equal(new[] { "G" }, TestFiles.Ids(v4, "cc", "v"));
            Assert.Equal(new[] { "44" }, TestFiles.Values(v4, "cc", "v"));
        }

        [Fact]
        public void TrackWithoutParts_KeepsItsTrackAndMixerUnit()
        {
            string dir = TestFiles.NewFolder();
            // The second track has no parts key at all, not an empty list.
            string vpr = TestFiles.WriteVpr(dir, TestFiles.LeadTrack + ",{'type':0,'name':'Empty'}");

            Assert.True(new TransWorkerV3().Vpr2VsqxV3(vpr, Path.Combine(dir, "v3.vsqx")));
            XDocument v3 = XDocument.Load(Path.Combine(dir, "v3.vsqx"));
            Assert.Equal(new[] { "Lead", "Empty" }, TestFiles.Values(v3, "trackName"));
            // Each track still gets a mixer unit, numbered 0 and 1 in track order.
            Assert.Equal(new[] { "0", "1" }, TestFiles.Values(v3, "vsUnit", "vsTrackNo"));

            Assert.True(new TransWorkerV4().Vpr2VsqxV4(vpr, Path.Combine(dir, "v4.vsqx")));
            XDocument v4 = XDocument.Load(Path.Combine(dir, "v4.vsqx"));
            Assert.Equal(new[] { "Lead", "Empty" }, TestFiles.Values(v4, "vsTrack", "name"));
            Assert.Equal(new[] { "0", "1" }, TestFiles.Values(v4, "vsUnit", "tNo"));
        }

        [Fact]
        public void OpenVprFile_ReadsTheLoopFlagUnderItsKey()
        {
            string vpr = TestFiles.WriteVpr(TestFiles.NewFolder(), TestFiles.LeadTrack);

            // The fixture sets the loop flag, so true shows it was read from its key.
            Assert.True(VprFileReader.OpenVprFile(vpr).masterTrack.loop.isEnable);
        }

        [Fact]
        public void UnreadableVpr_GivesFalseAndNoOutput()
        {
            string dir = TestFiles.NewFolder();
            string outPath = Path.Combine(dir, "out.vsqx");

            // A missing input gives false rather than an exception.
            Assert.False(new TransWorkerV4().Vpr2VsqxV4(Path.Combine(dir, "missing.vpr"), outPath));
            // The entry name must be exactly Project\sequence.json.
            string vpr = TestFiles.WriteVpr(dir, TestFiles.LeadTrack, "Project/sequence.json");
            Assert.False(new TransWorkerV3().Vpr2VsqxV3(vpr, outPath));
            // Both failing calls wrote to this same path, so one check covers both of them.
            Assert.False(File.Exists(outPath));
        }

        [Fact]
        public void V4ToV3_OfAFileThatIsNotVsq4_GivesFalse()
        {
            string dir = TestFiles.NewFolder();
            string vsqx = TestFiles.Write(dir, "Song.vsqx", TestFiles.Vsq3);
            string outPath = Path.Combine(dir, "Song_V4ToV3.vsqx");

            // A vsq3 file given to the V4 to V3 worker must be refused, not converted.
            Assert.False(new TransWorkerV4toV3().VsqxV42VsqxV3(vsqx, outPath));
            Assert.False(File.Exists(outPath));
        }
    }
}
