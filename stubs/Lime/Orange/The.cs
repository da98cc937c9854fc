// Stand-in for Orange.The (Orange, the engine's build tool): files alias it, the game's own
// Match.The is what they call.
namespace Orange
{
	public static class The
	{
	}
}
