/*
 * Holds server and local progress checksums as Yuzu-serialized members.
 */
using Lime;
using Yuzu;
using Newtonsoft.Json;

namespace Match
{
	public class GameProgressExtraData
	{
		[YuzuMember]
		public int ServerProgressCheckSum;

		[YuzuMember]
		public int LocalProgressCheckSum;
	}
}
