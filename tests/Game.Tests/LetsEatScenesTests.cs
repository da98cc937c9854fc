using LetsEat.Scenes;
using Lime;
using Xunit;

namespace Game.Tests
{
	// The scene wrappers' own rules: each view works on its own clone of the cached scene, binds
	// its parts once in the constructor, and a Clone rebinds them to the copy.
	public class LetsEatScenesTests
	{
		[Fact]
		public void NewViewWorksOnACloneAndLeavesTheCachedSceneAlone()
		{
			var cachedChildren = EndOfLimits.FrameCache.Nodes.Count;

			var view = new EndOfLimits();

			Assert.NotSame(EndOfLimits.FrameCache, view.It);
			Assert.Equal(cachedChildren, EndOfLimits.FrameCache.Nodes.Count);
			Assert.True(view._Msg.Node.DescendantOf(view.It));
			Assert.True(view._WoF.Node.DescendantOf(view.It));
		}

		[Fact]
		public void CloneBindsItsPartsToTheCopy()
		{
			var view = new LevelRecap();

			var copy = view.Clone();

			Assert.NotSame(view.It, copy.It);
			Assert.True(copy._Coins.Node.DescendantOf(copy.It));
			Assert.False(copy._Coins.Node.DescendantOf(view.It));
			Assert.NotSame(view._Host02.Node, copy._Host02.Node);
		}

		[Fact]
		public void RunAnimationHelperRunsTheNamedMarkerAndReturnsTheRoot()
		{
			var view = new EndOfLimits();

			var root = view.RunAnimationShadeOn();

			Assert.Same(view.It, root);
			Assert.True(root.IsRunning);
			Assert.Equal("ShadeOn", root.CurrentAnimation);
		}
	}
}
