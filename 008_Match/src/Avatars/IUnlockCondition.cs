/*
 * Contract for one avatar unlock rule: whether it is met, its goal text and its tag.
 */
namespace Match.Avatars
{
	public interface IUnlockCondition
	{
		bool IsSatisfied { get; }
		string Goal { get; }
		string Tag { get; }
	}
}
