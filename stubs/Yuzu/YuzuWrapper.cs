// Stand-in for the game studio's YuzuWrapper over Yuzu: reads and writes objects by their Yuzu
// attributes; the JSON work is done by Newtonsoft.Json (the binary format is written as JSON too).
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Yuzu.Metadata;

namespace Yuzu
{
	public static class YuzuWrapper
	{
		public enum Format
		{
			JSON,
			Binary,
		}

		public static Format CurrentFormat = Format.JSON;

		public static CommonOptions defaultYuzuCommonOptions = new CommonOptions();

		class Resolver : DefaultContractResolver
		{
			protected override System.Collections.Generic.IList<JsonProperty> CreateProperties(Type type, Newtonsoft.Json.MemberSerialization memberSerialization)
			{
				var list = new System.Collections.Generic.List<JsonProperty>();
				foreach (var m in Meta.Get(type, defaultYuzuCommonOptions).Items) {
					var p = CreateProperty(m, memberSerialization);
					var attr = m.GetCustomAttribute<YuzuMember>(true);
					if (attr?.Alias != null)
						p.PropertyName = attr.Alias;
					p.Readable = true;
					// A get-only member (a collection) is filled in place, as Yuzu does.
					p.Writable = !(m is PropertyInfo pi) || pi.CanWrite;
					if (!p.Writable)
						p.ObjectCreationHandling = ObjectCreationHandling.Reuse;
					// Every member, YuzuOptional or plain YuzuMember, may be missing when read
					// here, whereas Yuzu itself throws when a YuzuMember field is absent from the
					// data.
					p.Required = Required.Default;
					var serializeIf = m.GetCustomAttribute<YuzuSerializeIf>(true);
					if (serializeIf != null) {
						var method = type.GetMethod(serializeIf.Method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
						if (method != null)
							p.ShouldSerialize = o => (bool)method.Invoke(o, null);
					}
					list.Add(p);
				}
				return list;
			}

			protected override JsonObjectContract CreateObjectContract(Type objectType)
			{
				var contract = base.CreateObjectContract(objectType);
				if (contract.DefaultCreator == null && !objectType.IsAbstract && !objectType.IsInterface)
					contract.DefaultCreator = () => System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(objectType);
				return contract;
			}
		}

		/// <summary>Reads a stored type name that a class declares as its YuzuAlias as that class.</summary>
		class AliasBinder : DefaultSerializationBinder
		{
			readonly System.Collections.Concurrent.ConcurrentDictionary<string, Type> cache = new System.Collections.Concurrent.ConcurrentDictionary<string, Type>();

			public override Type BindToType(string assemblyName, string typeName)
			{
				var stored = assemblyName == null ? typeName : typeName + ", " + assemblyName;
				return cache.GetOrAdd(stored, _ => Find(assemblyName, typeName, stored));
			}

			Type Find(string assemblyName, string typeName, string stored)
			{
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies()) {
					Type[] types;
					try {
						types = assembly.GetTypes();
					} catch (ReflectionTypeLoadException e) {
						types = e.Types;
					}
					foreach (var t in types)
						if (t != null && t.GetCustomAttributes<YuzuAlias>(false).Any(a => a.Alias == stored))
							return t;
				}
				return base.BindToType(assemblyName, typeName);
			}
		}

		/// <summary>
		/// Unknown fields are skipped whatever defaultYuzuCommonOptions.AllowUnknownFields says,
		/// and class names are stored in Newtonsoft's $type property, not in the class field that
		/// Yuzu's JSON format uses, so data written by Yuzu itself is not read as the same types
		/// here.
		/// </summary>
		static readonly JsonSerializerSettings settings = new JsonSerializerSettings {
			ContractResolver = new Resolver(),
			SerializationBinder = new AliasBinder(),
			TypeNameHandling = TypeNameHandling.Auto,
			ObjectCreationHandling = ObjectCreationHandling.Replace,
			MissingMemberHandling = MissingMemberHandling.Ignore,
			ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
			Formatting = Formatting.Indented,
		};

		public static string WriteObjectToString(object obj, Format format = Format.JSON)
		{
			return JsonConvert.SerializeObject(obj, typeof(object), settings);
		}

		public static void WriteObject(Stream stream, object obj, Format format = Format.JSON)
		{
			var bytes = Encoding.UTF8.GetBytes(WriteObjectToString(obj, format));
			stream.Write(bytes, 0, bytes.Length);
		}

		public static void WriteObjectToFile(string path, object obj, Format format = Format.JSON)
		{
			using (var stream = File.Create(path))
				WriteObject(stream, obj, format);
		}

		public static T ReadObjectFromString<T>(string str)
		{
			var result = JsonConvert.DeserializeObject<T>(str, settings);
			// Read as an object of no class, JSON comes back as Yuzu gives it: an object as a
			// Dictionary<string, object>, a list as a List<object>.
			return result is Newtonsoft.Json.Linq.JToken token ? (T)Untyped(token) : result;
		}

		static object Untyped(Newtonsoft.Json.Linq.JToken token)
		{
			if (token is Newtonsoft.Json.Linq.JObject o)
				return o.Properties().ToDictionary(p => p.Name, p => Untyped(p.Value));
			if (token is Newtonsoft.Json.Linq.JArray a)
				return a.Select(Untyped).ToList();
			return ((Newtonsoft.Json.Linq.JValue)token).Value;
		}

		public static void ReadObjectFromString(string str, object obj)
		{
			JsonConvert.PopulateObject(str, obj, settings);
		}

		public static T ReadObject<T>(Stream stream, object obj = null)
		{
			var str = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
			if (obj != null) {
				ReadObjectFromString(str, obj);
				return (T)obj;
			}
			return ReadObjectFromString<T>(str);
		}

		public static void ReadObjectFromFile(string path, object obj)
		{
			ReadObjectFromString(File.ReadAllText(path), obj);
		}
	}
}
