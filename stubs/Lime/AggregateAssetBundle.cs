// Stand-in for Lime.AggregateAssetBundle (Lime engine): several bundles read as one; a file is taken
// from the last attached bundle that has it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Lime
{
	public class AggregateAssetBundle : AssetBundle
	{
		readonly List<AssetBundle> bundles = new List<AssetBundle>();

		public AggregateAssetBundle(params AssetBundle[] bundles)
		{
			this.bundles.AddRange(bundles);
		}

		public void Attach(AssetBundle bundle) => bundles.Add(bundle);

		public void Detach(AssetBundle bundle) => bundles.Remove(bundle);

		AssetBundle Holder(string path) => bundles.LastOrDefault(b => b.FileExists(path));

		public override Stream OpenFile(string path)
		{
			var b = Holder(path);
			if (b == null)
				throw new FileNotFoundException("Asset not found: " + path, path);
			return b.OpenFile(path);
		}

		public override bool FileExists(string path) => Holder(path) != null;

		public override IEnumerable<string> EnumerateFiles(string path = null) =>
			bundles.SelectMany(b => b.EnumerateFiles(path)).Distinct();

		public override DateTime GetFileLastWriteTime(string path) =>
			Holder(path)?.GetFileLastWriteTime(path) ?? DateTime.MinValue;
	}
}
