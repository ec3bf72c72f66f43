// Small replacement for SimpleJSON, which no registry serves: only what src/splControl.cs calls, parsed by System.Text.Json.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace SimpleJSON
{
    public static class JSON
    {
        public static JSONNode Parse(string json) { return new JSONNode(JsonElement.Parse(json)); }
    }

    public class JSONNode
    {
        protected JsonElement element;
        internal JSONNode(JsonElement element) { this.element = element; }

        // A missing key gives an empty node, whose Value is "".
        public JSONNode this[string key] =>
            new JSONNode(element.ValueKind == JsonValueKind.Object && element.TryGetProperty(key, out var value) ? value : default);

        public string Value => element.ValueKind switch
        {
            JsonValueKind.String => element.GetString(),
            JsonValueKind.Object or JsonValueKind.Array or JsonValueKind.Undefined => "",
            _ => element.GetRawText()
        };

        public JSONArray AsArray => element.ValueKind == JsonValueKind.Array ? new JSONArray(element) : null;
    }

    public class JSONArray : JSONNode
    {
        internal JSONArray(JsonElement element) : base(element) { }
        public IEnumerable<JSONNode> Childs => element.EnumerateArray().Select(child => new JSONNode(child));
    }
}
