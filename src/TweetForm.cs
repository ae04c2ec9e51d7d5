/*
 * Asks the user to confirm a tweet. Loading disables MainForm's menu button. Sending copies the
 * text to MainForm, clears twwnd, closes the menu, restarts sw in auto mode and calls tweetnow.
 * frm1 must be set before the form is shown, since Load uses it.
 */
using System;
using System.Windows.Forms;

namespace MyProgress
{
    // 手動ツイート / PrintScreen時の確認ウィンドウ
    public partial class TweetForm : Form
    {
        public MainForm frm1;

        public TweetForm()
        {
            InitializeComponent();
        }

        private void TweetForm_Load(object sender, EventArgs e)
        {
            //確認中はメニューボタンを止める
            frm1.m_main.Enabled = false;
        }

        private void t_send_Click(object sender, EventArgs e)
        {
            frm1.sendtweet = twText.Text;
            // Cleared before Close so FormClosed skips its cancel branch and sw isn't started
            // twice.
            frm1.twwnd = false;
            //メニューを閉じる
            frm1.menu = false;
            frm1.m_panel.Visible = false;
            if (frm1.auto_mode)
            {
                frm1.sw.Start();
            }
            frm1.tweetnow();
            this.Close();
        }

        private void t_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TweetForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // twwnd is already false after sending, or when MainForm's right-click stop closed
            // this window; only a cancel resumes the work here.
            if (frm1.twwnd)
            {
                frm1.twwnd = false;
                frm1.m_main.Enabled = true;
                if (frm1.auto_mode)
                {
                    frm1.sw.Start();
                }
            }
        }

        /// <summary>
        /// The designer enables this timer at its default 100 ms interval, so the dialog closes
        /// within about that long after twwnd is cleared elsewhere.
        /// </summary>
        private void t_watch_Tick(object sender, EventArgs e)
        {
            //機能停止で確認が取り消された
            if (!frm1.twwnd)
            {
                this.Close();
            }
        }
    }
}
