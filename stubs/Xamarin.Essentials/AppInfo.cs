// Stand-in for Xamarin.Essentials.AppInfo: only the members SetApp calls.
using System.Reflection;

namespace Xamarin.Essentials
{
    /// <summary>
    /// Name and version of the running app, taken from the app head's assembly (the activity handed
    /// to Platform.Init), else from the start assembly, else from the assembly asking.
    /// </summary>
    public static class AppInfo
    {
        public static string Name => AppAssembly(Assembly.GetCallingAssembly()).GetName().Name;

        /// <summary>Major.Minor.Build of the assembly version, e.g. "1.0.0".</summary>
        public static string VersionString => AppAssembly(Assembly.GetCallingAssembly()).GetName().Version.ToString(3);

        /// <summary>The revision part of the assembly version, e.g. "0".</summary>
        public static string BuildString => AppAssembly(Assembly.GetCallingAssembly()).GetName().Version.Revision.ToString();

        private static Assembly AppAssembly(Assembly caller) => Platform.AppAssembly ?? Assembly.GetEntryAssembly() ?? caller;
    }
}
