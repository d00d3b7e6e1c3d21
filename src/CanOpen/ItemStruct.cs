/*
 * A pair of a name and an arbitrary value whose text form is the name alone.
 */
using BrightIdeasSoftware;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace CanOpen
{
    public struct ItemStruct
    {
        public string Name;
        public Object Value;
        public override string ToString()
        {
            return Name;
        }
    }
}
