// Stand-in for org.json.JSONObject: a JSON object whose values are read by name.
using System.Text.Json.Nodes;

namespace Org.Json
{
	public class JSONException : Java.Lang.Exception
	{
		public JSONException (string message) : base (message) { }
	}

	public class JSONObject : Java.Lang.Object
	{
		readonly JsonObject json;

		public JSONObject (string json)
		{
			try {
				this.json = JsonNode.Parse (json) as JsonObject ?? throw new JSONException ("Not a JSON object: " + json);
			} catch (System.Text.Json.JsonException e) {
				throw new JSONException (e.Message);
			}
		}

		/// <summary>
		/// An explicit JSON null also throws here, whereas Java's getString returns "null" for it.
		/// </summary>
		JsonNode Get (string name) => json [name] ?? throw new JSONException ("No value for " + name);

		public string GetString (string name) => Get (name) is JsonValue v && v.TryGetValue<string> (out var s) ? s : Get (name).ToJsonString ();
		public override string ToString () => json.ToJsonString ();
	}
}
