// Stand-in for Yuzu.Util and Yuzu.MemberSerialization (Yuzu library): game files import these
// namespaces; nothing of them is called.
namespace Yuzu.Util
{
	public static class Utils
	{
	}
}

namespace Yuzu.MemberSerialization
{
	public static class MemberSerializer
	{
	}
}
