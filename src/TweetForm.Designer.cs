namespace MyProgress
{
    partial class TweetForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を破棄しない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.t_label = new System.Windows.Forms.Label();
            this.twText = new System.Windows.Forms.TextBox();
            this.t_send = new System.Windows.Forms.Button();
            this.t_cancel = new System.Windows.Forms.Button();
            this.t_watch = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // t_label
            // 
            this.t_label.AutoSize = true;
            this.t_label.Location = new System.Drawing.Point(12, 9);
            this.t_label.Name = "t_label";
            this.t_label.Size = new System.Drawing.Size(173, 12);
            this.t_label.TabIndex = 0;
            this.t_label.Text = "この内容で画像をツイートしますか？";
            // 
            // twText
            // 
            this.twText.Location = new System.Drawing.Point(12, 28);
            this.twText.MaxLength = 140;
            this.twText.Multiline = true;
            this.twText.Name = "twText";
            this.twText.Size = new System.Drawing.Size(260, 80);
            this.twText.TabIndex = 1;
            // 
            // t_send
            // 
            this.t_send.Location = new System.Drawing.Point(116, 116);
            this.t_send.Name = "t_send";
            this.t_send.Size = new System.Drawing.Size(75, 25);
            this.t_send.TabIndex = 2;
            this.t_send.Text = "ツイート";
            this.t_send.UseVisualStyleBackColor = true;
            this.t_send.Click += new System.EventHandler(this.t_send_Click);
            // 
            // t_cancel
            // 
            this.t_cancel.Location = new System.Drawing.Point(197, 116);
            this.t_cancel.Name = "t_cancel";
            this.t_cancel.Size = new System.Drawing.Size(75, 25);
            this.t_cancel.TabIndex = 3;
            this.t_cancel.Text = "キャンセル";
            this.t_cancel.UseVisualStyleBackColor = true;
            this.t_cancel.Click += new System.EventHandler(this.t_cancel_Click);
            // 
            // t_watch
            // 
            this.t_watch.Enabled = true;
            this.t_watch.Tick += new System.EventHandler(this.t_watch_Tick);
            // 
            // TweetForm
            // 
            this.AcceptButton = this.t_send;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.t_cancel;
            this.ClientSize = new System.Drawing.Size(284, 151);
            this.Controls.Add(this.t_label);
            this.Controls.Add(this.twText);
            this.Controls.Add(this.t_send);
            this.Controls.Add(this.t_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "TweetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ツイート内容の確認";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TweetForm_FormClosed);
            this.Load += new System.EventHandler(this.TweetForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label t_label;
        public System.Windows.Forms.TextBox twText;
        private System.Windows.Forms.Button t_send;
        private System.Windows.Forms.Button t_cancel;
        private System.Windows.Forms.Timer t_watch;
    }
}
