// Stand-in for Xamarin.Essentials.Platform: only the members SetApp calls.
using System.Reflection;
using System.Threading;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        /// <summary>The context of the thread that called Init (the activity's main thread).</summary>
        internal static SynchronizationContext MainContext { get; private set; }

        /// <summary>The assembly of the activity handed to Init: the app head, read by AppInfo.</summary>
        internal static Assembly AppAssembly { get; private set; }

        /// <summary>
        /// Called from the activity's OnCreate on the main thread. Keeps the main thread's context
        /// for MainThread and the activity's assembly for AppInfo; the saved state is not needed.
        /// </summary>
        public static void Init(object activity, object bundle)
        {
            MainContext = SynchronizationContext.Current;
            AppAssembly = activity?.GetType().Assembly;
        }
    }
}
