/*
 * Holds a note's attack and release settings as two VprDvqmItem objects, each mapped from the
 * project JSON by property name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace VPR2VSQX4.VprFile
{
    [Serializable]
    [DataContract]
    public class VprDvqm
    {
        private VprDvqmItem _attack = new VprDvqmItem();
        private VprDvqmItem _release = new VprDvqmItem();

        [DataMember] public VprDvqmItem attack { get { return _attack; } set { _attack = value; } }
        [DataMember] public VprDvqmItem release { get { return _release; } set { _release = value; } }
    }
    [Serializable]
    [DataContract]
    public class VprDvqmItem
    {
        private string _compID = "";
        private List<string> _levelNames = new List<string>();
        private bool _isPortected = false;
        /// <summary>
        /// speed 50 and topFactor 0 are defaults only for items created with new. Data-contract
        /// deserialization does not run field initializers, so a key missing from the JSON leaves
        /// zero.
        /// </summary>
        private int _speed = 50;
        private int _topFactor = 0;

        [DataMember] public string compID { get { return _compID; } set { _compID = value; } }
        [DataMember] public List<string> levelNames { get { return _levelNames; } set { _levelNames = value; } }
        [DataMember] public bool isPortected { get { return _isPortected; } set { _isPortected = value; } }
        [DataMember] public int speed { get { return _speed; } set { _speed = value; } }
        [DataMember] public int topFactor { get { return _topFactor; } set { _topFactor = value; } }
    }
}
