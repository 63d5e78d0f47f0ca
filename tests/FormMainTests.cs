using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace 連合会取り込み_第三期対応 {
    public class FormMainTests {
        [Fact]
        public void 起動するとタイトルと説明を表示しフォルダ選択にフォーカスする() {
            using (var form = new FormMain()) {
                form.Show();
                Application.DoEvents();

                Assert.Equal("連合会取り込み変換ソフト（マルチマーカー６用）", form.Text);
                Assert.Equal("連合会取り込み変換ソフト", form.Controls["lblTitle"].Text);
                Assert.Equal("連合会ファイルを第3期対応の提出フォーマットに変換します。", form.Controls["lblDesc"].Text);
                Assert.Same(form.Controls["btnフォルダ選択"], form.ActiveControl);
            }
        }

        [Fact]
        public void 変換中にもう一度押しても出力は壊れない() {
            var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            try {
                File.WriteAllLines(Path.Combine(folder, "a.csv"), new[] { "1,FKAC131,薬局", "2", "3" }, Encoding.GetEncoding("Shift_JIS"));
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

                    button.PerformClick();

                    Assert.Equal(new[] { "1,FKAC131,薬局", "2", "3" },
                        File.ReadAllLines(Path.Combine(folder, "変換した連合会ファイル", "a.csv"), Encoding.UTF8));
                }
            } finally {
                Directory.Delete(folder, true);
            }
        }
    }
}
