/*
 * Wraps a damage-source label; equality stays by reference, not by label text.
 */
namespace Match
{
	public class DamageReason
	{
		private readonly string reason;

		public DamageReason(string reason)
		{
			this.reason = reason;
		}

		public override string ToString()
		{
			return reason;
		}
	}
}
