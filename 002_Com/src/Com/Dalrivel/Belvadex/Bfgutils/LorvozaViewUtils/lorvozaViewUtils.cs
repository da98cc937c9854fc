/*
 * Declares C# wrappers for Java view classes in the Android app, so that C# code and layout
 * inflation can create and hold these text views, an edit text and a button. Each outer class and
 * each nested view class binds to a Java type through the JNI name in its Register attribute.
 * DoNotGenerateAcw means the build emits no Java wrapper, so the Java class with that name has to
 * exist in the app already. Each class keeps a static XAPeerMembers built from that name, and all
 * its properties and constructors read from it. A public constructor builds the Java object in a
 * fixed order: start creation, adopt the returned handle, then finish creation with the same
 * signature and arguments, while the protected (IntPtr, JniHandleOwnership) constructor wraps a
 * Java object that already exists.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;
using Android.Runtime;

using Com.Dalrivel.Belvadex.Bfgutils;
using Java.Interop;
using Java.Lang;
using Android.Support.V7.Widget;


namespace Com.Dalrivel.Belvadex.Bfgutils.LorvozaViewUtils
{

	/// <summary>
	/// This class is used for creating the Montserrat-Bold views that are used in the app.
	/// 
	/// </summary>
	[Register("com/dalrivel/belvadex/bfgutils/lorvozaViewUtils/lorvozaMontserratBoldViews", DoNotGenerateAcw = true)]
	public class LorvozaMontserratBoldViews : Java.Lang.Object
	{
		/// <summary>
		/// Static JNI metadata for the Java class named in the Register attribute. The string must
		/// match that attribute exactly, or class and constructor lookups would resolve against a
		/// different Java type. Every instance shares it, and each property and constructor below
		/// reads from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/dalrivel/belvadex/bfgutils/lorvozaViewUtils/lorvozaMontserratBoldViews", typeof(LorvozaMontserratBoldViews));

		/// <summary>
		/// Returns the JNI handle of the bound Java class. It reads _members on every call instead
		/// of caching the value in a field.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the runtime this class's own metadata in place of the base type's, so JNI member
		/// lookups resolve against the Java class named above.
		/// </summary>
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Works with ThresholdType so the runtime can tell an instance whose managed type is
		/// exactly this class from one that is a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type recorded in _members, which is this class itself.
		/// </summary>
		protected override System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The runtime uses it when a Java
		/// instance reaches managed code without a managed peer, and transfer decides how ownership
		/// of javaReference passes to the new peer.
		/// </summary>
		protected LorvozaMontserratBoldViews(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{

		}

		/// <summary>
		/// Creates a new Java instance through its no-argument constructor. The base call starts
		/// the peer with no handle, so the body can decide whether a Java object still has to be
		/// made.
		/// </summary>
		[Register(".ctor", "()V", "")]
		public unsafe LorvozaMontserratBoldViews() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java code constructed the object and bound this managed
			// instance to it first. Creating a second Java object here would leave the first one
			// unbound, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor: no parameters and a void return. The same
			// string goes to both creation steps so that both refer to the same constructor.
			const string signature = "()V";
			// Passing GetType() rather than the literal class lets a managed subclass create its
			// own Java type through this signature. The null argument pointer matches the empty
			// parameter list.
			JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
			// The handle has to be set before FinishCreateInstance, because that call acts on this
			// peer. TransferLocalRef makes the peer take over the local JNI reference and release
			// it itself.
			SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction for this peer with the same signature and the same (here
			// null) arguments that were used to start it.
			_members.InstanceMethods.FinishCreateInstance(signature, this, null);
		}

		/// <summary>
		/// This is a textview class that extends off of the TextView class.
		/// </summary>
		[Register("com/dalrivel/belvadex/bfgutils/lorvozaViewUtils/lorvozaMontserratBoldViews$lorvozaMontserratBoldTextView", DoNotGenerateAcw = true)]
		public class LorvozaMontserratBoldTextView : AppCompatTextView
		{
			/// <summary>
			/// Metadata for the Java nested class, whose name is the outer name, a dollar sign and
			/// the inner name. It is separate from the outer class's _members, and the outer and
			/// nested classes share no instance state.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers("com/dalrivel/belvadex/bfgutils/lorvozaViewUtils/lorvozaMontserratBoldViews$lorvozaMontserratBoldTextView", typeof(LorvozaMontserratBoldTextView));

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override System.Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wrapping constructor, used when an existing Java view, such as one built by layout
			/// inflation, is first handed to managed code, for example by FindViewById.
			/// </summary>
			protected LorvozaMontserratBoldTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{

			}

			/// <summary>
			/// Matches the Android View constructor that takes only a Context, which is the one
			/// used when a view is created from code.
			/// </summary>
			[Register(".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe LorvozaMontserratBoldTextView(Context p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string signature = "(Landroid/content/Context;)V";
				// One argument slot on the stack for the Context. The memory lasts until the
				// constructor returns, which is after both creation calls have read it.
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// A null Context reaches Java as a null reference (IntPtr.Zero) instead of failing
				// here. Whether that is accepted depends on the Java constructor.
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}

			/// <summary>
			/// Matches the two-argument View constructor that Android's LayoutInflater calls for
			/// views declared in XML, with p1 carrying the XML attributes.
			/// </summary>
			[Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
			public unsafe LorvozaMontserratBoldTextView(Context p0, IAttributeSet p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				// Reference arguments are converted the same way each time: null becomes
				// IntPtr.Zero, and otherwise the object's JNI handle is passed. The slots must
				// follow the parameter order of the signature string.
				args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
				JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}

			/// <summary>
			/// Matches the three-argument View constructor. p2 is the int in the signature, which
			/// by Android View convention is a default style attribute, with 0 meaning none.
			/// </summary>
			[Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
			public unsafe LorvozaMontserratBoldTextView(Context p0, IAttributeSet p1, int p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
				// The int goes to Java by value as a JNI int, so it needs no null handling.
				args[2] = new JniArgumentValue(p2);
				JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}
		}

	}

	/// <summary>
	/// This class is used for creating the Montserrat-Medium views that are used in the app.
	/// 
	/// </summary>
	[Register("com/dalrivel/belvadex/bfgutils/lorvozaViewUtils/lorvozaMontserratMediumViews", DoNotGenerateAcw = true)]
	public class LorvozaMontserratMediumViews : Java.Lang.Object
	{
		/// <summary>
		/// Static metadata for the Medium holder's Java class, following the same pattern as the
		/// Bold holder and read by the properties and the no-argument constructor below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/dalrivel/belvadex/bfgutils/lorvozaViewUtils/lorvozaMontserratMediumViews", typeof(LorvozaMontserratMediumViews));

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance of the Medium holder class.
		/// </summary>
		protected LorvozaMontserratMediumViews(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{

		}

		/// <summary>
		/// Builds a Java instance of the holder through its no-argument constructor. The holder
		/// only groups the nested view types and exposes no members of its own beyond the peer
		/// plumbing.
		/// </summary>
		[Register(".ctor", "()V", "")]
		public unsafe LorvozaMontserratMediumViews() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string signature = "()V";
			JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
			SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(signature, this, null);
		}

		/// <summary>
		/// This is a textview class that extends off of the TextView class.
		/// </summary>
		[Register("com/dalrivel/belvadex/bfgutils/lorvozaViewUtils/lorvozaMontserratMediumViews$lorvozaMontserratMediumTextView", DoNotGenerateAcw = true)]
		public class LorvozaMontserratMediumTextView : AppCompatTextView
		{
			/// <summary>
			/// Metadata for the Medium text view. It has the same structure as the Bold text view
			/// and differs only in the Java name, so a change to the construction sequence belongs
			/// in every class here.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers("com/dalrivel/belvadex/bfgutils/lorvozaViewUtils/lorvozaMontserratMediumViews$lorvozaMontserratMediumTextView", typeof(LorvozaMontserratMediumTextView));

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override System.Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			protected LorvozaMontserratMediumTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{

			}

			/// <summary>
			/// Context-only constructor: one argument slot with null mapped to IntPtr.Zero,
			/// followed by the start, adopt and finish sequence.
			/// </summary>
			[Register(".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe LorvozaMontserratMediumTextView(Context p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string signature = "(Landroid/content/Context;)V";
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}

			/// <summary>
			/// Inflation constructor. The signature string and the two argument slots must stay in
			/// the same order, Context first and attributes second.
			/// </summary>
			[Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
			public unsafe LorvozaMontserratMediumTextView(Context p0, IAttributeSet p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
				JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}

			/// <summary>
			/// Three-argument constructor that passes the style int p2 to Java unchanged.
			/// </summary>
			[Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
			public unsafe LorvozaMontserratMediumTextView(Context p0, IAttributeSet p1, int p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
				args[2] = new JniArgumentValue(p2);
				JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}
		}

		/// <summary>
		/// This is an edittext class that extends off of the EditText class.
		/// </summary>
		[Register("com/dalrivel/belvadex/bfgutils/lorvozaViewUtils/lorvozaMontserratMediumViews$lorvozaMontserratMediumEditTextView", DoNotGenerateAcw = true)]
		public class LorvozaMontserratMediumEditTextView : AppCompatEditText
		{
			/// <summary>
			/// Metadata for the Medium edit text. It derives from AppCompatEditText rather than
			/// AppCompatTextView, so the managed peer offers the editing API of that base over the
			/// Java object.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers("com/dalrivel/belvadex/bfgutils/lorvozaViewUtils/lorvozaMontserratMediumViews$lorvozaMontserratMediumEditTextView", typeof(LorvozaMontserratMediumEditTextView));

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override System.Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wrapping constructor for edit text views that were inflated from XML and then looked
			/// up from managed code.
			/// </summary>
			protected LorvozaMontserratMediumEditTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{

			}

			[Register(".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe LorvozaMontserratMediumEditTextView(Context p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string signature = "(Landroid/content/Context;)V";
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}

			/// <summary>
			/// Inflation constructor. With a null p1, Java receives a null AttributeSet.
			/// </summary>
			[Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
			public unsafe LorvozaMontserratMediumEditTextView(Context p0, IAttributeSet p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
				JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}

			[Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
			public unsafe LorvozaMontserratMediumEditTextView(Context p0, IAttributeSet p1, int p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
				// Three slots, one for each parameter in the signature. The slot count has to
				// cover every parameter, or the JNI call would read values that were never set.
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
				args[2] = new JniArgumentValue(p2);
				JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}

		}

	}

	/// <summary>
	/// This class is used for creating the Montserrat-semiBold views that are used in the app.
	/// 
	/// </summary>
	[Register("com/dalrivel/belvadex/bfgutils/lorvozaViewUtils/lorvozaMontserratSemiBoldViews", DoNotGenerateAcw = true)]
	public class LorvozaMontserratSemiBoldViews : Java.Lang.Object
	{
		/// <summary>
		/// Static metadata for the SemiBold holder, which groups a button and a text view.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/dalrivel/belvadex/bfgutils/lorvozaViewUtils/lorvozaMontserratSemiBoldViews", typeof(LorvozaMontserratSemiBoldViews));

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance of the SemiBold holder.
		/// </summary>
		protected LorvozaMontserratSemiBoldViews(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{

		}

		/// <summary>
		/// No-argument constructor of the holder, using the same start, adopt and finish order as
		/// the other holders.
		/// </summary>
		[Register(".ctor", "()V", "")]
		public unsafe LorvozaMontserratSemiBoldViews() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string signature = "()V";
			JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
			SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(signature, this, null);
		}

		/// <summary>
		/// This is a button class that extends off of the Button class.
		/// </summary>
		[Register("com/dalrivel/belvadex/bfgutils/lorvozaViewUtils/lorvozaMontserratSemiBoldViews$lorvozaMontserratSemiBoldButton", DoNotGenerateAcw = true)]
		public class LorvozaMontserratSemiBoldButton : AppCompatButton
		{
			/// <summary>
			/// Metadata for the SemiBold button, a peer over AppCompatButton. Like each view class
			/// here, it adds no view behavior of its own, so clicks and drawing come from the base
			/// view and the Java class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers("com/dalrivel/belvadex/bfgutils/lorvozaViewUtils/lorvozaMontserratSemiBoldViews$lorvozaMontserratSemiBoldButton", typeof(LorvozaMontserratSemiBoldButton));

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override System.Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wrapping constructor for a Java button that reaches managed code before any managed
			/// peer exists.
			/// </summary>
			protected LorvozaMontserratSemiBoldButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{

			}

			/// <summary>
			/// Creates the button from code with only a Context.
			/// </summary>
			[Register(".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe LorvozaMontserratSemiBoldButton(Context p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string signature = "(Landroid/content/Context;)V";
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}

			/// <summary>
			/// Inflation constructor for the button. p1 carries the XML attributes, and null
			/// becomes a null Java reference.
			/// </summary>
			[Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
			public unsafe LorvozaMontserratSemiBoldButton(Context p0, IAttributeSet p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
				JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}

			/// <summary>
			/// Three-argument button constructor. p2 is passed as the JNI int that the signature
			/// declares.
			/// </summary>
			[Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
			public unsafe LorvozaMontserratSemiBoldButton(Context p0, IAttributeSet p1, int p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Creation is skipped when a Java-side construction has already bound this managed
				// object to its Java instance.
				if (Handle != IntPtr.Zero)
					return;

				const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
				args[2] = new JniArgumentValue(p2);
				JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}
		}

		/// <summary>
		/// This is a textview class that extends off of the TextView class.
		/// </summary>
		[Register("com/dalrivel/belvadex/bfgutils/lorvozaViewUtils/lorvozaMontserratSemiBoldViews$lorvozaMontserratSemiBoldTextView", DoNotGenerateAcw = true)]
		public class LorvozaMontserratSemiBoldTextView : AppCompatTextView
		{
			/// <summary>
			/// Metadata for the SemiBold text view, built from the outer SemiBold name plus a
			/// dollar sign and the inner name.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers("com/dalrivel/belvadex/bfgutils/lorvozaViewUtils/lorvozaMontserratSemiBoldViews$lorvozaMontserratSemiBoldTextView", typeof(LorvozaMontserratSemiBoldTextView));

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override System.Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java SemiBold text view, as happens when one inflated from XML is
			/// first retrieved in managed code.
			/// </summary>
			protected LorvozaMontserratSemiBoldTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{

			}

			/// <summary>
			/// Context-only constructor: a single argument slot, then the three creation steps in
			/// their fixed order.
			/// </summary>
			[Register(".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe LorvozaMontserratSemiBoldTextView(Context p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string signature = "(Landroid/content/Context;)V";
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}

			/// <summary>
			/// Inflation constructor taking Context and attributes in the order the signature
			/// string declares.
			/// </summary>
			[Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
			public unsafe LorvozaMontserratSemiBoldTextView(Context p0, IAttributeSet p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
				JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}

			/// <summary>
			/// Three-argument constructor. Its signature, the three slots and the final Finish call
			/// must all describe the same Java constructor.
			/// </summary>
			[Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
			public unsafe LorvozaMontserratSemiBoldTextView(Context p0, IAttributeSet p1, int p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
				args[2] = new JniArgumentValue(p2);
				JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}
		}

	}

}
