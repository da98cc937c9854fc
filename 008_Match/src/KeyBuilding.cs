/*
 * Stores a key building's Yuzu-saved flags, plus an unsaved in-progress flag that hides IsBuilt
 * while it is set.
 */
using Yuzu;
using Lime;

namespace Match
{
	public class KeyBuilding
	{
		[YuzuMember]
		public bool IsBuilt { get; set; }
		
		public bool IsBuiltInContext 
		{ 
			get {
				return IsBuilt && !IsBuildingInProgress; 
			} 
			set {
				// Setting clears the in-progress flag, so assigning true makes the getter true at
				// once.
				IsBuildingInProgress = false;
				IsBuilt = value;
			} 
		}

		public bool IsBuildingInProgress { get; set; }

		[YuzuMember]
		public bool IsShareRewardCollected { get; set; }

		[YuzuMember]
		public bool IsBought { get; set; }
	}
}
