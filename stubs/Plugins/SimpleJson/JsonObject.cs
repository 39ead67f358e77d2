// Stand-in for SimpleJson's JsonObject: a JSON object as a string-keyed dictionary that prints itself as JSON.
using System.Collections.Generic;

namespace SimpleJson
{
    public class JsonObject : Dictionary<string, object>
    {
        public override string ToString() { return SimpleJson.SerializeObject(this); }
    }
}
