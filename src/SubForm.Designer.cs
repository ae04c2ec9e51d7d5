namespace MyProgress
{
    partial class SubForm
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
            this.s_area = new System.Windows.Forms.Panel();
            this.s_ok = new System.Windows.Forms.Button();
            this.s_area.SuspendLayout();
            this.SuspendLayout();
            // 
            // s_area
            // 
            this.s_area.BackColor = System.Drawing.Color.Magenta;
            this.s_area.Controls.Add(this.s_ok);
            this.s_area.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.s_area.Dock = System.Windows.Forms.DockStyle.Fill;
            this.s_area.Name = "s_area";
            this.s_area.TabIndex = 0;
            this.s_area.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s_area_MouseDown);
            // 
            // s_ok
            // 
            this.s_ok.BackColor = System.Drawing.Color.White;
            this.s_ok.Cursor = System.Windows.Forms.Cursors.Default;
            this.s_ok.Location = new System.Drawing.Point(0, 0);
            this.s_ok.Name = "s_ok";
            this.s_ok.Size = new System.Drawing.Size(120, 23);
            this.s_ok.TabIndex = 0;
            this.s_ok.Text = "この範囲に決定";
            this.s_ok.UseVisualStyleBackColor = false;
            this.s_ok.Click += new System.EventHandler(this.s_ok_Click);
            // 
            // SubForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Red;
            this.ClientSize = new System.Drawing.Size(816, 616);
            this.Controls.Add(this.s_area);
            this.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SubForm";
            this.Padding = new System.Windows.Forms.Padding(8);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "キャプチャ範囲の選択";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Magenta;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SubForm_FormClosed);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SubForm_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SubForm_MouseMove);
            this.s_area.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel s_area;
        private System.Windows.Forms.Button s_ok;
    }
}
