// Stand-in for Yuzu's serialization attributes (Yuzu library): they mark what the serializer reads and writes.
using System;

namespace Yuzu
{
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
	public class YuzuMember : Attribute
	{
		public readonly string Alias;
		public YuzuMember() { }
		public YuzuMember(string alias) { Alias = alias; }
	}

	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
	public class YuzuOptional : YuzuMember
	{
		public YuzuOptional() { }
		public YuzuOptional(string alias) : base(alias) { }
	}

	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
	public class YuzuSerializeIf : Attribute
	{
		public readonly string Method;
		public YuzuSerializeIf(string method) { Method = method; }
	}

	/// <summary>Every public field and property of the class is serialized.</summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
	public class YuzuAll : Attribute
	{
	}

	/// <summary>Another type name under which stored data of this class may be read.</summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple = true)]
	public class YuzuAlias : Attribute
	{
		public readonly string Alias;
		public YuzuAlias(string alias) { Alias = alias; }
	}

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
	public class YuzuAllowReadingFromAncestor : Attribute
	{
	}
}
