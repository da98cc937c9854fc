/*
 * Serialized entry of a city config's regular match-around list.
 */
using Yuzu;

namespace Match
{
	public class MatchAroundConfig
	{
		[YuzuMember]
		public int HitCount { get; set; }

		[YuzuMember]
		public string ScenePath;
	}
}
