/*
 * Root of the data-contract model for the project JSON. It holds the version, vender string,
 * title, master track, voices and tracks, each exposed as a DataMember property whose name is the
 * JSON key. Deserialize_JSON is the reading path that VprFileReader uses, and Serialize_JSON
 * writes the same shape back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace VPR2VSQX4.VprFile
{
    [Serializable]
    [DataContract]
    public class VprJsonModel
    {
        /// <summary>
        /// Data-contract deserialization does not run field initializers. These defaults therefore
        /// apply only to objects created with new, and a key missing from the JSON leaves its
        /// property null or zero, which is why callers check lists for null.
        /// </summary>
        private VprVersion _Version = new VprVersion();
        private string _vender = "Yamaha Croporation";
        private string _title = "";
        private VprMasterTrack _masterTrack = new VprMasterTrack();
        private List<VprVoice> _vprVoices = new List<VprVoice>();
        private List<VprTracks> _vprTracks = new List<VprTracks>();

        [DataMember] public VprVersion version { get { return _Version; } set { _Version = value; } }
        [DataMember] public string vender { get { return _vender; } set { _vender = value; } }
        [DataMember] public string title { get { return _title; } set { _title = value; } }
        [DataMember] public VprMasterTrack masterTrack { get { return _masterTrack; } set { _masterTrack = value; } }
        [DataMember] public List<VprVoice> voices { get { return _vprVoices; } set { _vprVoices = value; } }
        [DataMember] public List<VprTracks> tracks { get { return _vprTracks; } set { _vprTracks = value; } }

        #region 파일 입출력
        /// <summary>
        /// JSON 파일 쓰기
        /// </summary>
        public static void Serialize_JSON(VprJsonModel Object, Stream TargetStream)
        {
            // Uses default settings, with property names as keys. WriteObject leaves the target
            // stream open.
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(VprJsonModel));
            serializer.WriteObject(TargetStream, Object);
        }

        /// <summary>
        /// JSON 파일 읽기
        /// </summary>
        public static VprJsonModel Deserialize_JSON(Stream SourceStream)
        {
            VprJsonModel VprJson = null;


            // StreamReader honours a byte order mark and otherwise reads UTF-8. Closing it also
            // closes SourceStream.
            StreamReader r = new StreamReader(SourceStream);
            string jstr = r.ReadToEnd();
            r.Close();

            
            // The text is re-encoded as UTF-16 before parsing, an encoding the JSON reader detects
            // on its own.
            using (MemoryStream stream2 = new MemoryStream(System.Text.Encoding.Unicode.GetBytes(jstr)))
            {
                DataContractJsonSerializer deserializer = new DataContractJsonSerializer(typeof(VprJsonModel));
                VprJson = (VprJsonModel)deserializer.ReadObject(stream2);
            }
            return VprJson;
        }
        #endregion
    }
}
