/*
 * Non-generic form of SaveConflictDialog that loads its scene once into a static frame and clones
 * it for each parameterless instance.
 */
namespace LetsEat.Scenes
{
	using Lime;
	using Yuzu;

	public class SaveConflictDialog : SaveConflictDialog<Frame>
	{
		public const string AssetPath = "Shell/SaveConflictDialog.tan";
		public static readonly Frame FrameCache = (Frame)Node.CreateFromAssetBundle("Shell/SaveConflictDialog.tan");

		public SaveConflictDialog() : base((Node)FrameCache.Clone()) { }

		public SaveConflictDialog(Node node) : base(node) { }

		/// <summary>
		/// Hides the base Clone so the copy keeps the derived type.
		/// </summary>
		public new SaveConflictDialog Clone()
		{
			return new SaveConflictDialog(((Node) It).Clone<Node>());
		}
	}
}
