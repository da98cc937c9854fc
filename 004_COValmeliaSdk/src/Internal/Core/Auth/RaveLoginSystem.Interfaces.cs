using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal.Core.Auth {

	public partial class RaveLoginSystem {

		/// <summary>
		/// Java's RaveLoginSystem.RaveLoginAction.ActionComplete, the callback handed to an action's
		/// Run. IRaveLoginActionActionCompleteInvoker wraps the Java objects that implement it.
		/// </summary>
		[Register ("co/valmelia/sdk/internal/core/auth/RaveLoginSystem$RaveLoginAction$ActionComplete", "", "CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem/IRaveLoginActionActionCompleteInvoker")]
		public interface IRaveLoginActionActionComplete : IJavaObject, IDisposable {
		}

		/// <summary>
		/// Java's RaveLoginSystem.ResultState, the marker interface that every action's result enum
		/// implements. IResultStateInvoker wraps the Java objects that implement it.
		/// </summary>
		[Register ("co/valmelia/sdk/internal/core/auth/RaveLoginSystem$ResultState", "", "CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem/IResultStateInvoker")]
		public interface IResultState : IJavaObject, IDisposable {
		}
	}
}
