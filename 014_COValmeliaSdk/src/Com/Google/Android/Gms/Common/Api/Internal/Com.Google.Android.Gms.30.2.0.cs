using Android.Runtime;
using Com.Google.Android.Gms.Common.Api;
using Com.Google.Android.Gms.Common.Api.Internal;

namespace Com.Google.Android.Gms.Common.Api.Internal {
}
