#pragma warning disable 1591

namespace Match {
	
	
	public partial class Resource {
		
		/// <summary>AUTO-GENERATED Class, DO NOT MODIFY</summary>
		public partial class Styleable {
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
