namespace 連合会取り込み_第三期対応 {
    partial class FormMain {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.ucHelp1 = new mm50toolbox.ucHelp();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblDesc = new System.Windows.Forms.Label();
            this.lblフォルダ選択 = new System.Windows.Forms.Label();
            this.txtフォルダ選択 = new System.Windows.Forms.TextBox();
            this.btnフォルダ選択 = new System.Windows.Forms.Button();
            this.btn変換 = new System.Windows.Forms.Button();
            this.fbdフォルダ選択 = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // ucHelp1
            // 
            this.ucHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucHelp1.BackColor = System.Drawing.Color.Transparent;
            this.ucHelp1.Location = new System.Drawing.Point(415, 3);
            this.ucHelp1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucHelp1.mmHelpPath = ".";
            this.ucHelp1.mmTitle = "HelpFileName.pdf";
            this.ucHelp1.Name = "ucHelp1";
            this.ucHelp1.Size = new System.Drawing.Size(48, 48);
            this.ucHelp1.TabIndex = 83;
            this.ucHelp1.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Meiryo UI", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(5, 3);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(176, 41);
            this.lblTitle.TabIndex = 100;
            this.lblTitle.Text = "（タイトル）";
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Location = new System.Drawing.Point(17, 45);
            this.lblDesc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(53, 19);
            this.lblDesc.TabIndex = 101;
            this.lblDesc.Text = "(説明)";
            // 
            // lblフォルダ選択
            // 
            this.lblフォルダ選択.AutoSize = true;
            this.lblフォルダ選択.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblフォルダ選択.Location = new System.Drawing.Point(17, 90);
            this.lblフォルダ選択.Name = "lblフォルダ選択";
            this.lblフォルダ選択.Size = new System.Drawing.Size(282, 17);
            this.lblフォルダ選択.TabIndex = 104;
            this.lblフォルダ選択.Text = "連合会ファイルが入っているフォルダを選択して下さい。";
            // 
            // txtフォルダ選択
            // 
            this.txtフォルダ選択.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtフォルダ選択.Location = new System.Drawing.Point(1, 110);
            this.txtフォルダ選択.Multiline = true;
            this.txtフォルダ選択.Name = "txtフォルダ選択";
            this.txtフォルダ選択.Size = new System.Drawing.Size(462, 60);
            this.txtフォルダ選択.TabIndex = 2;
            // 
            // btnフォルダ選択
            // 
            this.btnフォルダ選択.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnフォルダ選択.Location = new System.Drawing.Point(365, 171);
            this.btnフォルダ選択.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnフォルダ選択.Name = "btnフォルダ選択";
            this.btnフォルダ選択.Size = new System.Drawing.Size(96, 40);
            this.btnフォルダ選択.TabIndex = 0;
            this.btnフォルダ選択.Text = "フォルダ選択";
            this.btnフォルダ選択.UseVisualStyleBackColor = true;
            this.btnフォルダ選択.Click += new System.EventHandler(this.btnフォルダ選択_Click);
            // 
            // btn変換
            // 
            this.btn変換.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn変換.Location = new System.Drawing.Point(365, 220);
            this.btn変換.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn変換.Name = "btn変換";
            this.btn変換.Size = new System.Drawing.Size(96, 40);
            this.btn変換.TabIndex = 1;
            this.btn変換.Text = "変換";
            this.btn変換.UseVisualStyleBackColor = true;
            this.btn変換.Click += new System.EventHandler(this.btn変換_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 262);
            this.Controls.Add(this.btn変換);
            this.Controls.Add(this.btnフォルダ選択);
            this.Controls.Add(this.lblフォルダ選択);
            this.Controls.Add(this.txtフォルダ選択);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.ucHelp1);
            this.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FormMain";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private mm50toolbox.ucHelp ucHelp1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.Label lblフォルダ選択;
        private System.Windows.Forms.TextBox txtフォルダ選択;
        private System.Windows.Forms.Button btnフォルダ選択;
        private System.Windows.Forms.Button btn変換;
        private System.Windows.Forms.FolderBrowserDialog fbdフォルダ選択;
    }
}
