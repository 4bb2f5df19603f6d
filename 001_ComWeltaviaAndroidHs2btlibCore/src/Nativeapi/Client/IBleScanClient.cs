using Android.Runtime;

namespace Com.Weltavia.Android.Hs2btlib.Core.Nativeapi.Client {
}
