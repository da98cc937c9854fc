/*
 * Order is not stored; it is written as three-digit AnOrder, such as 007, and ignored on load.
 */
using Yuzu;

namespace Match
{
	public class TierPackConfig
	{
		public int Order;

		[YuzuMember]
		public LevelIdentifier Level;

		[YuzuMember("AnOrder")]
		public string ParsedOrder {
			get => Order.ToString("000");
			set {} }
		}
}
