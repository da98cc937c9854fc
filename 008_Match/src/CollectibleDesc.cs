/*
 * Serialized description of one collectible listed in a city config.
 */
using Yuzu;

namespace Match
{
	public class CollectibleDesc
	{
		[YuzuMember]
		public string Avatar { get; set; }

		[YuzuMember]
		public int Animation { get; set; }

		[YuzuMember]
		public int KbId;
		[YuzuMember]
		public int Reward;
	}
}
