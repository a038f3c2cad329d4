// Stand-in for Photon's ExitGames.Client.Photon.Hashtable (Photon can't be had here): the table of
// custom properties; like Photon's, reading a missing key gives null.
using System.Collections.Generic;

namespace ExitGames.Client.Photon
{
    public class Hashtable : Dictionary<object, object>
    {
        public new object this[object key]
        {
            get
            {
                object value;
                TryGetValue(key, out value);
                return value;
            }
            set { base[key] = value; }
        }
    }
}
