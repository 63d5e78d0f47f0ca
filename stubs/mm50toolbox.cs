// Stand-in for the maker's mm50toolbox library, which can't be had: only the members that src/ calls.
// No help document ships, so the control only holds what the form sets.
using System.Windows.Forms;

namespace mm50toolbox {
    public class ucHelp : UserControl {
        public string mmTitle { get; set; }
        public string mmHelpPath { get; set; }
    }
}
