using Android.Runtime;

namespace Android.Support.V4.Widget {
}
