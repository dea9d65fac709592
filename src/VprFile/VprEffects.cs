/*
 * Describes one effect entry from the project JSON: its id, its bypass and folded flags and its
 * list of parameter values, each mapped by property name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VPR2VSQX4.VprFile
{
    [Serializable]
    [DataContract]
    public class VprEffects
    {
        private string _id = "";
        /// <summary>
        /// Bypassed by default only for objects created with new. A deserialized entry takes
        /// whatever the JSON holds.
        /// </summary>
        private bool _isBypassed = true;
        private bool _isFolded = false;
        private List<VprParamValue> _parameters = new List<VprParamValue>();

        [DataMember] public string id { get { return _id; } set { _id = value; } }
        [DataMember] public bool isBypassed { get { return _isBypassed; } set { _isBypassed = value; } }
        [DataMember] public bool isFolded { get { return _isFolded; } set { _isFolded = value; } }
        [DataMember] public List<VprParamValue> parameters { get { return _parameters; } set { _parameters = value; } }
    }
}
