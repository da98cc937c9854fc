using System;
using System.IO;
using Xunit;

// The game keeps its state in statics (The.Progress, The.ApplicationData, Lime's window), so
// tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Game.Tests
{
	// The game started in this process by the host program, once for the tests that share it.
	public sealed class RunningGame
	{
		static readonly Lazy<AndroidHost.Host> host = new Lazy<AndroidHost.Host> (() => {
			BfgStore.Store.Register ();
			var dir = Path.Combine (Path.GetTempPath (), "ShopTests_" + Guid.NewGuid ().ToString ("N"));
			Directory.CreateDirectory (dir);
			var h = new AndroidHost.Host (TextWriter.Null);
			h.Start (new string [0], dir);
			h.Frames (10);
			return h;
		});

		public AndroidHost.Host Host => host.Value;
	}

	[CollectionDefinition ("Game")]
	public class GameCollection : ICollectionFixture<RunningGame> { }
}
