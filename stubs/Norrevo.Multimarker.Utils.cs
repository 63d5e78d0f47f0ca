// Stand-in for the maker's Norrevo.Multimarker.Utils library, which can't be had: only the members that src/ calls.
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Norrevo.Multimarker.Utils {
    public static class mm50DllUtils {
        /// <summary>The calling program's AssemblyTitle.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string myAppTitle() {
            return Assembly.GetCallingAssembly().GetCustomAttribute<AssemblyTitleAttribute>()?.Title ?? string.Empty;
        }

        /// <summary>The calling program's AssemblyDescription.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string myAppDescription() {
            return Assembly.GetCallingAssembly().GetCustomAttribute<AssemblyDescriptionAttribute>()?.Description ?? string.Empty;
        }
    }
}
