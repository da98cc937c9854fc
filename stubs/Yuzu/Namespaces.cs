// Stand-in for the option classes of Yuzu's Json and Binary formats (Yuzu library).
namespace Yuzu.Json
{
	public class JsonSerializeOptions
	{
		public bool Indent = true;
	}
}

namespace Yuzu.Binary
{
	public class BinarySerializeOptions
	{
	}
}
