/*
 * Base avatar: holds a texture and an ordered list of unlock conditions. An avatar is available
 * only when every condition is satisfied. The first unsatisfied condition supplies the tag and
 * goal text; when none remain, these read "Unlocked" and an empty goal.
 */
using Lime;
using System.Collections.Generic;
using System.Linq;

namespace Match.Avatars
{
	public abstract class Avatar
	{
		public string Path { get; private set; }

		protected List<IUnlockCondition> unlockConditions;

		public virtual ITexture Texture
		{
			get { return texture; }
		}

		readonly ITexture texture;

		protected Avatar(ITexture texture)
		{
			this.texture = texture;
			unlockConditions = new List<IUnlockCondition>();
		}

		protected Avatar(string path) : this(new SerializableTexture(path))
		{
			Path = path;
		}

		public bool IsAvailable
		{
			// All is true on an empty list, so an avatar with no conditions is always available.
			get { return unlockConditions.All(condition => condition.IsSatisfied); }
		}

		public string Tag
		{
			get
			{
				var condition = ConditionToSatisfy;
				if (condition == null)
				{
					return "Unlocked";
				}

				return condition.Tag;
			}
		}

		public string Goal
		{
			get
			{
				var goal = ConditionToSatisfy;
				if (goal == null)
				{
					return "";
				}

				return goal.Goal;
			}
		}

		private IUnlockCondition ConditionToSatisfy
		{
			get
			{
				// Order of addition matters: the earliest unmet condition drives Tag and Goal.
				return unlockConditions.FirstOrDefault(c => !c.IsSatisfied);
			}
		}

		public virtual bool CanBeDisplayed
		{
			get { return true; }
		}
	}
}
