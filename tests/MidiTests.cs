using System.IO;
using VPR2VSQX4.TransWorker;
using Xunit;

namespace VPR2VSQX4.Tests
{
    /// <summary>The three MIDI exports, each through TransWorkerVtoMidi as its button calls it.</summary>
    public class MidiTests
    {
        /// <summary>Format 1, conductor plus one voice track, 480 ticks a quarter note.</summary>
        static readonly byte[] Header = { (byte)'M', (byte)'T', (byte)'h', (byte)'d', 0, 0, 0, 6, 0, 1, 0, 2, 0x01, 0xE0 };

        /// <summary>120 BPM: 500000 microseconds a quarter note.</summary>
        static readonly byte[] Tempo120 = { 0xFF, 0x51, 0x03, 0x07, 0xA1, 0x20 };

        static void AssertMidi(byte[] mid, byte[] tempo, params byte[] noteOnToOff)
        {
            Assert.Equal(0, TestFiles.IndexOf(mid, Header));
            Assert.True(TestFiles.IndexOf(mid, tempo) > 0, "tempo");
            Assert.True(TestFiles.IndexOf(mid, noteOnToOff) > 0, "note on, lyric and note off");
        }

        [Fact]
        public void V5ToMidi_WritesTempoAndNoteAtItsTicks()
        {
            string dir = TestFiles.NewFolder();
            string vpr = TestFiles.WriteVpr(dir, TestFiles.LeadTrack);
            string mid = Path.Combine(dir, "Song_V5ToMidi.mid");

            Assert.True(new TransWorkerVtoMidi().Vpr2Midi(vpr, mid));

            // The last dynamics point sits at 1920 + 300, the note at 1920 + 480: on 180 ticks
            // later, with velocity 110 and its lyric, off 240 ticks after that.
            AssertMidi(File.ReadAllBytes(mid), Tempo120,
                0xB0, 0x0B, 80, 0x81, 0x34, 0x90, 64, 110, 0x00, 0xFF, 0x05, 2, (byte)'l', (byte)'a', 0x81, 0x70, 0x80, 64, 0);
        }

        [Fact]
        public void V4ToMidi_WritesTempoAndNoteAtItsTicks()
        {
            string dir = TestFiles.NewFolder();
            string vsqx = TestFiles.Write(dir, "Song.vsqx", TestFiles.Vsq4);
            string mid = Path.Combine(dir, "Song_V4ToMidi.mid");

            Assert.True(new TransWorkerVtoMidi().Vsq42Midi(vsqx, mid));

            // Dynamics at the part start 1920, the note 480 ticks later.
            AssertMidi(File.ReadAllBytes(mid), Tempo120,
                0xB0, 0x0B, 64, 0x83, 0x60, 0x90, 64, 110, 0x00, 0xFF, 0x05, 2, (byte)'l', (byte)'a', 0x81, 0x70, 0x80, 64, 0);
        }

        [Fact]
        public void V3ToMidi_TakesThePreMeasureOffEventTimes()
        {
            string dir = TestFiles.NewFolder();
            string vsqx = TestFiles.Write(dir, "Song.vsqx", TestFiles.Vsq3);
            string mid = Path.Combine(dir, "Song_V3ToMidi.mid");

            Assert.True(new TransWorkerVtoMidi().Vsq32Midi(vsqx, mid));

            // The note at 1920 + 480 comes out at 480 once the one pre-measure bar is taken off.
            AssertMidi(File.ReadAllBytes(mid), new byte[] { 0xFF, 0x51, 0x03, 0x06, 0x1A, 0x80 },
                0xC0, 0x00, 0x83, 0x60, 0x90, 60, 110, 0x00, 0xFF, 0x05, 1, (byte)'a', 0x81, 0x70, 0x80, 60, 0);
        }

        [Fact]
        public void V3ToMidi_OfAMeterOtherThanFourFour_GivesFalseAndNoFile()
        {
            string dir = TestFiles.NewFolder();
            string vsqx = TestFiles.Write(dir, "Song.vsqx", TestFiles.Vsq3.Replace("<nume>4</nume>", "<nume>3</nume>"));
            string mid = Path.Combine(dir, "Song_V3ToMidi.mid");

            Assert.False(new TransWorkerVtoMidi().Vsq32Midi(vsqx, mid));
            Assert.False(File.Exists(mid));
        }

        [Fact]
        public void VsqxToMidi_WithoutAnOutputPath_WritesBesideTheInputAndKeepsIt()
        {
            string dir = TestFiles.NewFolder();
            string vsqx = TestFiles.Write(dir, "Song.VSQX", TestFiles.Vsq3);

            Assert.True(new VsqxToMidiLib.VsqxToMidi().VsqxToMidi_worker(vsqx));

            Assert.Equal(TestFiles.Vsq3, File.ReadAllText(vsqx));
            Assert.Equal(0, TestFiles.IndexOf(File.ReadAllBytes(Path.Combine(dir, "Song~.mid")), Header));
        }
    }
}
