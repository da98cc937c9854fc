/*
 * Defines the attribute that links an editor tool to its next sub-tool, and a check that is true
 * only for the three match-around hit-count tools.
 */
using Lime;
using System;

namespace Match
{
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
	public class NextSubToolAttribute : Attribute
	{
		public NextSubToolAttribute(EditorTool value) { Value = value; }
		public EditorTool Value { get; private set; }
	}

	public static class EditorToolExtensions
	{
		public static bool IsMatchAround(this EditorTool tool)
		{
			return
				tool == EditorTool.MatchAroundHitCount3 ||
				tool == EditorTool.MatchAroundHitCount4 ||
				tool == EditorTool.MatchAroundHitCount5;
		}
	}
}
