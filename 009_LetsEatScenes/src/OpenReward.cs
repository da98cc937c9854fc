/*
 * Wraps a scene node of type T, binds five reward-template wrappers to children found by name
 * beneath it, and starts its named animations. The parameterless constructor copies the node held
 * in OpenReward.FrameCache and hands the copy to the node constructor, which wraps a node as given
 * without copying.
 */
namespace LetsEat.Scenes
{
	public class OpenReward<T> : global::Lime.ParsedNode where T : global::Lime.Node
	{
		public readonly global::LetsEat.Scenes.RewardTemplateWoF<global::Lime.Frame> _RewardTemplateWoF1;
		public readonly global::LetsEat.Scenes.RewardTemplateWoF<global::Lime.Frame> _RewardTemplateWoF2;
		public readonly global::LetsEat.Scenes.RewardTemplateWoF<global::Lime.Frame> _RewardTemplateWoF3;
		public readonly global::LetsEat.Scenes.RewardTemplateWoF<global::Lime.Frame> _RewardTemplateWoF4;
		public readonly global::LetsEat.Scenes.RewardTemplateWoF<global::Lime.Frame> _RewardTemplateWoF5;
		
		public T It
		{
			get { return (T)Node; }
		}
		
		public OpenReward() : this(((global::Lime.Node)global::LetsEat.Scenes.OpenReward.FrameCache).Clone()) { }
		
		public OpenReward(global::Lime.Node node)
		{
			Node = node;
			// The lookups run once here, so each wrapper stays bound to the child found at
			// construction.
			_RewardTemplateWoF1 = new global::LetsEat.Scenes.RewardTemplateWoF<global::Lime.Frame>(Node.Find(">RewardTemplateWoF1"));
			_RewardTemplateWoF2 = new global::LetsEat.Scenes.RewardTemplateWoF<global::Lime.Frame>(Node.Find(">RewardTemplateWoF2"));
			_RewardTemplateWoF3 = new global::LetsEat.Scenes.RewardTemplateWoF<global::Lime.Frame>(Node.Find(">RewardTemplateWoF3"));
			_RewardTemplateWoF4 = new global::LetsEat.Scenes.RewardTemplateWoF<global::Lime.Frame>(Node.Find(">RewardTemplateWoF4"));
			_RewardTemplateWoF5 = new global::LetsEat.Scenes.RewardTemplateWoF<global::Lime.Frame>(Node.Find(">RewardTemplateWoF5"));
		}
		
		public OpenReward<T> Clone()
		{
			// Wrapping the copied node makes the clone's reward wrappers refer to the copy's
			// children, not this instance's.
			return new OpenReward<T>(It.Clone());
		}
		
		public T RunAnimationShowSplined()
		{
			Node.RunAnimation("ShowSplined", null);
			// Returns the wrapped node typed as T so calls can be chained; like It, the cast
			// throws InvalidCastException if the node is not a T.
			return (T)Node;
		}
		
		public T RunAnimationShowBox()
		{
			Node.RunAnimation("ShowBox", null);
			return (T)Node;
		}
		
		public T RunAnimationHideDialogue()
		{
			Node.RunAnimation("HideDialogue", null);
			return (T)Node;
		}
	}
}
