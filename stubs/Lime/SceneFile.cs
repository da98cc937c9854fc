// Stand-in for Lime's scene reader (Lime engine). The engine's scene files can't be read here, so
// a scene file in the asset bundle (a placeholder shipped with the game's assets) is read in one
// plain JSON form, a node:
//   { "Type": "Frame", "Id": "Node1", "Text": "...", "Visible": false, "Size": [2048, 1536],
//     "Markers": [ "Marker1", { "Id": "Marker2", "Frame": 10, "Action": "Stop" } ],
//     "Animations": [ { "Id": "Animation1", "Markers": [ "Marker1" ] } ],
//     "Animators": [ { "Property": "Scale", "Animation": null, "Keys": [ { "Frame": 0, "Value": [1, 1] } ] } ],
//     "Nodes": [ { "Type": "SimpleText", "Id": "Node2" } ] }
// Every field may be left out: Type is the name of a Lime node class (Frame when left out), a key's
// value is a number, a string, a bool or an array of numbers (a vector or a colour). A widget read
// without art has no place of its own, as a blank has.
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Lime
{
	public static class SceneFile
	{
		/// <summary>The scene's root: the instance given, filled from the scene file, or else a node
		/// of the file's type.</summary>
		public static Node Load(Stream stream, Node instance)
		{
			JObject json;
			using (var reader = new StreamReader(stream))
				json = JObject.Parse(reader.ReadToEnd());
			if (instance == null)
				return Create(json);
			Fill(instance, json);
			return instance;
		}

		static Node Create(JObject json)
		{
			var typeName = (string)json["Type"] ?? "Frame";
			var type = typeof(Node).Assembly.GetType("Lime." + typeName);
			if (type == null || !typeof(Node).IsAssignableFrom(type))
				throw new InvalidDataException("Unknown node type in scene: " + typeName);
			var node = (Node)Activator.CreateInstance(type);
			Fill(node, json);
			return node;
		}

		static void Fill(Node node, JObject json)
		{
			if (json["Id"] != null)
				node.Id = (string)json["Id"];
			if (node is Widget widget) {
				if (json["Text"] != null)
					widget.Text = (string)json["Text"];
				if (json["Visible"] != null)
					widget.Visible = (bool)json["Visible"];
				if (json["Size"] != null)
					widget.Size = (Vector2)Value(json["Size"], typeof(Vector2));
			}
			ReadMarkers(node.DefaultAnimation.Markers, json["Markers"]);
			foreach (var animation in Items(json["Animations"]))
				ReadMarkers(node.Animations.Find((string)animation["Id"]).Markers, animation["Markers"]);
			foreach (var animator in Items(json["Animators"])) {
				var a = node.Animators[(string)animator["Property"], (string)animator["Animation"]];
				var valueType = a.GetType().BaseType.IsGenericType ? a.GetType().BaseType.GetGenericArguments()[0] : a.GetType().GetGenericArguments()[0];
				foreach (var key in Items(animator["Keys"]))
					a.Keys.Add((int)key["Frame"], Value(key["Value"], valueType));
			}
			foreach (var child in Items(json["Nodes"])) {
				var n = Create(child);
				node.Nodes.Add(n);
				(n as Widget)?.PlaceBlank();
			}
		}

		static void ReadMarkers(MarkerList markers, JToken json)
		{
			if (json == null)
				return;
			foreach (var m in json) {
				if (m.Type == JTokenType.String) {
					markers.Find((string)m);
					continue;
				}
				var action = m["Action"] == null ? MarkerAction.Play : (MarkerAction)Enum.Parse(typeof(MarkerAction), (string)m["Action"]);
				markers.AddOrdered(new Marker((string)m["Id"], (int?)m["Frame"] ?? 0, action, (string)m["JumpTo"]));
			}
		}

		static System.Collections.Generic.IEnumerable<JObject> Items(JToken json) => json == null ? Enumerable.Empty<JObject>() : json.Cast<JObject>();

		static object Value(JToken json, Type type)
		{
			if (json is JArray array) {
				var v = array.Select(x => (float)x).ToArray();
				if (type == typeof(Vector2))
					return new Vector2(v[0], v[1]);
				if (type == typeof(Color4))
					return new Color4((byte)v[0], (byte)v[1], (byte)v[2], v.Length > 3 ? (byte)v[3] : (byte)255);
			}
			return json.ToObject(type);
		}
	}
}
