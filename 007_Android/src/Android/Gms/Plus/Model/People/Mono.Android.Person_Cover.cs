/*
 * Binds three related Java types to .NET interfaces: Person$Cover and its nested CoverInfo and
 * CoverPhoto. IPersonCover returns the other two through getCoverInfo and getCoverPhoto, whose JNI
 * signatures name the nested Java classes, so a caller reaches the offsets and photo size through
 * a cover object. Each interface names its own invoker in its RegisterAttribute and connectors.
 * Every one of them inherits IFreezable, IDisposable and IJavaObject, so the returned sub-objects
 * are themselves disposable, Java-backed objects.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Plus.Model.People {
	[global::Android.Runtime.RegisterAttribute("com/google/android/gms/plus/model/people/Person$Cover", "", "Android.Gms.Plus.Model.People.IPersonCoverInvoker")]
	public interface IPersonCover : global::Android.Gms.Common.Data.IFreezable, global::System.IDisposable, global::Android.Runtime.IJavaObject {
		/// <summary>
		/// The signature ()Lcom/google/android/gms/plus/model/people/Person$Cover$CoverInfo;
		/// returns the nested Java class, which this binding presents as IPersonCoverCoverInfo. The
		/// two $ separators mark two levels of nesting.
		/// </summary>
		IPersonCoverCoverInfo CoverInfo {
            [global::Android.Runtime.Register("getCoverInfo", "()Lcom/google/android/gms/plus/model/people/Person$Cover$CoverInfo;", "GetGetCoverInfoHandler:Android.Gms.Plus.Model.People.IPersonCoverInvoker, google-play-services_lib")]
            get;
        }

		/// <summary>
		/// The return type here must stay IPersonCoverCoverPhoto to match the JNI signature's
		/// Person$Cover$CoverPhoto. Pointing it at IPersonImage would disagree with the registered
		/// Java type.
		/// </summary>
		IPersonCoverCoverPhoto CoverPhoto {
            [global::Android.Runtime.Register("getCoverPhoto", "()Lcom/google/android/gms/plus/model/people/Person$Cover$CoverPhoto;", "GetGetCoverPhotoHandler:Android.Gms.Plus.Model.People.IPersonCoverInvoker, google-play-services_lib")]
            get;
        }

		bool HasCoverInfo {
            [global::Android.Runtime.Register("hasCoverInfo", "()Z", "GetHasCoverInfoHandler:Android.Gms.Plus.Model.People.IPersonCoverInvoker, google-play-services_lib")]
            get;
        }

		bool HasCoverPhoto {
            [global::Android.Runtime.Register("hasCoverPhoto", "()Z", "GetHasCoverPhotoHandler:Android.Gms.Plus.Model.People.IPersonCoverInvoker, google-play-services_lib")]
            get;
        }

		bool HasLayout {
            [global::Android.Runtime.Register("hasLayout", "()Z", "GetHasLayoutHandler:Android.Gms.Plus.Model.People.IPersonCoverInvoker, google-play-services_lib")]
            get;
        }

		/// <summary>
		/// Layout is a Java int code, and its values are neither defined nor checked in this
		/// interface.
		/// </summary>
		int Layout {
            [global::Android.Runtime.Register("getLayout", "()I", "GetGetLayoutHandler:Android.Gms.Plus.Model.People.IPersonCoverInvoker, google-play-services_lib")]
            get;
        }

	} // Android.Gms.Plus.Model.People.IPersonCover

	/// <summary>
	/// The registered path ends in Cover$CoverInfo, so on the Java side this type is nested inside
	/// Cover. The C# interface still sits at namespace level with a flattened name.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/gms/plus/model/people/Person$Cover$CoverInfo", "", "Android.Gms.Plus.Model.People.IPersonCoverCoverInfoInvoker")]
	public interface IPersonCoverCoverInfo : global::Android.Gms.Common.Data.IFreezable, global::System.IDisposable, global::Android.Runtime.IJavaObject {
		 bool HasLeftImageOffset {
            [global::Android.Runtime.Register("hasLeftImageOffset", "()Z", "GetHasLeftImageOffsetHandler:Android.Gms.Plus.Model.People.IPersonCoverCoverInfoInvoker, google-play-services_lib")]
            get;
        }

		 bool HasTopImageOffset {
            [global::Android.Runtime.Register("hasTopImageOffset", "()Z", "GetHasTopImageOffsetHandler:Android.Gms.Plus.Model.People.IPersonCoverCoverInfoInvoker, google-play-services_lib")]
            get;
        }

		 /// <summary>
		 /// LeftImageOffset and TopImageOffset are plain ints from ()I, and this code fixes neither
		 /// their units nor their sign.
		 /// </summary>
		 int LeftImageOffset {
            [global::Android.Runtime.Register("getLeftImageOffset", "()I", "GetGetLeftImageOffsetHandler:Android.Gms.Plus.Model.People.IPersonCoverCoverInfoInvoker, google-play-services_lib")]
            get;
        }

		 int TopImageOffset {
            [global::Android.Runtime.Register("getTopImageOffset", "()I", "GetGetTopImageOffsetHandler:Android.Gms.Plus.Model.People.IPersonCoverCoverInfoInvoker, google-play-services_lib")]
            get;
        }

	} // Android.Gms.Plus.Model.People.IPersonCoverCoverInfo

	/// <summary>
	/// Registered as Person$Cover$CoverPhoto with its own invoker. It is separate from IPersonImage
	/// even though both declare HasUrl and Url with the same Java names.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/gms/plus/model/people/Person$Cover$CoverPhoto", "", "Android.Gms.Plus.Model.People.IPersonCoverCoverPhotoInvoker")]
	public interface IPersonCoverCoverPhoto : global::Android.Gms.Common.Data.IFreezable, global::System.IDisposable, global::Android.Runtime.IJavaObject {
		 bool HasHeight {
            [global::Android.Runtime.Register("hasHeight", "()Z", "GetHasHeightHandler:Android.Gms.Plus.Model.People.IPersonCoverCoverPhotoInvoker, google-play-services_lib")]
            get;
        }

		 bool HasUrl {
            [global::Android.Runtime.Register("hasUrl", "()Z", "GetHasUrlHandler:Android.Gms.Plus.Model.People.IPersonCoverCoverPhotoInvoker, google-play-services_lib")]
            get;
        }

		 bool HasWidth {
            [global::Android.Runtime.Register("hasWidth", "()Z", "GetHasWidthHandler:Android.Gms.Plus.Model.People.IPersonCoverCoverPhotoInvoker, google-play-services_lib")]
            get;
        }

		 /// <summary>
		 /// Height and Width come back as Java ints through ()I, independent of Url. Nothing here
		 /// relates them to the image at that address.
		 /// </summary>
		 int Height {
            [global::Android.Runtime.Register("getHeight", "()I", "GetGetHeightHandler:Android.Gms.Plus.Model.People.IPersonCoverCoverPhotoInvoker, google-play-services_lib")]
            get;
        }

		 string Url {
            [global::Android.Runtime.Register("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler:Android.Gms.Plus.Model.People.IPersonCoverCoverPhotoInvoker, google-play-services_lib")]
            get;
        }

		 int Width {
            [global::Android.Runtime.Register("getWidth", "()I", "GetGetWidthHandler:Android.Gms.Plus.Model.People.IPersonCoverCoverPhotoInvoker, google-play-services_lib")]
            get;
        }

	} // Android.Gms.Plus.Model.People.IPersonCoverCoverPhoto

}
