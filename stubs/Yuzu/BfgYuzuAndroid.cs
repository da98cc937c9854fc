// Stand-in for the BFG.Yuzu.Android namespace (the studio's Yuzu package for Android): game
// files import it; nothing of it is called.
namespace BFG.Yuzu.Android
{
	public static class YuzuAndroid
	{
	}
}
