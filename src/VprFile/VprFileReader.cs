/*
 * Opens a zip-format project file, finds the entry named Project\sequence.json and deserializes it
 * through VprJsonModel.Deserialize_JSON. The entry is first buffered in memory. Any exception
 * during reading is shown in a message box and turned into a null result.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization.Json;
using ICSharpCode.SharpZipLib.Zip;

namespace VPR2VSQX4.VprFile
{
    public class VprFileReader
    {
        /// <summary>
        /// Returns the first model that deserializes to a non-null value. Returns null for a
        /// missing file, for no matching entry or after an error.
        /// </summary>
        public static VprJsonModel OpenVprFile(string filePath)
        {
            if (File.Exists(filePath) == false)
                return null;

            try
            {

                ZipEntry entry = null;
                using (ZipInputStream inStream = new ZipInputStream(File.OpenRead(filePath)))
                {
                    while ((entry = inStream.GetNextEntry()) != null)
                    {
                        // The name comparison is exact and case-sensitive, including the
                        // backslash, so an entry stored as Project/sequence.json is not matched.
                        if (entry.Name == @"Project\sequence.json")
                        {
                            MemoryStream ms = new MemoryStream();
                            int size;
                            byte[] buf = new byte[2048];
                            // Copies in 2048-byte chunks until Read returns 0 at the end of the
                            // current entry. The buffer is then rewound so parsing starts at its
                            // first byte.
                            while ((size = inStream.Read(buf, 0, buf.Length)) > 0)
                            {
                                ms.Write(buf, 0, size);
                            }
                            ms.Position = 0;
                            VprJsonModel Obj = VprJsonModel.Deserialize_JSON(ms);
                            ms.Close();
                            // A null result does not end the search, and the loop goes on to later
                            // entries.
                            if (Obj != null)
                            {
                                return Obj;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Error:" + e.Message, "Error Reading Vpr");

            }

            

            return null;
        }
    }
}
