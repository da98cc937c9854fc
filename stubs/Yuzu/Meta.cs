// Stand-in for Yuzu.Metadata.Meta (Yuzu library): the per-type member table the serializer builds.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Yuzu.Metadata
{
	public class Meta
	{
		static readonly Dictionary<Type, Meta> cache = new Dictionary<Type, Meta>();

		public readonly Type Type;
		public readonly List<MemberInfo> Items = new List<MemberInfo>();

		Meta(Type t)
		{
			Type = t;
			bool all = t.IsDefined(typeof(YuzuAll), true);
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			foreach (var m in t.GetMembers(flags)) {
				if (m.MemberType != MemberTypes.Field && m.MemberType != MemberTypes.Property)
					continue;
				if (m.IsDefined(typeof(YuzuMember), true) || all && IsPublic(m))
					Items.Add(m);
			}
		}

		static bool IsPublic(MemberInfo m)
		{
			if (m is FieldInfo f) return f.IsPublic && !f.IsInitOnly;
			var p = (PropertyInfo)m;
			return p.GetMethod != null && p.GetMethod.IsPublic && p.SetMethod != null && p.GetIndexParameters().Length == 0;
		}

		/// <summary>
		/// The options argument is ignored and the cache is keyed by type alone, unlike Yuzu, which
		/// keeps a table per type and options.
		/// </summary>
		public static Meta Get(Type t, CommonOptions options)
		{
			lock (cache) {
				if (!cache.TryGetValue(t, out var meta))
					cache[t] = meta = new Meta(t);
				return meta;
			}
		}
	}
}
