using System;
using System.Drawing;
using System.Windows.Forms;
using mm50simple;
using Norrevo.Multimarker.Utils;
using mm50toolbox;
using LibraryException;


// VisualBasicを参照しています
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.FileIO;

/*
かかりつけ医情報TBLのファイル仕様（第3期かかりつけ薬剤師対応版）P27.pdf
フォーマット４：連合会への提出フォーマットについて

仕様は
[FKAC131]：現物退会のため、項目をカットします。作成フラグ[42]
[FKAC163], [FKAC164]：レセプト毎の更新履歴。対象項目があればファイルから削除し、データを調整する。
[TKAB051], [TKAB052], [TKAB061], [TKAB062]：作成フラグ[107]
をカットします。

 */


namespace 連合会取り込み_第三期対応 {
    public partial class FormMain : Form {
        private cls変換 cls変換;
        private bool Finish_doInit = false;
        public FormMain() {
            InitializeComponent();
        }

        private void FormMain_Load(object sender, EventArgs e) {
            Finish_doInit = false;

            ucHelp1.mmTitle = "連合会取り込み変換ソフト";
            this.Icon = 実行環境.AppIcon;
            this.BackColor = 実行環境.色設定.rz20テーマ色(1);
            this.Text = mm50DllUtils.myAppTitle() + "（マルチマーカー６用）";
            lblTitle.Text = mm50DllUtils.myAppTitle();
            lblDesc.Text = mm50DllUtils.myAppDescription();
            StartPosition = FormStartPosition.CenterScreen;

            txtフォルダ選択.Text = string.Empty;

            // The converter is built during Load, so btn変換_Click relies on Load having succeeded.
            doInit();

            this.ActiveControl = btnフォルダ選択;
            Finish_doInit = true;
        }

        private void doInit() {
            string errMsg = string.Empty;
            try {
                // Any failure while creating the converter is shown to the user and then rethrown,
                // so loading does not carry on with a missing converter.
                cls変換 = new cls変換();
                cls変換.FormMain = this;
                cls変換.doInit();
            } catch (Exception exception) {
                errMsg = LibraryException.StaticException.BuilderExceptionMessage(exception, true);
                errMsg = string.Format("{0}エラーが発生しました。（{1}）", this.Text, errMsg);
                MessageBox.Show(this, errMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
        }

        private void btnフォルダ選択_Click(object sender, EventArgs e) {
            if (fbdフォルダ選択.ShowDialog(this) == DialogResult.OK) {
                txtフォルダ選択.Text = fbdフォルダ選択.SelectedPath;
            }
        }

        private void btn変換_Click(object sender, EventArgs e) {
            string errMsg = string.Empty;
            try {
                this.Cursor = Cursors.WaitCursor;

                bool inputOk = true;

                // Only an empty path is rejected here. A missing folder surfaces as an exception
                // from doExec and is shown in the catch block below.
                if (txtフォルダ選択.Text == string.Empty) {
                    errMsg = string.Format("{0}", lblフォルダ選択.Text);
                    inputOk = false;
                }

                if (!inputOk) {
                    MessageBox.Show(this, errMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // doExec runs on the UI thread. The form stays responsive only through the
                // Application.DoEvents calls inside the converter, so the button is disabled
                // until the run ends and cannot start a second run inside the first.
                btn変換.Enabled = false;
                cls変換.doExec(txtフォルダ選択.Text);
                errMsg = string.Format("{0}", "変換が完了しました。");
                MessageBox.Show(this, errMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

            } catch (Exception exception) {
                errMsg = LibraryException.StaticException.BuilderExceptionMessage(exception, true);
                errMsg = string.Format("{0}エラーが発生しました。（{1}）", this.Text, errMsg);
                MessageBox.Show(this, errMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            } finally {
                // The cursor is restored on every path, including the early return for empty input
                // and the error path, and so is the button.
                this.Cursor = Cursors.Default;
                btn変換.Enabled = true;
            }
        }
    }
}
