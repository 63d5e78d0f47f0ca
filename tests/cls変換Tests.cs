/*
 * Runs the converter on Shift_JIS CSV files in a fresh temporary folder and checks the UTF-8 files
 * it writes to the 変換した連合会ファイル subfolder. Each test builds records with 項目 and 行, writes them with
 * 入力, runs 変換 and compares whole outputs read by 出力. The cases cover cutting records to a fixed
 * field count per record type, dropping records that hold the third-period codes, clearing the
 * previous output, and a second button click during a conversion.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace 連合会取り込み_第三期対応 {
    public class cls変換Tests : IDisposable {
        private const string 第三期コード = "3F077000002391901";
        private const string 第三期コード2 = "9N807000000000011";
        /// <summary>
        /// Each test class instance gets its own random folder, and xUnit makes one instance per
        /// test, so tests never share files; Dispose removes the folder with everything in it.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public cls変換Tests() {
            Directory.CreateDirectory(folder);
        }

        public void Dispose() {
            Directory.Delete(folder, true);
        }

        private void 入力(string name, params string[] lines) {
            File.WriteAllLines(Path.Combine(folder, name), lines, Encoding.GetEncoding("Shift_JIS"));
        }

        private string[] 出力(string name) {
            return File.ReadAllLines(Path.Combine(folder, "変換した連合会ファイル", name), Encoding.UTF8);
        }

        // FormMain.doInit と同じく作成・初期化し、btn変換_Click と同じく実行する。
        private void 変換() {
            var cls変換 = new cls変換();
            cls変換.doInit();
            cls変換.doExec(folder);
        }

        // 項目 0..count-1 を "f0", "f1", ... とし、index の項目を value にしたレコード。
        private static string[] 項目(int count, params (int index, string value)[] values) {
            // For example, 項目(3, (1, "x")) gives f0, x, f2; an index at or past count throws.
            var fld = Enumerable.Range(0, count).Select(i => "f" + i).ToArray();
            foreach (var (index, value) in values) {
                fld[index] = value;
            }
            return fld;
        }

        private static string 行(string[] fld) {
            return string.Join(",", fld);
        }

        [Fact]
        public void FKAC131は42項目にカットする() {
            var data = 項目(50, (3, "山田　太郎"));
            var summary = 項目(50, (0, "12"), (11, ""));
            入力("FKAC131.csv", "1,FKAC131,薬局", 行(data), 行(summary), "3");

            変換();

            Assert.Equal(new[] { "1,FKAC131,薬局", 行(data.Take(42).ToArray()), "12", "3" }, 出力("FKAC131.csv"));
        }

        [Theory]
        [InlineData("FKAC163")]
        [InlineData("FKAC164")]
        public void FKAC163と164は第三期コードのレコードを削除し件数を減らす(string type) {
            var kept = 項目(10, (2, "鈴木"));
            var dropped = 項目(10, (5, 第三期コード));
            var droppedTwice = 項目(10, (4, 第三期コード), (6, 第三期コード2));
            var summary = 項目(10, (0, "20"), (8, ""));
            入力("a.csv", "1," + type, 行(kept), 行(dropped), "10", 行(droppedTwice), 行(summary));

            変換();

            Assert.Equal(new[] { "1," + type, 行(kept), "9", "18" }, 出力("a.csv"));
        }

        [Theory]
        [InlineData("TKAB051")]
        [InlineData("TKAB052")]
        [InlineData("TKAB061")]
        [InlineData("TKAB062")]
        public void TKABは107項目にカットする(string type) {
            var data = 項目(120, (20, "調剤"));
            var summary = 項目(120, (0, "7"), (17, ""));
            入力("b.csv", "1," + type, 行(data), 行(summary), "2");

            変換();

            Assert.Equal(new[] { "1," + type, 行(data.Take(107).ToArray()), "7", "2" }, 出力("b.csv"));
        }

        [Fact]
        public void フォルダのcsvを変換し前回の出力を消す() {
            Directory.CreateDirectory(Path.Combine(folder, "変換した連合会ファイル"));
            File.WriteAllText(Path.Combine(folder, "変換した連合会ファイル", "前回.csv"), "old");
            // The unknown record type FKAC999 keeps only its first line, the lines with a stray
            // quote in bad.csv are dropped, and note.txt is not converted.
            入力("other.csv", "1,FKAC999,その他", "2,x", "3");
            入力("bad.csv", "\"a\"b,c", "1,FKAC131,x", "\"d\"e,f", "9");
            入力("note.txt", "1,FKAC131,x");

            変換();

            Assert.Equal(new[] { "1,FKAC999,その他" }, 出力("other.csv"));
            Assert.Equal(new[] { "1,FKAC131,x", "9" }, 出力("bad.csv"));
            Assert.Equal(new[] { "bad.csv", "other.csv" },
                Directory.GetFiles(Path.Combine(folder, "変換した連合会ファイル")).Select(Path.GetFileName).OrderBy(n => n));
        }

        [Fact]
        public void 変換中にもう一度押しても出力は壊れない() {
            入力("a.csv", "1,FKAC131,薬局", "2", "3");
            using (var form = new FormMain())
            using (var timer = new Timer { Interval = 100 }) {
                form.Show();
                form.Controls["txtフォルダ選択"].Text = folder;
                var button = (Button)form.Controls["btn変換"];
                // 完了のメッセージボックスを閉じる。
                timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f != form).ToList().ForEach(f => f.Close());
                timer.Start();
                // 変換中の Application.DoEvents で二度目のクリックになる。
                form.BeginInvoke((Action)button.PerformClick);

                // BeginInvoke above queues a second click that runs inside this conversion's
                // message pumping; the output must still match a single conversion.
                button.PerformClick();

                Assert.Equal(new[] { "1,FKAC131,薬局", "2", "3" }, 出力("a.csv"));
            }
        }
    }
}
