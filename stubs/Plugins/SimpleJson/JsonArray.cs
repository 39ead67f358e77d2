// Stand-in for SimpleJson's JsonArray: a JSON array as a list of objects that prints itself as JSON.
using System.Collections.Generic;

namespace SimpleJson
{
    public class JsonArray : List<object>
    {
        public JsonArray() { }
        public JsonArray(int capacity) : base(capacity) { }
        public override string ToString() { return SimpleJson.SerializeObject(this); }
    }
}
