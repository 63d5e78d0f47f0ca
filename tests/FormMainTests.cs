/*
 * Checks that FormMain, once shown, displays its expected window title, heading and description,
 * and gives focus to the folder-select button.
 */
using System.Windows.Forms;
using Xunit;

// Mono の Windows Forms は複数のスレッドから同時に使えないので、テストは順に実行する。
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace 連合会取り込み_第三期対応 {
    public class FormMainTests {
        [Fact]
        public void 起動するとタイトルと説明を表示しフォルダ選択にフォーカスする() {
            using (var form = new FormMain()) {
                form.Show();
                // Processes the pending load and activation messages so that focus and texts are
                // settled before they are checked.
                Application.DoEvents();

                Assert.Equal("連合会取り込み変換ソフト（マルチマーカー６用）", form.Text);
                Assert.Equal("連合会取り込み変換ソフト", form.Controls["lblTitle"].Text);
                Assert.Equal("連合会ファイルを第3期対応の提出フォーマットに変換します。", form.Controls["lblDesc"].Text);
                Assert.Same(form.Controls["btnフォルダ選択"], form.ActiveControl);
            }
        }
    }
}
