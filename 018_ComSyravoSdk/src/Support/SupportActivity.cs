/*
 * Exposes a Java AppCompatActivity subclass and its nested Builder to managed code, routing every
 * call across JNI. A managed call fills a stack-allocated JniArgumentValue buffer, looks up the
 * Java method in the type's static _members table by a "name.signature" key, and invokes it
 * virtually, wrapping any returned Java object with GetObject. Calls from Java into a managed
 * subclass take the reverse path. The runtime fetches a cached delegate through the getter named
 * in each Register attribute, and the matching static n_ method resolves the managed peer and
 * calls the virtual member. Builder setters return a Builder so calls can be chained before Show
 * is called with a Context.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syravo.Sdk.Support {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syravo.sdk.support']/class[@name='SupportActivity']"
	[global::Android.Runtime.Register ("com/syravo/sdk/support/SupportActivity", DoNotGenerateAcw=true)]
	public class SupportActivity : global::Android.Support.V7.App.AppCompatActivity, global::Com.Syravo.Sdk.Support.ISupportMvpView {
		/// <summary>
		/// Wraps the Java nested class SupportActivity$Builder. DoNotGenerateAcw means no Android
		/// callable wrapper is produced for this type, so it maps onto the existing Java class
		/// named in the attribute.
		/// </summary>
		[global::Android.Runtime.Register ("com/syravo/sdk/support/SupportActivity$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Cached delegate for Java-to-managed calls of show. It is null until the runtime
			/// first asks for the handler, then reused on every later request.
			/// </summary>
			static Delegate cb_show_Landroid_content_Context_;
#pragma warning disable 0169
			/// <summary>
			/// The third string in Show's Register attribute names this getter, and the runtime
			/// looks it up by that name rather than through a direct call. The delegate is built
			/// only once, then returned as is.
			/// </summary>
			static Delegate GetShow_Landroid_content_Context_Handler ()
			{
				if (cb_show_Landroid_content_Context_ == null)
					cb_show_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Show_Landroid_content_Context_);
				return cb_show_Landroid_content_Context_;
			}

			/// <summary>
			/// Entry point when Java calls show on an object whose managed peer overrides Show.
			/// Both handles are borrowed (DoNotTransfer), so the JNI frame keeps ownership and
			/// nothing is released here.
			/// </summary>
			static void n_Show_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
			{
				global::Com.Syravo.Sdk.Support.SupportActivity.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportActivity.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
				// Dispatches virtually, so a managed subclass's override of Show is the code that
				// runs.
				__this.Show (context);
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("show", "(Landroid/content/Context;)V", "GetShow_Landroid_content_Context_Handler")]
			public virtual unsafe void Show (global::Android.Content.Context context)
			{
				// The lookup key is the method name, a dot, then the JNI signature.
				// (Landroid/content/Context;)V means one Context argument and a void result.
				const string __id = "show.(Landroid/content/Context;)V";

				// One-slot argument buffer on the stack. It lives only for this call, which is why
				// the method is marked unsafe.
				var __args = stackalloc JniArgumentValue [1];
				// A null context is sent as IntPtr.Zero, which reaches Java as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			/// <summary>
			/// Delegate cache for the boolean showContactUsButton setter, filled on first request
			/// like the others in this class.
			/// </summary>
			static Delegate cb_showContactUsButton_Z;
#pragma warning disable 0169
			static Delegate GetShowContactUsButton_ZHandler ()
			{
				if (cb_showContactUsButton_Z == null)
					cb_showContactUsButton_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ShowContactUsButton_Z);
				return cb_showContactUsButton_Z;
			}

			/// <summary>
			/// Returns a new local reference to whatever Builder the managed method produced, so
			/// the Java caller gets an object it can keep chaining on.
			/// </summary>
			static IntPtr n_ShowContactUsButton_Z (IntPtr jnienv, IntPtr native__this, bool showContactUsButton)
			{
				global::Com.Syravo.Sdk.Support.SupportActivity.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportActivity.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ShowContactUsButton (showContactUsButton));
			}
#pragma warning restore 0169

			/// <summary>
			/// Marked obsolete, so C# callers get a warning at build time, but the call still goes
			/// through to the Java method.
			/// </summary>
			[global::System.Obsolete ("deprecated")]
			[global::Android.Runtime.Register ("showContactUsButton", "(Z)Lcom/syravo/sdk/support/SupportActivity$Builder;", "GetShowContactUsButton_ZHandler")]
			public virtual unsafe global::Com.Syravo.Sdk.Support.SupportActivity.Builder ShowContactUsButton (bool showContactUsButton)
			{
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (showContactUsButton);
				// Z in the signature is a Java boolean. The returned local reference is handed
				// over with TransferLocalRef, so the wrapper owns it and releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportActivity.Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod ("showContactUsButton.(Z)Lcom/syravo/sdk/support/SupportActivity$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_showConversationsMenuButton_Z;
#pragma warning disable 0169
			static Delegate GetShowConversationsMenuButton_ZHandler ()
			{
				if (cb_showConversationsMenuButton_Z == null)
					cb_showConversationsMenuButton_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ShowConversationsMenuButton_Z);
				return cb_showConversationsMenuButton_Z;
			}

			/// <summary>
			/// Same shape as the other boolean setter callbacks: resolve the peer, call the virtual
			/// setter, return its Builder as a local handle.
			/// </summary>
			static IntPtr n_ShowConversationsMenuButton_Z (IntPtr jnienv, IntPtr native__this, bool showConversationsMenuButton)
			{
				global::Com.Syravo.Sdk.Support.SupportActivity.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportActivity.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ShowConversationsMenuButton (showConversationsMenuButton));
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("showConversationsMenuButton", "(Z)Lcom/syravo/sdk/support/SupportActivity$Builder;", "GetShowConversationsMenuButton_ZHandler")]
			public virtual unsafe global::Com.Syravo.Sdk.Support.SupportActivity.Builder ShowConversationsMenuButton (bool showConversationsMenuButton)
			{
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (showConversationsMenuButton);
				// One boolean slot and a virtual object call; the Java result is wrapped as a
				// Builder so it can be chained.
				return global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportActivity.Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod ("showConversationsMenuButton.(Z)Lcom/syravo/sdk/support/SupportActivity$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_withArticleVoting_Z;
#pragma warning disable 0169
			static Delegate GetWithArticleVoting_ZHandler ()
			{
				if (cb_withArticleVoting_Z == null)
					cb_withArticleVoting_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithArticleVoting_Z);
				return cb_withArticleVoting_Z;
			}

			/// <summary>
			/// Java-side calls of withArticleVoting on an overriding subclass arrive here.
			/// </summary>
			static IntPtr n_WithArticleVoting_Z (IntPtr jnienv, IntPtr native__this, bool articleVotingEnabled)
			{
				global::Com.Syravo.Sdk.Support.SupportActivity.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportActivity.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithArticleVoting (articleVotingEnabled));
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("withArticleVoting", "(Z)Lcom/syravo/sdk/support/SupportActivity$Builder;", "GetWithArticleVoting_ZHandler")]
			public virtual unsafe global::Com.Syravo.Sdk.Support.SupportActivity.Builder WithArticleVoting (bool articleVotingEnabled)
			{
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (articleVotingEnabled);
				// Passes the flag unchanged as a Java boolean and wraps the returned Builder,
				// taking over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportActivity.Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod ("withArticleVoting.(Z)Lcom/syravo/sdk/support/SupportActivity$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_withArticlesForCategoryIds_arrayJ;
#pragma warning disable 0169
			static Delegate GetWithArticlesForCategoryIds_arrayJHandler ()
			{
				if (cb_withArticlesForCategoryIds_arrayJ == null)
					cb_withArticlesForCategoryIds_arrayJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithArticlesForCategoryIds_arrayJ);
				return cb_withArticlesForCategoryIds_arrayJ;
			}

			/// <summary>
			/// Java hands over a long array; it is copied into a new managed long[] before the
			/// managed method runs.
			/// </summary>
			static IntPtr n_WithArticlesForCategoryIds_arrayJ (IntPtr jnienv, IntPtr native__this, IntPtr native_categoryIds)
			{
				global::Com.Syravo.Sdk.Support.SupportActivity.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportActivity.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				long[] categoryIds = (long[]) JNIEnv.GetArray (native_categoryIds, JniHandleOwnership.DoNotTransfer, typeof (long));
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithArticlesForCategoryIds (categoryIds));
				// Writes any changes the managed method made to the array back into the caller's
				// Java array. This is skipped when categoryIds is null.
				if (categoryIds != null)
					JNIEnv.CopyArray (categoryIds, native_categoryIds);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// [J is the JNI form of long[]. With params, callers can write
			/// WithArticlesForCategoryIds(4, 9) instead of building an array.
			/// </summary>
			[global::Android.Runtime.Register ("withArticlesForCategoryIds", "([J)Lcom/syravo/sdk/support/SupportActivity$Builder;", "GetWithArticlesForCategoryIds_arrayJHandler")]
			public virtual unsafe global::Com.Syravo.Sdk.Support.SupportActivity.Builder WithArticlesForCategoryIds (params long[] categoryIds)
			{
				// Copies the managed ids into a new Java long array. For { 4, 9 }, Java receives a
				// two-element array holding 4 and 9.
				IntPtr native_categoryIds = JNIEnv.NewArray (categoryIds);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_categoryIds);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withArticlesForCategoryIds.([J)Lcom/syravo/sdk/support/SupportActivity$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportActivity.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					if (categoryIds != null) {
						JNIEnv.CopyArray (native_categoryIds, categoryIds);
						JNIEnv.DeleteLocalRef (native_categoryIds);
					}
				}
			}

			static Delegate cb_withArticlesForSectionIds_arrayJ;
#pragma warning disable 0169
			static Delegate GetWithArticlesForSectionIds_arrayJHandler ()
			{
				if (cb_withArticlesForSectionIds_arrayJ == null)
					cb_withArticlesForSectionIds_arrayJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithArticlesForSectionIds_arrayJ);
				return cb_withArticlesForSectionIds_arrayJ;
			}

			/// <summary>
			/// Mirror of the category-id callback. The Java long array is copied in, the managed
			/// method runs, then its edits are copied back to Java.
			/// </summary>
			static IntPtr n_WithArticlesForSectionIds_arrayJ (IntPtr jnienv, IntPtr native__this, IntPtr native_sectionIds)
			{
				global::Com.Syravo.Sdk.Support.SupportActivity.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportActivity.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				long[] sectionIds = (long[]) JNIEnv.GetArray (native_sectionIds, JniHandleOwnership.DoNotTransfer, typeof (long));
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithArticlesForSectionIds (sectionIds));
				if (sectionIds != null)
					JNIEnv.CopyArray (sectionIds, native_sectionIds);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Same marshalling as WithArticlesForCategoryIds, but for section ids, and sent to
			/// withArticlesForSectionIds.
			/// </summary>
			[global::Android.Runtime.Register ("withArticlesForSectionIds", "([J)Lcom/syravo/sdk/support/SupportActivity$Builder;", "GetWithArticlesForSectionIds_arrayJHandler")]
			public virtual unsafe global::Com.Syravo.Sdk.Support.SupportActivity.Builder WithArticlesForSectionIds (params long[] sectionIds)
			{
				// The temporary Java array is created before the try block, so the finally block
				// always has a handle to copy from and release.
				IntPtr native_sectionIds = JNIEnv.NewArray (sectionIds);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_sectionIds);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withArticlesForSectionIds.([J)Lcom/syravo/sdk/support/SupportActivity$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportActivity.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					if (sectionIds != null) {
						// Copy-back must come before DeleteLocalRef; reversing the two steps would
						// read a released reference.
						JNIEnv.CopyArray (native_sectionIds, sectionIds);
						JNIEnv.DeleteLocalRef (native_sectionIds);
					}
				}
			}

			static Delegate cb_withCategoriesCollapsed_Z;
#pragma warning disable 0169
			static Delegate GetWithCategoriesCollapsed_ZHandler ()
			{
				if (cb_withCategoriesCollapsed_Z == null)
					cb_withCategoriesCollapsed_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithCategoriesCollapsed_Z);
				return cb_withCategoriesCollapsed_Z;
			}

			/// <summary>
			/// Java-to-managed path for withCategoriesCollapsed; the boolean needs no conversion.
			/// </summary>
			static IntPtr n_WithCategoriesCollapsed_Z (IntPtr jnienv, IntPtr native__this, bool categoriesCollapsed)
			{
				global::Com.Syravo.Sdk.Support.SupportActivity.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportActivity.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithCategoriesCollapsed (categoriesCollapsed));
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("withCategoriesCollapsed", "(Z)Lcom/syravo/sdk/support/SupportActivity$Builder;", "GetWithCategoriesCollapsed_ZHandler")]
			public virtual unsafe global::Com.Syravo.Sdk.Support.SupportActivity.Builder WithCategoriesCollapsed (bool categoriesCollapsed)
			{
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (categoriesCollapsed);
				// Boolean setter: the value is sent as a Java boolean and the returned Builder is
				// wrapped for chaining.
				return global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportActivity.Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod ("withCategoriesCollapsed.(Z)Lcom/syravo/sdk/support/SupportActivity$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_withContactConfiguration_Lcom_syravo_sdk_feedback_SyravoFeedbackConfiguration_;
#pragma warning disable 0169
			static Delegate GetWithContactConfiguration_Lcom_syravo_sdk_feedback_SyravoFeedbackConfiguration_Handler ()
			{
				if (cb_withContactConfiguration_Lcom_syravo_sdk_feedback_SyravoFeedbackConfiguration_ == null)
					cb_withContactConfiguration_Lcom_syravo_sdk_feedback_SyravoFeedbackConfiguration_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithContactConfiguration_Lcom_syravo_sdk_feedback_SyravoFeedbackConfiguration_);
				return cb_withContactConfiguration_Lcom_syravo_sdk_feedback_SyravoFeedbackConfiguration_;
			}

			/// <summary>
			/// Receives a borrowed handle to a Java feedback configuration object and wraps it as
			/// the managed interface before calling the override.
			/// </summary>
			static IntPtr n_WithContactConfiguration_Lcom_syravo_sdk_feedback_SyravoFeedbackConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configuration)
			{
				global::Com.Syravo.Sdk.Support.SupportActivity.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportActivity.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetObject presents the Java object as the feedback configuration interface that
				// the managed method expects.
				global::Com.Syravo.Sdk.Feedback.ISyravoFeedbackConfiguration configuration = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Feedback.ISyravoFeedbackConfiguration> (native_configuration, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithContactConfiguration (configuration));
				return __ret;
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("withContactConfiguration", "(Lcom/syravo/sdk/feedback/SyravoFeedbackConfiguration;)Lcom/syravo/sdk/support/SupportActivity$Builder;", "GetWithContactConfiguration_Lcom_syravo_sdk_feedback_SyravoFeedbackConfiguration_Handler")]
			public virtual unsafe global::Com.Syravo.Sdk.Support.SupportActivity.Builder WithContactConfiguration (global::Com.Syravo.Sdk.Feedback.ISyravoFeedbackConfiguration configuration)
			{
				var __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object assumes every ISyravoFeedbackConfiguration
				// implementation is a Java-backed object; a managed-only implementation would fail
				// the cast.
				__args [0] = new JniArgumentValue ((configuration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
				// The signature takes the Java feedback configuration class and returns
				// SupportActivity$Builder; the result is wrapped with TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportActivity.Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod ("withContactConfiguration.(Lcom/syravo/sdk/feedback/SyravoFeedbackConfiguration;)Lcom/syravo/sdk/support/SupportActivity$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_withContactUsButtonVisibility_Lcom_syravo_sdk_support_ContactUsButtonVisibility_;
#pragma warning disable 0169
			static Delegate GetWithContactUsButtonVisibility_Lcom_syravo_sdk_support_ContactUsButtonVisibility_Handler ()
			{
				if (cb_withContactUsButtonVisibility_Lcom_syravo_sdk_support_ContactUsButtonVisibility_ == null)
					cb_withContactUsButtonVisibility_Lcom_syravo_sdk_support_ContactUsButtonVisibility_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithContactUsButtonVisibility_Lcom_syravo_sdk_support_ContactUsButtonVisibility_);
				return cb_withContactUsButtonVisibility_Lcom_syravo_sdk_support_ContactUsButtonVisibility_;
			}

			/// <summary>
			/// The visibility argument arrives as a Java object handle, not a primitive, so it is
			/// wrapped with GetObject like any other reference.
			/// </summary>
			static IntPtr n_WithContactUsButtonVisibility_Lcom_syravo_sdk_support_ContactUsButtonVisibility_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contactUsButtonVisibility)
			{
				global::Com.Syravo.Sdk.Support.SupportActivity.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportActivity.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Syravo.Sdk.Support.ContactUsButtonVisibility contactUsButtonVisibility = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.ContactUsButtonVisibility> (native_contactUsButtonVisibility, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithContactUsButtonVisibility (contactUsButtonVisibility));
				return __ret;
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("withContactUsButtonVisibility", "(Lcom/syravo/sdk/support/ContactUsButtonVisibility;)Lcom/syravo/sdk/support/SupportActivity$Builder;", "GetWithContactUsButtonVisibility_Lcom_syravo_sdk_support_ContactUsButtonVisibility_Handler")]
			public virtual unsafe global::Com.Syravo.Sdk.Support.SupportActivity.Builder WithContactUsButtonVisibility (global::Com.Syravo.Sdk.Support.ContactUsButtonVisibility contactUsButtonVisibility)
			{
				var __args = stackalloc JniArgumentValue [1];
				// ContactUsButtonVisibility is passed as a Java object, so null becomes
				// IntPtr.Zero instead of a default value.
				__args [0] = new JniArgumentValue ((contactUsButtonVisibility == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contactUsButtonVisibility).Handle);
				return global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportActivity.Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod ("withContactUsButtonVisibility.(Lcom/syravo/sdk/support/ContactUsButtonVisibility;)Lcom/syravo/sdk/support/SupportActivity$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_withLabelNames_arrayLjava_lang_String_;
#pragma warning disable 0169
			static Delegate GetWithLabelNames_arrayLjava_lang_String_Handler ()
			{
				if (cb_withLabelNames_arrayLjava_lang_String_ == null)
					cb_withLabelNames_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithLabelNames_arrayLjava_lang_String_);
				return cb_withLabelNames_arrayLjava_lang_String_;
			}

			/// <summary>
			/// Java passes a String array; GetArray turns it into a managed string[] for the
			/// override.
			/// </summary>
			static IntPtr n_WithLabelNames_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_labelNames)
			{
				global::Com.Syravo.Sdk.Support.SupportActivity.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportActivity.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string[] labelNames = (string[]) JNIEnv.GetArray (native_labelNames, JniHandleOwnership.DoNotTransfer, typeof (string));
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithLabelNames (labelNames));
				// After the override returns, the managed strings are copied back into the Java
				// array so any changes reach the Java caller; this is skipped for a null array.
				if (labelNames != null)
					JNIEnv.CopyArray (labelNames, native_labelNames);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// [Ljava/lang/String; is the JNI form of String[]. With params, callers may pass label
			/// names as separate arguments.
			/// </summary>
			[global::Android.Runtime.Register ("withLabelNames", "([Ljava/lang/String;)Lcom/syravo/sdk/support/SupportActivity$Builder;", "GetWithLabelNames_arrayLjava_lang_String_Handler")]
			public virtual unsafe global::Com.Syravo.Sdk.Support.SupportActivity.Builder WithLabelNames (params string[] labelNames)
			{
				// Builds a Java String array from labelNames, converting each managed string into
				// a Java String.
				IntPtr native_labelNames = JNIEnv.NewArray (labelNames);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_labelNames);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withLabelNames.([Ljava/lang/String;)Lcom/syravo/sdk/support/SupportActivity$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportActivity.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Copy-back and release happen only for a non-null labelNames, and in that
					// order.
					if (labelNames != null) {
						JNIEnv.CopyArray (native_labelNames, labelNames);
						JNIEnv.DeleteLocalRef (native_labelNames);
					}
				}
			}

			/// <summary>
			/// Per-type lookup table keyed by the Java class name. Every Builder member call above
			/// resolves its "name.signature" key through it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/syravo/sdk/support/SupportActivity$Builder", typeof (global::Com.Syravo.Sdk.Support.SupportActivity.Builder));

			/// <summary>
			/// JNI handle of the Builder's Java class, taken from _members; new hides the inherited
			/// member of the same name.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the Builder's own table so inherited Java.Lang.Object code resolves members
			/// against SupportActivity$Builder.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			/// <summary>
			/// ThresholdClass and ThresholdType both come from the same _members, so the Java class
			/// and the managed type always describe the same binding.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used to wrap a Java Builder that already exists, such as one returned from a setter;
			/// transfer says whether the wrapper takes over the reference.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle here means the Java object already exists and this managed
				// peer is being attached to it, so no second Java instance is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Passes the runtime type so that a managed subclass is created through its
					// own Java class rather than the base Builder class. "()V" selects the
					// no-argument constructor.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					// The new local reference becomes this wrapper's handle before
					// FinishCreateInstance, which is passed this instance and needs that handle to
					// complete construction.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

		}

		/// <summary>
		/// Member lookups for the activity resolve against
		/// com/syravo/sdk/support/SupportActivity. This must stay separate from the Builder's
		/// _members.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/syravo/sdk/support/SupportActivity", typeof (global::Com.Syravo.Sdk.Support.SupportActivity));

		/// <summary>
		/// JNI handle of the activity's Java class; new hides the base activity's member of the
		/// same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the activity's own table to inherited code, so member lookups target
		/// SupportActivity and not AppCompatActivity.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Class handle and managed type are drawn from the activity's _members, keeping them
		/// paired with each other.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java activity instance, for example when Java creates the activity and
		/// the managed peer is made afterwards.
		/// </summary>
		protected SupportActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe SupportActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As with Builder, an already-set Handle means the Java activity exists and only the
			// managed side is being bound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Uses the runtime type so a managed subclass of this activity gets its own Java
				// class instantiated.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for getContext callbacks, created once on first request.
		/// </summary>
		static Delegate cb_getContext;
#pragma warning disable 0169
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
			return cb_getContext;
		}

		/// <summary>
		/// Java calling getContext on a managed subclass lands here; the override's Context is
		/// returned as a fresh local reference.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syravo.Sdk.Support.SupportActivity __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads getContext on the Java object; with no arguments, null is passed in place of an
		/// argument buffer.
		/// </summary>
		public virtual unsafe global::Android.Content.Context Context {
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				// ()Landroid/content/Context; means no arguments and a Context result, which the
				// wrapper takes ownership of via TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getContext.()Landroid/content/Context;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isShowingHelp;
#pragma warning disable 0169
		static Delegate GetIsShowingHelpHandler ()
		{
			if (cb_isShowingHelp == null)
				cb_isShowingHelp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShowingHelp);
			return cb_isShowingHelp;
		}

		/// <summary>
		/// Returns the managed override's bool directly; primitives need no handle conversion.
		/// </summary>
		static bool n_IsShowingHelp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syravo.Sdk.Support.SupportActivity __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsShowingHelp;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter-only property backed by the Java method isShowingHelp.
		/// </summary>
		public virtual unsafe bool IsShowingHelp {
			[Register ("isShowingHelp", "()Z", "GetIsShowingHelpHandler")]
			get {
				// ()Z: no arguments, boolean result.
				const string __id = "isShowingHelp.()Z";
				
				// InvokeVirtualBooleanMethod returns the Java boolean as a C# bool, so there is
				// nothing to wrap or release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_clearSearchResults;
#pragma warning disable 0169
		static Delegate GetClearSearchResultsHandler ()
		{
			if (cb_clearSearchResults == null)
				cb_clearSearchResults = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearSearchResults);
			return cb_clearSearchResults;
		}

		/// <summary>
		/// Java-to-managed path for clearSearchResults; void with no arguments, so it only resolves
		/// the peer and calls it.
		/// </summary>
		static void n_ClearSearchResults (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syravo.Sdk.Support.SupportActivity __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearSearchResults ();
		}
#pragma warning restore 0169

		[Register ("clearSearchResults", "()V", "GetClearSearchResultsHandler")]
		public virtual unsafe void ClearSearchResults ()
		{
			const string __id = "clearSearchResults.()V";
			
			// No arguments, so the argument pointer is null.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_dismissError;
#pragma warning disable 0169
		static Delegate GetDismissErrorHandler ()
		{
			if (cb_dismissError == null)
				cb_dismissError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DismissError);
			return cb_dismissError;
		}

		/// <summary>
		/// Callback path for dismissError on an overriding subclass.
		/// </summary>
		static void n_DismissError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syravo.Sdk.Support.SupportActivity __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DismissError ();
		}
#pragma warning restore 0169

		[Register ("dismissError", "()V", "GetDismissErrorHandler")]
		public virtual unsafe void DismissError ()
		{
			const string __id = "dismissError.()V";
			
			// Void, no-argument call to the Java dismissError.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_exitActivity;
#pragma warning disable 0169
		static Delegate GetExitActivityHandler ()
		{
			if (cb_exitActivity == null)
				cb_exitActivity = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ExitActivity);
			return cb_exitActivity;
		}

		/// <summary>
		/// Callback path for exitActivity on an overriding subclass.
		/// </summary>
		static void n_ExitActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syravo.Sdk.Support.SupportActivity __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExitActivity ();
		}
#pragma warning restore 0169

		[Register ("exitActivity", "()V", "GetExitActivityHandler")]
		public virtual unsafe void ExitActivity ()
		{
			const string __id = "exitActivity.()V";
			
			// Void, no-argument call to the Java exitActivity.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_hideLoadingState;
#pragma warning disable 0169
		static Delegate GetHideLoadingStateHandler ()
		{
			if (cb_hideLoadingState == null)
				cb_hideLoadingState = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HideLoadingState);
			return cb_hideLoadingState;
		}

		/// <summary>
		/// Callback path for hideLoadingState on an overriding subclass.
		/// </summary>
		static void n_HideLoadingState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syravo.Sdk.Support.SupportActivity __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideLoadingState ();
		}
#pragma warning restore 0169

		[Register ("hideLoadingState", "()V", "GetHideLoadingStateHandler")]
		public virtual unsafe void HideLoadingState ()
		{
			const string __id = "hideLoadingState.()V";
			
			// Void, no-argument call to the Java hideLoadingState.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_showContactUsButton;
#pragma warning disable 0169
		static Delegate GetShowContactUsButtonHandler ()
		{
			if (cb_showContactUsButton == null)
				cb_showContactUsButton = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowContactUsButton);
			return cb_showContactUsButton;
		}

		/// <summary>
		/// This callback serves the activity's no-argument showContactUsButton, not the Builder's
		/// boolean setter of the same Java name.
		/// </summary>
		static void n_ShowContactUsButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syravo.Sdk.Support.SupportActivity __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowContactUsButton ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate from Builder.ShowContactUsButton(bool): this one is on the activity, takes no
		/// arguments and returns nothing, so its delegate field and signature differ.
		/// </summary>
		[Register ("showContactUsButton", "()V", "GetShowContactUsButtonHandler")]
		public virtual unsafe void ShowContactUsButton ()
		{
			const string __id = "showContactUsButton.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_showContactSyravo;
#pragma warning disable 0169
		static Delegate GetShowContactSyravoHandler ()
		{
			if (cb_showContactSyravo == null)
				cb_showContactSyravo = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowContactSyravo);
			return cb_showContactSyravo;
		}

		/// <summary>
		/// Callback path for the no-argument contact method; it only resolves the peer and
		/// dispatches.
		/// </summary>
		static void n_ShowContactSyravo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syravo.Sdk.Support.SupportActivity __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowContactSyravo ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Registered under showContactSyravo; the Java name must match exactly for overrides to
		/// be bound.
		/// </summary>
		[Register ("showContactSyravo", "()V", "GetShowContactSyravoHandler")]
		public virtual unsafe void ShowContactSyravo ()
		{
			const string __id = "showContactSyravo.()V";
			
			// Void, no-argument call; the key must match the name in the Register attribute.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_showError_I;
#pragma warning disable 0169
		static Delegate GetShowError_IHandler ()
		{
			if (cb_showError_I == null)
				cb_showError_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ShowError_I);
			return cb_showError_I;
		}

		/// <summary>
		/// The int arrives as a primitive and is passed straight to the managed override.
		/// </summary>
		static void n_ShowError_I (IntPtr jnienv, IntPtr native__this, int errorMessageId)
		{
			global::Com.Syravo.Sdk.Support.SupportActivity __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowError (errorMessageId);
		}
#pragma warning restore 0169

		[Register ("showError", "(I)V", "GetShowError_IHandler")]
		public virtual unsafe void ShowError (int errorMessageId)
		{
			// (I)V: one Java int argument and a void result.
			const string __id = "showError.(I)V";
			
			var __args = stackalloc JniArgumentValue [1];
			// errorMessageId is passed through unchanged; any int, including zero or negatives,
			// reaches Java as is.
			__args [0] = new JniArgumentValue (errorMessageId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_showHelp_Lcom_syravo_sdk_support_SupportUiConfig_;
#pragma warning disable 0169
		static Delegate GetShowHelp_Lcom_syravo_sdk_support_SupportUiConfig_Handler ()
		{
			if (cb_showHelp_Lcom_syravo_sdk_support_SupportUiConfig_ == null)
				cb_showHelp_Lcom_syravo_sdk_support_SupportUiConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowHelp_Lcom_syravo_sdk_support_SupportUiConfig_);
			return cb_showHelp_Lcom_syravo_sdk_support_SupportUiConfig_;
		}

		/// <summary>
		/// Wraps the borrowed SupportUiConfig handle with GetObject before dispatching to the
		/// override.
		/// </summary>
		static void n_ShowHelp_Lcom_syravo_sdk_support_SupportUiConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_supportUiConfig)
		{
			global::Com.Syravo.Sdk.Support.SupportActivity __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Syravo.Sdk.Support.SupportUiConfig supportUiConfig = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportUiConfig> (native_supportUiConfig, JniHandleOwnership.DoNotTransfer);
			__this.ShowHelp (supportUiConfig);
		}
#pragma warning restore 0169

		[Register ("showHelp", "(Lcom/syravo/sdk/support/SupportUiConfig;)V", "GetShowHelp_Lcom_syravo_sdk_support_SupportUiConfig_Handler")]
		public virtual unsafe void ShowHelp (global::Com.Syravo.Sdk.Support.SupportUiConfig supportUiConfig)
		{
			const string __id = "showHelp.(Lcom/syravo/sdk/support/SupportUiConfig;)V";
			
			var __args = stackalloc JniArgumentValue [1];
			// A null supportUiConfig is sent as IntPtr.Zero, so Java receives null.
			__args [0] = new JniArgumentValue ((supportUiConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) supportUiConfig).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_showLoadingState;
#pragma warning disable 0169
		static Delegate GetShowLoadingStateHandler ()
		{
			if (cb_showLoadingState == null)
				cb_showLoadingState = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowLoadingState);
			return cb_showLoadingState;
		}

		/// <summary>
		/// Callback path for showLoadingState on an overriding subclass.
		/// </summary>
		static void n_ShowLoadingState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syravo.Sdk.Support.SupportActivity __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowLoadingState ();
		}
#pragma warning restore 0169

		[Register ("showLoadingState", "()V", "GetShowLoadingStateHandler")]
		public virtual unsafe void ShowLoadingState ()
		{
			const string __id = "showLoadingState.()V";
			
			// Void, no-argument call to the Java showLoadingState.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_showRequestList;
#pragma warning disable 0169
		static Delegate GetShowRequestListHandler ()
		{
			if (cb_showRequestList == null)
				cb_showRequestList = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowRequestList);
			return cb_showRequestList;
		}

		/// <summary>
		/// Callback path for showRequestList on an overriding subclass.
		/// </summary>
		static void n_ShowRequestList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syravo.Sdk.Support.SupportActivity __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.SupportActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowRequestList ();
		}
#pragma warning restore 0169

		[Register ("showRequestList", "()V", "GetShowRequestListHandler")]
		public virtual unsafe void ShowRequestList ()
		{
			const string __id = "showRequestList.()V";
			
			// Void, no-argument call to the Java showRequestList, resolved through the activity's
			// _members.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}
