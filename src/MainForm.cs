/*
 * Captures a screen rectangle to JPEG and posts it with a fixed text through TweetSharp. A post
 * can start from the PrintScreen key, from a button, or from a schedule driven by the Stopwatch
 * sw. The constructor restores a saved OAuth token or starts a PIN sign-in in the embedded
 * browser. MainForm_Load copies saved settings into the controls, and m_close_Click writes them
 * back. The designer timer t_main has no interval set, so it ticks at the WinForms default of 100
 * ms and runs the clock, the schedule, the post banner, key polling and menu auto-close. Shared
 * flags (menu, timer_stop, twwnd, tweet_now, auto_mode, auto_only) decide which of these run, and
 * image() must come before tweetnow(), which uploads whatever filePath names.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using TweetSharp;

using Hammock.Authentication.OAuth;

using System.Collections.Generic;

using System.IO;
using System.Resources;
using System.Xml.Serialization;


using System.Text.RegularExpressions;
using System.Net;

using System.Globalization;
using System.Media;
using System.Diagnostics;

namespace MyProgress
{
    public partial class MainForm : Form
    {
        [DllImport("USER32.dll")]
        private static extern void SetCursorPos(int X, int Y);
        //指定された座標にマウスカーソルを移動させる

        [DllImport("USER32.dll")]
        private static extern void mouse_event(int dwFlags, int dx, int dy, int cButtons, int dwExtraInfo);

        /// <summary>
        /// Polled for every virtual key code in t_main_Tick; the low bit of the result marks a
        /// press since the previous call.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int GetAsyncKeyState(int vKey);


        /// <summary>
        /// Used together with ReleaseCapture to turn a left-button press on the clock label into a
        /// window drag.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        private static extern bool ReleaseCapture();

        //ウィンドウ移動
        private const int WM_NCLBUTTONDOWN = 0xA1;
        /// <summary>
        /// Sending WM_NCLBUTTONDOWN with HT_CAPTION makes Windows treat the press as a title-bar
        /// press, so its own move loop drags this borderless form.
        /// </summary>
        private const int HT_CAPTION = 0x2;

        // Twitter認証 認証キー取得
        public TwitterService service = new TwitterService();
        /// <summary>
        /// Obtained only while no account is stored; g4_web_DocumentCompleted exchanges it,
        /// together with the PIN, for an access token.
        /// </summary>
        public OAuthRequestToken requestToken;
        /// <summary>
        /// Filled from the saved token and secret when the account flag is set at start-up.
        /// </summary>
        private OAuthAccessToken access = new OAuthAccessToken();
        /// <summary>
        /// The seven-character PIN cut out of the authorization page.
        /// </summary>
        private string verifier;
        /// <summary>
        /// sec, min and hour hold the two-digit stopwatch parts written by counttimer and parsed
        /// back by next_capture, so counttimer must have run before next_capture; timechk keeps the
        /// minute stamp of the last scheduled capture.
        /// </summary>
        private string sec, min, hour, timechk;
        /// <summary>
        /// Text-element view of a string, so lengths count user-perceived characters rather than
        /// UTF-16 units.
        /// </summary>
        private StringInfo twstr = new StringInfo();

        /// <summary>
        /// Text to post; when empty, tweetnow falls back to the fixed text in g1_teikei and clears
        /// it again after a post attempt.
        /// </summary>
        public string sendtweet = "";

        /// <summary>
        /// The single elapsed-time base: the schedule, the elapsed-minutes suffix, the saved file
        /// names and both timer displays all read it.
        /// </summary>
        public Stopwatch sw = new Stopwatch();
        /// <summary>
        /// Scratch value in t_main_Tick, first the capture period and then the tweet period, both
        /// in minutes.
        /// </summary>
        private int settime;
        /// <summary>
        /// Ticks counted since a successful post; it drives the banner blink and its end at 40
        /// ticks.
        /// </summary>
        private int count;

        /// <summary>
        /// The file tweetnow uploads; image() points it at capture.jpg, or at a timestamped copy
        /// during scheduled runs.
        /// </summary>
        private string filePath = "capture.jpg";

        /// <summary>
        /// Reused for every post; Status and Images are overwritten each time.
        /// </summary>
        private SendTweetWithMediaOptions opt = new SendTweetWithMediaOptions();

        /// <summary>
        /// Capture rectangle, parsed from the four text boxes on every image() call.
        /// </summary>
        private int cap_x, cap_y, cap_xsize, cap_ysize;
        /// <summary>
        /// active mirrors g1_active; not_file marks a missing capture file for one tweetnow call;
        /// auto_only is true only while t_main_Tick runs the schedule, so image() and tweetnow()
        /// can tell scheduled work from manual work.
        /// </summary>
        private bool active, not_file,auto_only;
        /// <summary>
        /// twwnd is true while the confirm window is open, menu while the panel is shown,
        /// pointselect once the region picker is opened, timer_stop during the right-click pause,
        /// and tweet_now during the post banner.
        /// </summary>
        public bool twwnd, menu, auto_mode, pointselect, timer_stop, tweet_now;

        /// <summary>
        /// The current player; PlaySound disposes the old one through StopSound before creating the
        /// next.
        /// </summary>
        SoundPlayer player;

        public MainForm()
        {
            // Must run first, since every later step touches controls.
            InitializeComponent();

         
            //設定バージョンが違う時にUpgradeをかける
            if (Properties.Settings.Default.accountchk != true) {            //これが偽の時、Upgrade　アプリケーションでの優先
                // Runs only while the account flag is not true, so values brought in by Upgrade
                // can still set the flag before the check below.
                Properties.Settings.Default.Upgrade();
            }


            //認証キーを入力して、サービスを開始
            service = new TwitterService("YOUR_CONSUMER_KEY", "YOUR_CONSUMER_SECRET");
            //認証済みのアカウントか？
            if (Properties.Settings.Default.accountchk == true) //これが偽の時、ここは通らない
            {
                // Token and secret were saved by g4_web_DocumentCompleted when the account was
                // first authorized.
                access.Token = Properties.Settings.Default.token;
                access.TokenSecret = Properties.Settings.Default.secret;

                // From here on every service call is signed with the stored account, so tw_user
                // can read the profile.
                service.AuthenticateWith(access.Token, access.TokenSecret);
                // ツイッターアカウント取得
                tw_user();
            }
            else
            {
                // The sign-in panel covers the whole form until authorization succeeds.
                groupBox4.Visible = true;
                requestToken = service.GetRequestToken();
                // No request token (network down): the sign-in panel stays empty until the next start.
                if (requestToken != null)
                {
                    // Loading this page in g4_web lets the user approve the app; the PIN page that
                    // follows fires DocumentCompleted.
                    Uri uri = service.GetAuthorizationUri(requestToken);
                    g4_web.Url = uri;
                }
            }
        }

        //////
        //認証
        //////
        private void g4_web_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // DocumentCompleted fires for every page the browser loads, so only a page containing
            // a code element is handled.
            string html = g4_web.DocumentText;

            if (html.IndexOf("<code>", StringComparison.OrdinalIgnoreCase) > 0)
            {
                g4_web.Visible = false;
                g4_l2.Visible = true;

                int codeIndex = html.IndexOf("<code>", StringComparison.OrdinalIgnoreCase);
                // Takes 13 characters starting at the tag and drops the 6-character "<code>"
                // prefix, leaving 7; for example "<code>1234567" becomes "1234567".
                verifier = html.Substring(codeIndex, 13);
                verifier = verifier.Remove(0, 6);

                // A local that shadows the field; it holds the newly issued token pair.
                OAuthAccessToken access = service.GetAccessToken(requestToken, verifier);
                service.AuthenticateWith(access.Token, access.TokenSecret);

                Properties.Settings.Default.token = access.Token;
                Properties.Settings.Default.secret = access.TokenSecret;

                //認証済みフラグを立てる
                Properties.Settings.Default.accountchk = true;
                // Saving the flag together with the tokens makes the next start take the
                // stored-account branch of the constructor.
                Properties.Settings.Default.Save();

                groupBox4.Visible = false;

                MessageBox.Show("認証が完了しました。");
                //アカウント情報の取得
                tw_user();
            }
        }


        private void g4_quit_Click(object sender, EventArgs e)
        {
      
            this.Close();

        }
        private void MainForm_Load(object sender, EventArgs e)
        {
             
            // Applies the saved topmost choice before the check box is restored below.
            this.TopMost = Properties.Settings.Default.TopMost;

            active = Properties.Settings.Default.Activechk;

            DateTime day = DateTime.Now;
            m_time.Text = day.ToString("HH:mm:ss");

            // Saved values are applied only once an account is stored; otherwise the designer
            // defaults stay.
            if (Properties.Settings.Default.accountchk)
            {
                g1_x1.Text = Properties.Settings.Default.Xpos;
                g1_y1.Text = Properties.Settings.Default.Ypos;
                g1_x2.Text = Properties.Settings.Default.Xsize;
                g1_y2.Text = Properties.Settings.Default.Ysize;
                g1_teikei.Text = Properties.Settings.Default.Teikei;

                g1_top.Checked = Properties.Settings.Default.TopMost;
                // Checked and CheckState are both restored; for these two-state boxes they carry
                // the same value.
                g1_top.CheckState = Properties.Settings.Default.TopMost_;

                g1_check.Checked = Properties.Settings.Default.TweetChk;
                g1_check.CheckState = Properties.Settings.Default.TweetChk_;

                g1_sound.Checked = Properties.Settings.Default.TweetSound;
                g1_sound.CheckState = Properties.Settings.Default.TweetSound_;

                g2_timeTw.Checked = Properties.Settings.Default.TweetTime;
                g2_timeTw.CheckState = Properties.Settings.Default.TweetTime_;

                // The saved value must lie within the designer range of 5 to 60, or NumericUpDown
                // throws.
                Cap_cnt.Value = Properties.Settings.Default.Settime;

                g1_active.Checked = Properties.Settings.Default.Activechk;
                g1_active.CheckState = Properties.Settings.Default.Activechk_;

                // The designer range here is 0 to 10, where 0 means capture only.
                Tw_cnt.Value = Properties.Settings.Default.Twcnt;

                Stop_timerchk.Checked = Properties.Settings.Default.Stop_timechk;
                Stop_timerchk.CheckState = Properties.Settings.Default.Stop_timechk_;

                tweet_Tag.Checked = Properties.Settings.Default.TweetTag;
                tweet_Tag.CheckState = Properties.Settings.Default.TweetTag_;
            }

            // Same text as Auto_ValueChanged; with 10 minutes and 1 capture it reads capture every
            // 10 and tweet every 10, and 60 / 10 gives 6 tweets per hour.
            Auto_t.Text = "【 " + (int)Cap_cnt.Value + " 分 】ごとに画面をキャプチャし";

            if ((int)Tw_cnt.Value > 0)
            {
                Auto_t.Text += "\n【 " + (int)Cap_cnt.Value * (int)Tw_cnt.Value + " 分 】ごとに保存した画像を";
                if (g2_timeTw.Checked)
                {
                    Auto_t.Text += "\n定型文に経過時間を添えてツイートします";
                }
                else
                {
                    Auto_t.Text += "\n定型文と一緒にツイートします";
                }
                // Integer division: 15 minutes × 2 captures gives 30, so 60 / 30 = 2; any product
                // above 60 shows 0.
                Auto_t.Text += "\n\n※1時間に" + 60 / ((int)Cap_cnt.Value * (int)Tw_cnt.Value) + "回のペースでツイートします";
            }
            else
            {
                // Continues the first sentence, since the capture line above ends without a verb
                // ending.
                Auto_t.Text += "ますが\nツイートは一切行いません\n\n※キャプチャした画像は撮影時刻の\nファイル名で保存されています";
            }
        }

        /// <summary>
        /// Toggles the menu panel; while the pause from a right click is active, clicks do nothing.
        /// </summary>
        private void b_main_Click(object sender, EventArgs e)
        {
            if (menu && !timer_stop)
            {
                if (auto_mode && Stop_timerchk.Checked)
                {
                    // With pause-on-menu on, closing the menu resumes the stopwatch that opening
                    // it stopped.
                    sw.Start();
                    // Recomputes the planned times, because wall-clock time moved on while the
                    // stopwatch was stopped.
                    next_capture();
                }
                menu = false;
                m_main.Text = "ここをクリックでメニューを表示";
                //ウィンドウ最小化
                m_panel.Visible = false;
            }
            else if (!menu && !timer_stop)
            {
                if (auto_mode && Stop_timerchk.Checked)
                {
                    // Stopping here keeps the schedule from firing while settings are being
                    // edited.
                    sw.Stop();
                }
                menu = true;
                m_main.Text = "メニューを閉じる";
                m_panel.Visible = true;
            }
        }

        //
        //終了チェック
        //
        private void m_close_Click(object sender, EventArgs e)
        {

            // Settings are saved only when the user confirms; the close button otherwise does
            // nothing.
            DialogResult result = MessageBox.Show(
                "終了しますか？",
                "進捗ほーこく",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);
            //何が選択されたか調べる
            if (result == DialogResult.Yes)
            { 
                // Stores every control value that MainForm_Load restores; the tokens and account
                // flag are left untouched.
                Properties.Settings.Default.Xpos = g1_x1.Text;
                Properties.Settings.Default.Ypos = g1_y1.Text;
                Properties.Settings.Default.Xsize = g1_x2.Text;
                Properties.Settings.Default.Ysize = g1_y2.Text;
                Properties.Settings.Default.Teikei = g1_teikei.Text;

                Properties.Settings.Default.TopMost = g1_top.Checked;
                Properties.Settings.Default.TopMost_ = g1_top.CheckState;

                Properties.Settings.Default.TweetChk = g1_check.Checked;
                Properties.Settings.Default.TweetChk_ = g1_check.CheckState;

                Properties.Settings.Default.TweetSound = g1_sound.Checked;
                Properties.Settings.Default.TweetSound_ = g1_sound.CheckState;

                Properties.Settings.Default.TweetTime = g2_timeTw.Checked;
                Properties.Settings.Default.TweetTime_ = g2_timeTw.CheckState;

                Properties.Settings.Default.Settime = Cap_cnt.Value;

                Properties.Settings.Default.Activechk = g1_active.Checked;
                Properties.Settings.Default.Activechk_ = g1_active.CheckState;

                Properties.Settings.Default.Twcnt = Tw_cnt.Value;

                Properties.Settings.Default.Stop_timechk = Stop_timerchk.Checked;
                Properties.Settings.Default.Stop_timechk_ = Stop_timerchk.CheckState;

                Properties.Settings.Default.TweetTag = tweet_Tag.Checked;
                Properties.Settings.Default.TweetTag_ = tweet_Tag.CheckState;

                Properties.Settings.Default.Save();
                // Save runs before Close, so the values persist even though the form is torn down.
                this.Close();
            }
        }

        private void m_min_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }


        private void m_time_MouseDown(object sender, MouseEventArgs e)
        {


            // Only the left button drags; the right button is handled on release by
            // m_time_MouseUp.
            if (e.Button == MouseButtons.Left)
            {
                // マウスのキャプチャを解除
                ReleaseCapture();

                // タイトルバー上でドラッグされたことにする
                SendMessage(
                    this.Handle,
                    WM_NCLBUTTONDOWN,
                    (IntPtr)HT_CAPTION,
                    IntPtr.Zero);
            }
        }
        /// <summary>
        /// Right click toggles a full pause: the stopwatch, the hotkey and the menu are all frozen
        /// until the next right click.
        /// </summary>
        private void m_time_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (timer_stop)
                {
                    timer_stop = false;
                    //停止前に開いていたウィンドウの動作再開
                    if (auto_mode)
                    {
                        // The stopwatch resumes only in auto mode, since it is only started when
                        // auto mode is on.
                        sw.Start();
                        next_capture();
                    }
                    //ウィンドウのキャプションを戻す
                    m_main.Text = "ここをクリックでメニューを表示";

                    //色変える
                    m_time.BackColor = Color.RoyalBlue;
                    m_main.FlatAppearance.BorderColor = Color.RoyalBlue;
                    m_close.FlatAppearance.BorderColor = Color.RoyalBlue;
                    m_min.FlatAppearance.BorderColor = Color.RoyalBlue;

                    m_main.FlatAppearance.MouseDownBackColor = Color.CornflowerBlue;
                    m_close.FlatAppearance.MouseDownBackColor = Color.CornflowerBlue;
                    m_min.FlatAppearance.MouseDownBackColor = Color.CornflowerBlue;

                }
                else
                {
                    // Clears the confirm-window flag and re-enables the menu button; the confirm
                    // window itself is not closed here.
                    if (twwnd)
                    {
                        twwnd = false;
                        m_main.Enabled = true;
                    }
                    if (menu)
                    {
                        menu = false;
                        m_panel.Visible = false;
                    }
                    // Entering the pause also closes the menu and stops the stopwatch whatever
                    // mode is active.
                    timer_stop = true;
                    sw.Stop();
                    //ウィンドウのキャプションを変える
                    m_main.Text = "- 機能停止中 -";

                    //色変える
                    m_time.BackColor = Color.Crimson;
                    m_main.FlatAppearance.BorderColor = Color.Crimson;
                    m_close.FlatAppearance.BorderColor = Color.Crimson;
                    m_min.FlatAppearance.BorderColor = Color.Crimson;

                    m_main.FlatAppearance.MouseDownBackColor = Color.PaleVioletRed;
                    m_close.FlatAppearance.MouseDownBackColor = Color.PaleVioletRed;
                    m_min.FlatAppearance.MouseDownBackColor = Color.PaleVioletRed;
                }
            }
        }
        //
        //タイマー
        //
        private void t_main_Tick(object sender, EventArgs e)
        {
            //時間表示処理
            counttimer();

            //オートモード時
            if (auto_mode && sw.ElapsedMilliseconds > 5000 && !tweet_now)
            {
                // The schedule runs only after 5 s of elapsed time and only when no banner is
                // showing and the menu is closed or pause-on-menu is off.
                if (!menu || !Stop_timerchk.Checked) //メニューを開いてない、もしくはStop_timerchkがfalseならば
                {
                    // Marks the calls below as scheduled, so image() writes a timestamped copy and
                    // tweetnow() skips its own copy.
                    auto_only = true;
                    // The capture test below is true when elapsed seconds mod the period equals 1;
                    // with 10 minutes the period is 600 s, so it matches at 601, 1201 and so on.
                    // At about 10 ticks per second that second matches several times, and the
                    // timechk minute check lets only the first one capture.
                    settime = (int)Cap_cnt.Value;
                    //ディスプレイ・キャプチャ
                    if (((sw.ElapsedMilliseconds / 1000) % (settime * 60) - 1) == 0)
                    {
                        DateTime day = DateTime.Now;
                        //同じ時刻でのキャプチャ防止
                        if (timechk != day.ToString("yyyyMMdd-HHmm"))
                        {
                            // The capture runs before the tweet check, so when both periods meet
                            // in the same second the new image is the one posted.
                            image();
                            //次回予定時間表示
                            next_capture();
                        }
                    }
                    //ツイート
                    settime = (int)Tw_cnt.Value * (int)Cap_cnt.Value;
                    // settime > 0 skips posting when Tw_cnt is 0; with 10 minutes × 2 it posts at
                    // elapsed second 1201, 2401 and so on. A successful post sets tweet_now, which
                    // blocks further schedule checks in that second.
                    if (settime > 0 && ((sw.ElapsedMilliseconds / 1000) % (settime * 60) - 1) == 0)
                    {
                        tweetnow();
                    }
                    auto_only = false;
                }
            }

            //ツイート後の表示処理
            if (tweet_now)
            {
                // The banner shows for 40 ticks, about 4 s; at counts 5, 10 and 15 the text is
                // blanked for one tick, so it blinks three times.
                m_main.Text = "画像をツイートしました";
                //時間で待機
                count++;
                if (count % 5 == 0 && count < 16)
                {
                    m_main.Text = "";
                }

                if (count >= 40)
                {
                    // The end of the banner is what re-enables the buttons that tweetnow disabled.
                    m_main.Text = "ここをクリックでメニューを表示";
                    count = 0;
                    tweet_now = false;
                    m_main.Enabled = true;
                    m_close.Enabled = true;
                    m_min.Enabled = true;
                }
            }
            //ホットキー
            if (!tweet_now && !timer_stop)
            {
                // Every virtual key is polled, but only the PrintScreen key (VK_SNAPSHOT)
                // acts. The low bit of GetAsyncKeyState reports a press since the last call, so
                // one key press triggers once.
                for (int i = 1; i <= 256; i++)
                {
                    // Every key is read, even though only PrintScreen acts, so the press bits of
                    // all keys are consumed on each tick.
                    int ret = GetAsyncKeyState(i);

                    // PrintScreen is ignored while the menu or the confirm window is open.
                    if ((ret & 1) != 0 && i == (int)Keys.PrintScreen && !tweet_now && !menu && !twwnd)
                    {
                        //PrintScreenキー押された
                        if (g1_check.Checked)
                        {
                            // With confirmation on, tweet() captures and opens TweetForm;
                            // otherwise the capture is posted at once.
                            tweet();
                        }
                        else
                        {
                            image();
                            tweetnow();
                        }
                    }
                }
            }

            //アプリがアクティブじゃない場合
            if (Form.ActiveForm != this && menu && g1_active.Checked == true && active && !pointselect)
            {
                //オートモードの場合
                // While the confirm window is open the stopwatch stays paused; that window
                // resumes it when it closes.
                if (auto_mode && !twwnd)
                {
                    // On losing focus the menu closes as if the menu button were clicked; the
                    // picker flag and the confirm window keep it from doing so.
                    sw.Start();
                    next_capture();
                }
                menu = false;
                m_main.Text = "ここをクリックでメニューを表示";
                //ウィンドウ最小化
                m_panel.Visible = false;
            }
        }

        //
        //表示処理
        //
        private void counttimer()
        {
            // From elapsed milliseconds: 3 725 000 ms is 3725 s, giving 01:02:05; hours are not
            // wrapped, so they grow past 24.
            sec = string.Format("{0:D2}", sw.ElapsedMilliseconds / 1000 % 60);
            min = string.Format("{0:D2}", sw.ElapsedMilliseconds / 1000 % 3600 / 60);
            hour = string.Format("{0:D2}", sw.ElapsedMilliseconds / 1000 / 3600);

            g2_time.Text = hour + ":" + min + ":" + sec;

            if (g2_timer_mode.Checked)
            {
                m_time.Text = hour + ":" + min + ":" + sec;
            }
            else
            {
                //時間表示 アップデート
                DateTime day = DateTime.Now;
                m_time.Text = day.ToString("HH:mm:ss");
            }

            // While the stopwatch is paused for the menu, the planned times drift with the wall
            // clock, so they are recomputed every tick.
            if (auto_mode && Stop_timerchk.Checked && menu)
            {
                next_capture();
            }

        }
        //
        //ツイート処理
        //
        private void tweet()
        {
            //画像取得
            image();
            //ウィンドウ表示
            twwnd = true;

            // Paused while the confirm window is open, so the post and the schedule resume from
            // the same elapsed time.
            if (auto_mode)
            {
                sw.Stop();
            }

            // TweetForm gets a reference to this form and the fixed text as its starting text.
            TweetForm frm2 = new TweetForm();
            frm2.frm1 = this;
            frm2.twText.Text = g1_teikei.Text;

            frm2.Show();
        }

        //
        //ツイート
        //
        public void tweetnow()
        {
            #region 旧ソースのためのおまじない
            //ボタン類の動作をとめる
            m_main.Enabled = false;
            // Buttons stay disabled until the banner ends or the post fails.
            m_close.Enabled = false;
            m_min.Enabled = false;

            if (sendtweet == "")
            {
                sendtweet = g1_teikei.Text;
            }

            // Carriage returns are dropped so the count matches the one shown by
            // Teikei_TextChanged.
            sendtweet = sendtweet.Replace("\r", "");


            twstr = new StringInfo(sendtweet);
            // Counts text elements; anything past 100 is cut before the elapsed time and tag are
            // appended.
            int twlength = twstr.LengthInTextElements;
            if (twlength > 100)
            {
                sendtweet = twstr.SubstringByTextElements(0, 100);
            }
            #endregion

            if (g2_timeTw.Checked && auto_mode)
            {
                // With 1 530 000 ms elapsed this appends " 25分経過".
                sendtweet = sendtweet + " " + (sw.ElapsedMilliseconds / 1000 / 60) + "分経過";
            }

            //タグを付ける
            if (tweet_Tag.Checked)
            {
                sendtweet += " #進捗ほーこく";
            }
            // This open only checks that the file exists; only FileNotFoundException is caught.
            try
            {
                //画像ファイルを開く
                FileStream fs = File.OpenRead(filePath);
                fs.Close();
            }
            catch (FileNotFoundException err)
            {
                MessageBox.Show("ツイートに失敗しました。\n\n" + err.Message);
                //ファイルが見つからない時は以下を通さない
                not_file = true;
            }

            if (not_file != true)
            {
                // Opened again for upload and closed as soon as the send call returns.
                FileStream fs2 = new FileStream(filePath, FileMode.Open);


                opt.Status = sendtweet;
                opt.Images = new Dictionary<string, Stream>()
                    {
                        { "image", fs2 }
                    };
                // A blocking network call on the UI thread; the form does not redraw until it
                // returns.
                service.SendTweetWithMedia(opt);
                fs2.Close();


                if (service.Response.StatusCode == HttpStatusCode.OK)
                {
                    //音の再生
                    if (g1_sound.Checked)
                    { 
                        PlaySound("tweet.wav");
                    }

                    // Manual posts copy capture.jpg to a timestamped file here, because image()
                    // writes its own timestamped copy only for scheduled runs.
                    if (!auto_only)     //手動ツイートの場合のみ
                    {
                        //ツイートしたファイル名の変更
                        DateTime now = DateTime.Now;

                        if (auto_mode && g2_timeTw.Checked)
                        {
                            //ファイル名を変更する
                            File.Copy("capture.jpg", now.ToString("yyyyMMdd-HHmmss") + "_" + (sw.ElapsedMilliseconds / 1000 / 60) + "分経過.jpg");     
                        }
                        else
                        {
                            File.Copy("capture.jpg", now.ToString("yyyyMMdd-HHmmss") + ".jpg");
                        }
                    }
                    // Starts the banner in t_main_Tick, which later re-enables the buttons.
                    tweet_now = true;

                }
                else
                {
                    // Matches only a body holding exactly one error object with a code and
                    // message; other bodies show no dialog, but the buttons below are still
                    // re-enabled.
                    Match match = Regex.Match(service.Response.Response, @"^\{""errors"":\[\{""code"":([0-9]+),""message"":""([^""]+)""\}\]\}$");

                    if (match.Success)
                    {
                        string errorHeader = "ツイートに失敗しました。\n\nエラーコード：" + match.Groups[1].Value + "\nエラーメッセージ：\n";
                        switch (match.Groups[1].Value)
                        {
                            case "34":
                                MessageBox.Show(errorHeader + "指定されたAPIが存在しません。\nアドレスが間違っている可能性があります。");
                                break;
                            case "67":
                                MessageBox.Show(errorHeader + "Twitterのシステムが落ちている\n可能性があります。");
                                break;
                            case "68":
                                MessageBox.Show(errorHeader + "API1.0が呼び出されました。\nAPI1.1を使用して下さい。");
                                break;
                            case "88":
                                MessageBox.Show(errorHeader + "APIの利用回数制限に達しました。\nしばらく時間を置いて下さい。");
                                break;
                            case "89":
                                MessageBox.Show(errorHeader + "認証に問題があるようです。\n期限切れになっていないか確認して下さい。");
                                break;
                            case "93":
                                MessageBox.Show(errorHeader + "ダイレクトメッセージが許可されていません。");
                                break;
                            case "99":
                                MessageBox.Show(errorHeader + "認証に失敗しているようです。\n認証し直してみて下さい。");
                                break;
                            case "130":
                                MessageBox.Show(errorHeader + "Twitterのシステムが混雑しています。\nしばらく時間を置いてみて下さい。");
                                break;
                            case "131":
                                MessageBox.Show(errorHeader + "Twitterのサーバー側のエラーです。\nしばらく時間を置いてみて下さい。");
                                break;
                            case "135":
                                MessageBox.Show(errorHeader + "認証に失敗しているようです。\n認証し直してみて下さい。");
                                break;
                            case "150":
                                MessageBox.Show(errorHeader + "ダイレクトメッセージの送信に失敗しました。\n文章を変えてみて下さい。");
                                break;
                            case "185":
                                MessageBox.Show(errorHeader + "1日のツイート数制限に達しました。\nしばらく時間を置いて下さい。");
                                break;
                            case "186":
                                MessageBox.Show(errorHeader + "文字数上限の140文字を超えています。\n文章を修正して送信し直して下さい。");
                                break;
                            case "187":
                                MessageBox.Show(errorHeader + "間近のツイートと同じ文章を送ろうとしています。\n文章を修正して送信し直して下さい。");
                                break;
                            case "188":
                                MessageBox.Show(errorHeader + "ツイートに含まれるリンクが原因です。\n不正サイトとして登録されている可能性があります。");
                                break;
                            case "189":
                                MessageBox.Show(errorHeader + "原因不明です。\n改めて送信し直してみて下さい。");
                                break;
                            case "190":
                                MessageBox.Show(errorHeader + "urlを含む文字数が140文字を超えています。\nurl込みで140文字以内になるようにして下さい。");
                                break;
                            case "191":
                                MessageBox.Show(errorHeader + "画像アップロード数の制限に達しました。\nしばらく時間を置いて下さい。");
                                break;
                            case "215":
                                MessageBox.Show(errorHeader + "認証に失敗しました。改めて認証を行ってみて下さい。");
                                break;
                            case "220":
                                MessageBox.Show(errorHeader + "許可されていないAPIが呼び出されました。");
                                break;
                            default:
                                // For codes without a local message, the message text returned by
                                // the server is shown.
                                MessageBox.Show(errorHeader + match.Groups[2].Value);
                                break;
                        }
                    }



                    //メニューボタンの有効化
                    m_main.Text = "ここをクリックでメニューを表示";
                    m_main.Enabled = true;
                    m_close.Enabled = true;
                    m_min.Enabled = true;
                }
                // Cleared after every attempt that had a file, so the next call falls back to the
                // fixed text again.
                sendtweet = "";
                not_file = false;
            }
            else
            {
                //メニューボタンの有効化
                m_main.Text = "ここをクリックでメニューを表示";
                m_main.Enabled = true;
                m_close.Enabled = true;
                m_min.Enabled = true;
                not_file = false;
            }
        }

        //
        // 画像取得
        //
        private void image()
        {
            // Empty fields fall back to a region of 800×600 at 0,0. The KeyPress handlers allow
            // only digits and Backspace, so int.Parse sees digit strings, at most 5 long.
            if (g1_x1.Text == "")
            {
                // Empty fields fall back to a region of 800×600 at 0,0, the same defaults
                // g1_xy1_Click uses.
                g1_x1.Text = "0";
            }
            if (g1_y1.Text == "")
            {
                g1_y1.Text = "0";
            }
            if (g1_x2.Text == "")
            {
                g1_x2.Text = "800";
            }
            if (g1_y2.Text == "")
            {
                g1_y2.Text = "600";
            }

            cap_x = int.Parse(g1_x1.Text);
            cap_xsize = int.Parse(g1_x2.Text);
            cap_y = int.Parse(g1_y1.Text);
            cap_ysize = int.Parse(g1_y2.Text);

            //Bitmapを作成
            Bitmap bmp = new Bitmap(cap_xsize, cap_ysize);
            //Graphicsを作成
            Graphics g = Graphics.FromImage(bmp);
            //画面の左上から、画面左上から(0、0)の位置に、Bitmapの大きさの分だけコピーする
            g.CopyFromScreen(new Point(cap_x, cap_y), new Point(0, 0), bmp.Size);
            // Reset on each call, so a timestamped path from an earlier scheduled run is not
            // reused.
            filePath = "capture.jpg";

            bmp.Save(filePath, System.Drawing.Imaging.ImageFormat.Jpeg);
            // Scheduled captures also keep a copy named by time, with the elapsed minutes when
            // that option is on.
            if (auto_only) //オートの場合のみ
            {
                //タイムスタンプ
                DateTime day = DateTime.Now;
                // Minute stamp compared in t_main_Tick, so only one scheduled capture happens per
                // wall-clock minute.
                timechk = day.ToString("yyyyMMdd-HHmm");
                if (g2_timeTw.Checked)
                {
                    filePath = day.ToString("yyyyMMdd-HHmmss") + "_" + (sw.ElapsedMilliseconds / 1000 / 60) + "分経過.jpg"; 
                }
                else
                {
                    filePath = day.ToString("yyyyMMdd-HHmmss") + ".jpg";
                }

                bmp.Save(filePath, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            // The Graphics and Bitmap hold GDI handles, so both are disposed after every capture.
            g.Dispose();
            bmp.Dispose();
        }

        private void g1_tweet_Click(object sender, EventArgs e)
        {
            //ツイート
            tweet();
        }

        /// <summary>
        /// Resumes the stopwatch and closes the menu, then posts the file already named by filePath
        /// without taking a new capture.
        /// </summary>
        private void g3_b1_Click(object sender, EventArgs e)
        {
            if (auto_mode)
            {
                sw.Start();
                next_capture();
            }
            menu = false;
            m_panel.Visible = false;
            //即ツイ
            tweetnow();
        }
        //キャプチャ範囲の選択
        private void g1_xy1_Click(object sender, EventArgs e)
        {
            // Set before the picker opens; while it is true the focus-loss check in t_main_Tick
            // leaves the menu open.
            pointselect = true;
            //空白の時
            if (g1_x1.Text == "")
            {
                g1_x1.Text = "0";
            }
            if (g1_y1.Text == "")
            {
                g1_y1.Text = "0";
            }
            if (g1_x2.Text == "")
            {
                g1_x2.Text = "800";
            }
            if (g1_y2.Text == "")
            {
                g1_y2.Text = "600";
            }
            //座標取得
            SubForm frm2 = new SubForm();
            frm2.frm1 = this;
            //座標取得範囲を表示
            frm2.Location = new Point(int.Parse(g1_x1.Text) - 8, int.Parse(g1_y1.Text) - 8);
            frm2.Width = int.Parse(g1_x2.Text) + 16;
            frm2.Height = int.Parse(g1_y2.Text) + 16;

            frm2.Show();
        }

        private void g1_top_CheckedChanged(object sender, EventArgs e)
        {
            //常に最前面に表示
            if (g1_top.Checked)
            {
                TopMost = true;
            }
            else
            {
                TopMost = false;
            }
        }

        private void g1_active_Check(object sender, EventArgs e)
        {
            if (g1_active.Checked)
            {
                active = true;
            }
            else
            {
                active = false;
            }
        }

        /// <summary>
        /// Plays tweet.wav from the working directory when present, otherwise the embedded
        /// resource; Play does not block.
        /// </summary>
        private void PlaySound(string waveFile)
        {
            if (player != null)
                StopSound();
            if (System.IO.File.Exists(waveFile) == true)
            {
                player = new System.Media.SoundPlayer(waveFile);    //新たに音声を再生
            }
            else
            {
                player = new System.Media.SoundPlayer(Properties.Resources.tweet);    //wavファイルの再生
            }
            player.Play();
        }

        private void StopSound()
        {
            if (player != null)
            {
                player.Stop();
                player.Dispose();
                player = null;
            }
        }



        /// <summary>
        /// Typed characters other than digits and Backspace are swallowed; the same filter guards
        /// all four region boxes.
        /// </summary>
        private void g1_x1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || '9' < e.KeyChar) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void g1_y1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || '9' < e.KeyChar) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void g1_x2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || '9' < e.KeyChar) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void g1_y2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || '9' < e.KeyChar) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checking the box pauses the stopwatch at once, because the box sits on the open menu.
        /// </summary>
        private void Stop_timerchk_CheckedChanged(object sender, EventArgs e)
        {
            if (auto_mode)
            {
                if (Stop_timerchk.Checked)
                {
                    sw.Stop();
                }
                else
                {
                    sw.Start();
                    next_capture();
                }
            }
        }

        /// <summary>
        /// Starts or stops the schedule; when pause-on-menu is on, starting leaves the stopwatch
        /// stopped, and closing the menu starts it.
        /// </summary>
        private void start_auto_Click(object sender, EventArgs e)
        {
            //レコード開始
            if (auto_mode)
            {
                auto_mode = false;
                sw.Stop();
                Auto_start.Text = "オートキャプチャ - 停止中";
                Auto_start.ForeColor = Color.Empty;
            }
            else
            {
                auto_mode = true;
                if (!Stop_timerchk.Checked)
                {
                    sw.Start();
                }
                Auto_start.Text = "オートキャプチャ - 動作中";
                Auto_start.ForeColor = Color.Red;
                next_capture();
            }
        }

        /// <summary>
        /// Zeroes the elapsed time; it keeps running only in auto mode with pause-on-menu off,
        /// otherwise the planned times show placeholders.
        /// </summary>
        private void t_reset_Click(object sender, EventArgs e)
        {
            //リセットボタン
            if (!Stop_timerchk.Checked && auto_mode)
            {
                sw.Reset();
                sw.Start();
                next_capture();
            }
            else
            {
                sw.Reset();
                next_time.Text = "次回　キャプチャ予定　　　 **:**:**\n　　　　　ツイート予定　　　 **:**:**";
            }
        }

        /// <summary>
        /// With 105 text elements the 5 past the limit are shown; with 115 the 10 after position
        /// 100 are cut to 9 plus "～"; at exactly 110 all 10 are shown.
        /// </summary>
        private void Teikei_TextChanged(object sender, EventArgs e)
        {
            twstr = new StringInfo(g1_teikei.Text);
            // Each CR is subtracted, so a line break counts once, matching the CR-free text
            // tweetnow posts.
            int twlength = twstr.LengthInTextElements - CountChar(g1_teikei.Text, '\r');

            if (twlength > 100)
            {
                string cut;
                if (twlength < 110)
                {
                    cut = new StringInfo(g1_teikei.Text.Replace("\r", "")).SubstringByTextElements(100, twlength - 100);
                }
                else
                {
                    cut = new StringInfo(g1_teikei.Text.Replace("\r", "")).SubstringByTextElements(100, 10);
                }

                if (twlength > 110)
                {
                    cut = new StringInfo(cut).SubstringByTextElements(0, 9) + "～";
                }

                g1_strcnt.ForeColor = Color.Red;
                g1_strcnt.Text = twlength + "/100 文字";
                g1_strcnt_.Text = "入力可能な文字数を超えているため、投稿時に\n「 " + cut + " 」部分が切り取られます";                  
            }
            else
            {
                g1_strcnt.ForeColor = Color.Empty;
                g1_strcnt.Text = twlength + "/100 文字";
                g1_strcnt_.Text = "";
            }
        }

        /// <summary>
        /// Rebuilds the summary exactly as MainForm_Load does and, in auto mode, refreshes the
        /// planned times for the new periods.
        /// </summary>
        private void Auto_ValueChanged(object sender, EventArgs e)
        {
            Auto_t.Text = "【 " + (int)Cap_cnt.Value + " 分 】ごとに画面をキャプチャし";

            if ((int)Tw_cnt.Value > 0)
            {
                Auto_t.Text += "\n【 " + (int)Cap_cnt.Value * (int)Tw_cnt.Value + " 分 】ごとに保存した画像を";
                if (g2_timeTw.Checked)
                {
                    Auto_t.Text += "\n定型文に経過時間を添えてツイートします";
                }
                else
                {
                    Auto_t.Text += "\n定型文と一緒にツイートします";
                }
                Auto_t.Text += "\n\n※1時間に" + 60 / ((int)Cap_cnt.Value * (int)Tw_cnt.Value) + "回のペースでツイートします";
            }
            else
            {
                Auto_t.Text += "ますが\nツイートは一切行いません\n\n※キャプチャした画像は撮影時刻の\nファイル名で保存されています";
            }

            if (auto_mode)
            {
                next_capture();
            }
        }

        private void Tw_url_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the profile address with the shell's default handler.
            System.Diagnostics.Process.Start(Tw_url.Text);
        }

        private void tw_user()
        {
            // One signed request for the authorized account's profile.
            TwitterUser user = service.GetUserProfile(new GetUserProfileOptions());
            // No profile (token revoked, network down): the account labels keep their placeholders,
            // and the program still starts, so the reset can be reached.
            if (user == null)
            {
                return;
            }
            Tw_AcName.Text = "@" + user.ScreenName;
            Tw_PrName.Text = user.Name;
            Tw_url.Text = "https://twitter.com/" + user.ScreenName;
            Account_image.SizeMode = PictureBoxSizeMode.Zoom;
            // PictureBox loads the avatar from this URL on its own.
            Account_image.ImageLocation = user.ProfileImageUrl;
        }

        /// <summary>
        /// Counts by removal: "a\r\nb\r\n" with '\r' gives 6 − 4 = 2.
        /// </summary>
        public static int CountChar(string s, char c)
        {
            return s.Length - s.Replace(c.ToString(), "").Length;
        }

        private void conf_reset_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(
                "設定を初期化しますか？\n\nTwitterアカウントの情報も削除されます。",
                "進捗ほーこく",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);
            //何が選択されたか調べる
            if (result == DialogResult.Yes)
            {
                // Reset clears the account flag too, so after Restart the constructor shows the
                // sign-in panel again.
                Properties.Settings.Default.Reset();
                Properties.Settings.Default.Save();
                Application.Restart();
            }
        }

        /// <summary>
        /// Wall-clock seconds since midnight plus one, plus the seconds left in the current period;
        /// with a 600 s period, 250 s elapsed and a clock of 12:00:00, it gives 43201 + 600 − 250 =
        /// 43551, shown as 12:05:51.
        /// </summary>
        private void next_capture()
        {
            DateTime day = DateTime.Now;

            int savetime = int.Parse(day.ToString("HH")) * 3600 + int.Parse(day.ToString("mm")) * 60 + int.Parse(day.ToString("ss")) + 1;
            // Elapsed stopwatch seconds rebuilt from the strings counttimer last wrote.
            int currenttime = int.Parse(hour) * 3600 + int.Parse(min) * 60 + int.Parse(day.ToString(sec));


            //余りの把握
            int nexttime = (savetime + (int)Cap_cnt.Value * 60 - (currenttime % ((int)Cap_cnt.Value * 60))) % 86400;
            int tweetspan = (int)Cap_cnt.Value * (int)Tw_cnt.Value * 60;
            string tweetplan = "**:**:**";
            // A tweet count of 0 gives a span of 0, so the tweet line keeps the placeholder.
            if (tweetspan > 0)
            {
                int tweettime = (savetime + tweetspan - (currenttime % tweetspan)) % 86400;
                tweetplan = string.Format("{0:00}", tweettime / 3600) + ":" + string.Format("{0:00}", (tweettime % 3600 / 60)) + ":" + string.Format("{0:00}", tweettime % 60);
            }
            next_time.Text = "次回　キャプチャ予定　　　 " + string.Format("{0:00}", nexttime / 3600) + ":" + string.Format("{0:00}", (nexttime % 3600 / 60)) + ":" + string.Format("{0:00}", nexttime % 60) + "\n　　　　　ツイート予定　　　 " + tweetplan;
        }

    }
}
