/*
 * Tests the RaveUsers binding against a fake Java side. JavaSide.Register sets what each Java
 * method returns, and the tests read managed properties or record what reaches Java.
 */
using System;
using Android.Runtime;
using CO.Valmelia.Sdk.Core;
using Xunit;

namespace Game.Tests
{
	// 004_COValmeliaSdk and 014_COValmeliaSdk: the CO.Valmelia.Sdk bindings, driven from a Java side
	// that JavaSide plays.
	public class COValmeliaSdkTests
	{
		const string UserClass = "co/valmelia/sdk/internal/core/RaveUserImpl";

		/// <summary>
		/// Makes getCurrent return a newly allocated Java user object and gives back its handle for
		/// later checks.
		/// </summary>
		static IntPtr JavaUser ()
		{
			IntPtr user = JNIEnv.AllocObject (UserClass);
			JavaSide.Register ("co/valmelia/sdk/core/RaveUsers", "getCurrent", "()Lco/valmelia/sdk/core/RaveUser;", (self, args) => (long) user);
			return user;
		}

		[Fact]
		public void CurrentUserIsTheOneJavaReports ()
		{
			JavaUser ();
			JavaSide.Register (UserClass, "getRaveId", "()Ljava/lang/String;", (self, args) => (long) JNIEnv.NewString ("rave-42"));

			Assert.Equal ("rave-42", RaveUsers.Current.RaveId);
		}

		[Fact]
		public void NoCurrentUserWhenJavaHasNone ()
		{
			// A zero handle is a null Java reference, which Current reports as null.
			JavaSide.Register ("co/valmelia/sdk/core/RaveUsers", "getCurrent", "()Lco/valmelia/sdk/core/RaveUser;", (self, args) => 0);

			Assert.Null (RaveUsers.Current);
		}

		[Fact]
		public void ProfileChangeReachesJava ()
		{
			IntPtr user = JavaUser ();
			string stored = null;
			IntPtr storedOn = IntPtr.Zero;
			JavaSide.Register (UserClass, "setDisplayName", "(Ljava/lang/String;)V", (self, args) => {
				storedOn = self;
				stored = JNIEnv.GetString (new IntPtr (args [0]), JniHandleOwnership.DoNotTransfer);
				return 0;
			});

			RaveUsers.Current.DisplayName = "Maple";

			Assert.Equal ("Maple", stored);
			// Checks that the setter called Java on the very object getCurrent returned.
			Assert.Equal (user, storedOn);
		}
	}
}
