// Stand-in for the maker's mm50simple library, which can't be had: only the members that src/ calls.
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace mm50simple {
    public static class 実行環境 {
        /// <summary>The calling program's own (associated) icon.</summary>
        public static Icon AppIcon {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Icon.ExtractAssociatedIcon(Assembly.GetCallingAssembly().Location); }
        }

        public static class 色設定 {
            private static readonly Color[] テーマ色 = {
                Color.White, Color.FromArgb(230, 240, 250), Color.FromArgb(235, 245, 235), Color.FromArgb(250, 240, 230)
            };

            /// <summary>A color of the theme palette, picked by index.</summary>
            public static Color rz20テーマ色(int index) {
                return テーマ色[index % テーマ色.Length];
            }
        }
    }
}
