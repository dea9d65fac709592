/*
 * Turns VPR, version-4 VSQX or version-3 VSQX input into a MIDI file. The first two inputs are
 * first converted into a temporary file. That file is then handed to VsqxToMidi_worker, which
 * reads it as vsq3 XML.
 */
using System;
using System.Windows.Forms;
using VsqxToMidiLib;

namespace VPR2VSQX4.TransWorker
{
    class TransWorkerVtoMidi
    {
        /// <summary>
        /// Returns true only if both steps succeed: Vpr2VsqxV3 writes the temporary file, and
        /// VsqxToMidi_worker turns that file into the MIDI file.
        /// </summary>
        public Boolean Vpr2Midi(String VprFile, String Midi)
        {
            TransWorkerV3 tf = new TransWorkerV3();

            // Each call uses a fresh randomly named folder under the system temp path. Any folder
            // of that name is removed first, so it starts out empty.
            String temp = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
            if (System.IO.Directory.Exists(temp))
                System.IO.Directory.Delete(temp, true);

            System.IO.Directory.CreateDirectory(temp);

            String TempVSQ = temp + "\\" + System.IO.Path.GetRandomFileName() + "_V5tmp.tmp";

            // The MIDI step only runs on the temporary file after the first conversion reports
            // success.
            if (tf.Vpr2VsqxV3(VprFile, TempVSQ))
            {
                VsqxToMidi sm = new VsqxToMidi();
                if (sm.VsqxToMidi_worker(TempVSQ, Midi))
                    return true;
            }

            return false;
        }
        /// <summary>
        /// Follows the same temp-folder path as Vpr2Midi, but uses VsqxV42VsqxV3 for the first
        /// conversion.
        /// </summary>
        public Boolean Vsq42Midi(String VsqxFile, String Midi)
        {
            TransWorkerV4toV3 tf = new TransWorkerV4toV3();

            String temp = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
            if (System.IO.Directory.Exists(temp))
                System.IO.Directory.Delete(temp, true);

            System.IO.Directory.CreateDirectory(temp);

            String TempVSQ = temp + "\\" + System.IO.Path.GetRandomFileName() + "_V4tmp.tmp";

            if (tf.VsqxV42VsqxV3(VsqxFile, TempVSQ))
            {
                VsqxToMidi sm = new VsqxToMidi();
                if (sm.VsqxToMidi_worker(TempVSQ, Midi))
                    return true;
            }

            return false;
        }
        /// <summary>
        /// Version-3 input needs no intermediate file, so it goes straight to VsqxToMidi_worker.
        /// </summary>
        public Boolean Vsq32Midi(String VsqxFile, String Midi)
        {
            VsqxToMidi sm = new VsqxToMidi();
            if (sm.VsqxToMidi_worker(VsqxFile, Midi))
                return true;

            return false;
        }
    }
}
