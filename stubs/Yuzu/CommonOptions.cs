// Stand-in for Yuzu.CommonOptions (Yuzu library).
namespace Yuzu
{
	public class CommonOptions
	{
		public bool AllowUnknownFields = true;
	}
}
