/*
 * Starts the Windows Forms program with visual styles and runs FormMain as its main window.
 */
using System;
using System.Windows.Forms;

namespace 連合会取り込み_第三期対応 {
    static class Program {
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
