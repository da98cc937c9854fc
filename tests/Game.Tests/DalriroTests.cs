/*
 * Tests that the binding's BaseComponent, wrapped over a Java object that JavaSide answers for,
 * passes a managed DalriroExtension subclass to Java's inject as that subclass's own handle.
 */
using System;
using Android.Runtime;
using Com.Dalriro.Android;
using Xunit;

namespace Game.Tests
{
	// 016_Com: the Com.Dalriro.Android binding, driven from a Java side that JavaSide plays.
	public class DalriroTests
	{
		/// <summary>
		/// A minimal subclass, so that an extension can be constructed.
		/// </summary>
		class Extension : DalriroExtension
		{
			protected override Java.Lang.Object OnResolve (DalriroContext p0)
			{
				return null;
			}
		}

		[Fact]
		public void ComponentFromJavaInjectsTheExtensionItIsGiven ()
		{
			long injected = 0;
			JavaSide.Register ("com/dalriro/android/DalriroExtension$BaseComponent", "inject", "(Lcom/dalriro/android/DalriroExtension;)V",
				(self, args) => { injected = args [0]; return 0; });
			var extension = new Extension ();
			var component = Java.Lang.Object.GetObject<DalriroExtension.IBaseComponent> (JNIEnv.AllocObject ("com/dalriro/android/DalriroExtension$BaseComponent"), JniHandleOwnership.DoNotTransfer);

			component.Inject (extension);

			// Rules out a null reference before the handle itself is compared.
			Assert.NotEqual (0, injected);
			Assert.Equal ((long) extension.Handle, injected);
		}
	}
}
