using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace VPR2VSQX4.VprFile
{
    /// <summary>
    /// Loop range of the master track.
    /// </summary>
    [Serializable]
    [DataContract]
    public class VprMasterLoop
    {
        private bool _isEnable = false;
        private long _begin = 0;
        private long _end = 0;

        /// <summary>
        /// DataMember uses the property name, so the JSON key is "isEnable".
        /// </summary>
        [DataMember] public bool isEnable { get { return _isEnable; } set { _isEnable = value; } }
        [DataMember] public long begin { get { return _begin; } set { _begin = value; } }
        [DataMember] public long end { get { return _end; } set { _end = value; } }
    }
}
