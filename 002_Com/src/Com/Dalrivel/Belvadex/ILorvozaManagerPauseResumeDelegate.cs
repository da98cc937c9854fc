using Android.Runtime;
using Java.Interop;



namespace Com.Dalrivel.Belvadex {
	/// <java-name>
	/// com/dalrivel/belvadex/lorvozaManagerPauseResumeDelegate
	/// </java-name>
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/lorvozaManagerPauseResumeDelegate", "", "Com.Dalrivel.Belvadex.ILorvozaManagerPauseResumeDelegateInvoker")]
	public partial interface ILorvozaManagerPauseResumeDelegate : global::Android.Runtime.IJavaObject {
		/// <java-name>
		/// lorvozaManagerShouldPauseGame
		/// </java-name>
		[global::Android.Runtime.Register ("lorvozaManagerShouldPauseGame", "()V", "GetLorvozaManagerShouldPauseGameHandler:Com.Dalrivel.Belvadex.ILorvozaManagerPauseResumeDelegateInvoker, TalriTia")]
		void LorvozaManagerShouldPauseGame ();

		/// <java-name>
		/// lorvozaManagerShouldResumeGame
		/// </java-name>
		[global::Android.Runtime.Register ("lorvozaManagerShouldResumeGame", "()V", "GetLorvozaManagerShouldResumeGameHandler:Com.Dalrivel.Belvadex.ILorvozaManagerPauseResumeDelegateInvoker, TalriTia")]
		void LorvozaManagerShouldResumeGame ();
	}
}
