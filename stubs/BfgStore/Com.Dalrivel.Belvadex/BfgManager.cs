// Stand-in for the policy-consent query of the BFG toolkit's manager (com.dalrivel.belvadex), which
// 002_Com's bindings don't carry: there is no consent screen here, so no policy control is accepted.
namespace Com.Dalrivel.Belvadex
{
	public static class BfgManager
	{
		public static bool DidAcceptPolicyControl (string control)
		{
			return false;
		}
	}
}
