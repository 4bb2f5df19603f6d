// Stand-in for Xamarin.Essentials.MainThread: only the members SetApp calls.
using System;
using System.Threading;

namespace Xamarin.Essentials
{
    public static class MainThread
    {
        /// <summary>
        /// Posts the action to the main thread's context (kept by Platform.Init), else to the
        /// caller's context; with neither, the action runs at once on the calling thread.
        /// </summary>
        public static void BeginInvokeOnMainThread(Action action)
        {
            var context = Platform.MainContext ?? SynchronizationContext.Current;

            if (context == null)
            {
                action();
                return;
            }

            context.Post(_ => action(), null);
        }
    }
}
