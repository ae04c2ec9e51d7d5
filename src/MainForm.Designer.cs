namespace MyProgress
{
    partial class MainForm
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
            this.m_time = new System.Windows.Forms.Label();
            this.m_main = new System.Windows.Forms.Button();
            this.m_close = new System.Windows.Forms.Button();
            this.g1_l2 = new System.Windows.Forms.Label();
            this.g1_sound = new System.Windows.Forms.CheckBox();
            this.g1_xyget = new System.Windows.Forms.Button();
            this.g1_tweetchk = new System.Windows.Forms.Button();
            this.g1_check = new System.Windows.Forms.CheckBox();
            this.g1_l6 = new System.Windows.Forms.Label();
            this.g1_teikei = new System.Windows.Forms.TextBox();
            this.g1_l1 = new System.Windows.Forms.Label();
            this.g1_lx2 = new System.Windows.Forms.Label();
            this.g1_x2 = new System.Windows.Forms.TextBox();
            this.g1_ly2 = new System.Windows.Forms.Label();
            this.g1_y2 = new System.Windows.Forms.TextBox();
            this.g1_ly1 = new System.Windows.Forms.Label();
            this.g1_lx1 = new System.Windows.Forms.Label();
            this.g1_x1 = new System.Windows.Forms.TextBox();
            this.g1_y1 = new System.Windows.Forms.TextBox();
            this.g2_timeTw = new System.Windows.Forms.CheckBox();
            this.g2_timer_mode = new System.Windows.Forms.CheckBox();
            this.Tw_cnt_t = new System.Windows.Forms.Label();
            this.Cap_cnt = new System.Windows.Forms.NumericUpDown();
            this.m_min = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.g1_active = new System.Windows.Forms.CheckBox();
            this.g1_top = new System.Windows.Forms.CheckBox();
            this.Tw_cnt = new System.Windows.Forms.NumericUpDown();
            this.Stop_timerchk = new System.Windows.Forms.CheckBox();
            this.tweet_Tag = new System.Windows.Forms.CheckBox();
            this.t_main = new System.Windows.Forms.Timer(this.components);
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.g4_l2 = new System.Windows.Forms.Label();
            this.g4_quit = new System.Windows.Forms.Button();
            this.g4_web = new System.Windows.Forms.WebBrowser();
            this.g4_l1 = new System.Windows.Forms.Label();
            this.m_menu = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.g1_strcnt_ = new System.Windows.Forms.Label();
            this.g1_strcnt = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.t_reset = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Auto_t = new System.Windows.Forms.Label();
            this.Cap_cnt_t = new System.Windows.Forms.Label();
            this.Auto_start = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.conf_reset_ = new System.Windows.Forms.Label();
            this.conf_reset = new System.Windows.Forms.Button();
            this.Tw_AcName = new System.Windows.Forms.Label();
            this.Tw_url = new System.Windows.Forms.LinkLabel();
            this.Ac_set = new System.Windows.Forms.Label();
            this.Account_image = new System.Windows.Forms.PictureBox();
            this.Tw_PrName = new System.Windows.Forms.Label();
            this.m_panel = new System.Windows.Forms.Panel();
            this.g2_time = new System.Windows.Forms.Label();
            this.g2_label = new System.Windows.Forms.Label();
            this.next_time = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Cap_cnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tw_cnt)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.m_menu.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Account_image)).BeginInit();
            this.m_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_time
            // 
            this.m_time.BackColor = System.Drawing.Color.RoyalBlue;
            this.m_time.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_time.ForeColor = System.Drawing.Color.White;
            this.m_time.Location = new System.Drawing.Point(0, 0);
            this.m_time.Name = "m_time";
            this.m_time.Size = new System.Drawing.Size(100, 30);
            this.m_time.TabIndex = 0;
            this.m_time.Text = "00:00:00";
            this.m_time.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.m_time, "クリック＆ドラッグでウィンドウの移動\r\n右クリックで機能の一時停止");
            this.m_time.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_time_MouseDown);
            this.m_time.MouseUp += new System.Windows.Forms.MouseEventHandler(this.m_time_MouseUp);
            // 
            // m_main
            // 
            this.m_main.BackColor = System.Drawing.Color.White;
            this.m_main.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_main.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.m_main.FlatAppearance.BorderSize = 2;
            this.m_main.FlatAppearance.MouseDownBackColor = System.Drawing.Color.CornflowerBlue;
            this.m_main.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_main.ForeColor = System.Drawing.Color.Black;
            this.m_main.Location = new System.Drawing.Point(100, 0);
            this.m_main.Margin = new System.Windows.Forms.Padding(0);
            this.m_main.Name = "m_main";
            this.m_main.Size = new System.Drawing.Size(150, 30);
            this.m_main.TabIndex = 0;
            this.m_main.TabStop = false;
            this.m_main.Text = "ここをクリックでメニュー表示";
            this.toolTip1.SetToolTip(this.m_main, "メニューの表示/非表示");
            this.m_main.UseVisualStyleBackColor = false;
            this.m_main.Click += new System.EventHandler(this.b_main_Click);
            // 
            // m_close
            // 
            this.m_close.BackColor = System.Drawing.Color.White;
            this.m_close.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.m_close.FlatAppearance.BorderSize = 2;
            this.m_close.FlatAppearance.MouseDownBackColor = System.Drawing.Color.CornflowerBlue;
            this.m_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_close.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_close.Location = new System.Drawing.Point(248, 0);
            this.m_close.Name = "m_close";
            this.m_close.Padding = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.m_close.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_close.Size = new System.Drawing.Size(22, 21);
            this.m_close.TabIndex = 1;
            this.m_close.TabStop = false;
            this.toolTip1.SetToolTip(this.m_close, "閉じる");
            this.m_close.UseVisualStyleBackColor = false;
            this.m_close.Click += new System.EventHandler(this.m_close_Click);
            // 
            // g1_l2
            // 
            this.g1_l2.AutoSize = true;
            this.g1_l2.Location = new System.Drawing.Point(98, 49);
            this.g1_l2.Name = "g1_l2";
            this.g1_l2.Size = new System.Drawing.Size(34, 12);
            this.g1_l2.TabIndex = 43;
            this.g1_l2.Text = "サイズ";
            // 
            // g1_sound
            // 
            this.g1_sound.AutoSize = true;
            this.g1_sound.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.g1_sound.Checked = true;
            this.g1_sound.CheckState = System.Windows.Forms.CheckState.Checked;
            this.g1_sound.Location = new System.Drawing.Point(63, 104);
            this.g1_sound.Name = "g1_sound";
            this.g1_sound.Size = new System.Drawing.Size(183, 16);
            this.g1_sound.TabIndex = 12;
            this.g1_sound.Text = "ツイートに成功した時に音を鳴らす";
            this.toolTip1.SetToolTip(this.g1_sound, "ツイート時に音を鳴らします。\r\n※実行ファイルと同じ場所に\"tweet.wav\"と言う名前の\r\n音声ファイルを置く事で、任意の音を鳴らす事ができます。");
            this.g1_sound.UseVisualStyleBackColor = true;
            // 
            // g1_xyget
            // 
            this.g1_xyget.Location = new System.Drawing.Point(15, 25);
            this.g1_xyget.Name = "g1_xyget";
            this.g1_xyget.Size = new System.Drawing.Size(74, 36);
            this.g1_xyget.TabIndex = 6;
            this.g1_xyget.Text = "キャプチャ\r\n範囲の選択";
            this.g1_xyget.UseVisualStyleBackColor = true;
            this.g1_xyget.Click += new System.EventHandler(this.g1_xy1_Click);
            // 
            // g1_tweetchk
            // 
            this.g1_tweetchk.Location = new System.Drawing.Point(15, 290);
            this.g1_tweetchk.Name = "g1_tweetchk";
            this.g1_tweetchk.Size = new System.Drawing.Size(235, 30);
            this.g1_tweetchk.TabIndex = 20;
            this.g1_tweetchk.Text = "手動ツイート(確認ウィンドウを表示)";
            this.toolTip1.SetToolTip(this.g1_tweetchk, "左記チェックの有無に関わらず、確認ウィンドウが出ます。");
            this.g1_tweetchk.UseVisualStyleBackColor = true;
            this.g1_tweetchk.Click += new System.EventHandler(this.g1_tweet_Click);
            // 
            // g1_check
            // 
            this.g1_check.AutoSize = true;
            this.g1_check.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.g1_check.Checked = true;
            this.g1_check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.g1_check.Location = new System.Drawing.Point(19, 82);
            this.g1_check.Name = "g1_check";
            this.g1_check.Size = new System.Drawing.Size(227, 16);
            this.g1_check.TabIndex = 11;
            this.g1_check.Text = "PrtScreenを押した時にツイート内容を確認";
            this.toolTip1.SetToolTip(this.g1_check, "PrintScreenキーによるツイート時に確認ウィンドウを表示します。\r\n※オートツイート時はチェックの有無に関わらず確認は行いません。");
            this.g1_check.UseVisualStyleBackColor = true;
            // 
            // g1_l6
            // 
            this.g1_l6.AutoSize = true;
            this.g1_l6.Location = new System.Drawing.Point(70, 140);
            this.g1_l6.Name = "g1_l6";
            this.g1_l6.Size = new System.Drawing.Size(176, 12);
            this.g1_l6.TabIndex = 41;
            this.g1_l6.Text = "ツイート時の定型文 ※100文字まで";
            // 
            // g1_teikei
            // 
            this.g1_teikei.Location = new System.Drawing.Point(15, 158);
            this.g1_teikei.MaxLength = 140;
            this.g1_teikei.Multiline = true;
            this.g1_teikei.Name = "g1_teikei";
            this.g1_teikei.Size = new System.Drawing.Size(231, 80);
            this.g1_teikei.TabIndex = 15;
            this.g1_teikei.Text = "進捗ほーこくです。";
            this.toolTip1.SetToolTip(this.g1_teikei, "画像を投稿する際に付ける定型文です。\r\n画像urlのなどの関係で、文字数を100文字にしています。");
            this.g1_teikei.TextChanged += new System.EventHandler(this.Teikei_TextChanged);
            // 
            // g1_l1
            // 
            this.g1_l1.AutoSize = true;
            this.g1_l1.Location = new System.Drawing.Point(103, 25);
            this.g1_l1.Name = "g1_l1";
            this.g1_l1.Size = new System.Drawing.Size(29, 12);
            this.g1_l1.TabIndex = 30;
            this.g1_l1.Text = "座標";
            // 
            // g1_lx2
            // 
            this.g1_lx2.AutoSize = true;
            this.g1_lx2.Location = new System.Drawing.Point(136, 49);
            this.g1_lx2.Name = "g1_lx2";
            this.g1_lx2.Size = new System.Drawing.Size(11, 12);
            this.g1_lx2.TabIndex = 35;
            this.g1_lx2.Text = "x";
            // 
            // g1_x2
            // 
            this.g1_x2.Location = new System.Drawing.Point(149, 45);
            this.g1_x2.MaxLength = 5;
            this.g1_x2.Name = "g1_x2";
            this.g1_x2.Size = new System.Drawing.Size(40, 19);
            this.g1_x2.TabIndex = 9;
            this.g1_x2.Text = "800";
            this.g1_x2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.g1_x2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.g1_x2_KeyPress);
            // 
            // g1_ly2
            // 
            this.g1_ly2.AutoSize = true;
            this.g1_ly2.Location = new System.Drawing.Point(193, 49);
            this.g1_ly2.Name = "g1_ly2";
            this.g1_ly2.Size = new System.Drawing.Size(11, 12);
            this.g1_ly2.TabIndex = 36;
            this.g1_ly2.Text = "y";
            // 
            // g1_y2
            // 
            this.g1_y2.Location = new System.Drawing.Point(206, 45);
            this.g1_y2.MaxLength = 5;
            this.g1_y2.Name = "g1_y2";
            this.g1_y2.Size = new System.Drawing.Size(40, 19);
            this.g1_y2.TabIndex = 10;
            this.g1_y2.Text = "600";
            this.g1_y2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.g1_y2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.g1_y2_KeyPress);
            // 
            // g1_ly1
            // 
            this.g1_ly1.AutoSize = true;
            this.g1_ly1.Location = new System.Drawing.Point(193, 25);
            this.g1_ly1.Name = "g1_ly1";
            this.g1_ly1.Size = new System.Drawing.Size(11, 12);
            this.g1_ly1.TabIndex = 33;
            this.g1_ly1.Text = "y";
            // 
            // g1_lx1
            // 
            this.g1_lx1.AutoSize = true;
            this.g1_lx1.Location = new System.Drawing.Point(136, 25);
            this.g1_lx1.Name = "g1_lx1";
            this.g1_lx1.Size = new System.Drawing.Size(11, 12);
            this.g1_lx1.TabIndex = 32;
            this.g1_lx1.Text = "x";
            // 
            // g1_x1
            // 
            this.g1_x1.Location = new System.Drawing.Point(149, 21);
            this.g1_x1.MaxLength = 5;
            this.g1_x1.Name = "g1_x1";
            this.g1_x1.Size = new System.Drawing.Size(40, 19);
            this.g1_x1.TabIndex = 7;
            this.g1_x1.Text = "0";
            this.g1_x1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.g1_x1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.g1_x1_KeyPress);
            // 
            // g1_y1
            // 
            this.g1_y1.Location = new System.Drawing.Point(206, 21);
            this.g1_y1.MaxLength = 5;
            this.g1_y1.Name = "g1_y1";
            this.g1_y1.Size = new System.Drawing.Size(40, 19);
            this.g1_y1.TabIndex = 8;
            this.g1_y1.Text = "0";
            this.g1_y1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.g1_y1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.g1_y1_KeyPress);
            // 
            // g2_timeTw
            // 
            this.g2_timeTw.AutoSize = true;
            this.g2_timeTw.Checked = true;
            this.g2_timeTw.CheckState = System.Windows.Forms.CheckState.Checked;
            this.g2_timeTw.Location = new System.Drawing.Point(16, 123);
            this.g2_timeTw.Name = "g2_timeTw";
            this.g2_timeTw.Size = new System.Drawing.Size(136, 16);
            this.g2_timeTw.TabIndex = 25;
            this.g2_timeTw.Text = "経過時間をツイートする";
            this.toolTip1.SetToolTip(this.g2_timeTw, "オートキャプチャ動作中(タイマー動作中)にツイートすると\r\n経過時間を文末に記載してツイートします。");
            this.g2_timeTw.UseVisualStyleBackColor = true;
            this.g2_timeTw.CheckStateChanged += new System.EventHandler(this.Auto_ValueChanged);
            // 
            // g2_timer_mode
            // 
            this.g2_timer_mode.AutoSize = true;
            this.g2_timer_mode.Location = new System.Drawing.Point(16, 79);
            this.g2_timer_mode.Name = "g2_timer_mode";
            this.g2_timer_mode.Size = new System.Drawing.Size(211, 16);
            this.g2_timer_mode.TabIndex = 23;
            this.g2_timer_mode.Text = "左上の時計部分にタイマーを表示させる";
            this.toolTip1.SetToolTip(this.g2_timer_mode, "現在時刻表示 を 経過時間タイマー に切り替えます。\r\n※ウィンドウ下部に表示されているタイマーと同じものです。");
            this.g2_timer_mode.UseVisualStyleBackColor = true;
            // 
            // Tw_cnt_t
            // 
            this.Tw_cnt_t.AutoSize = true;
            this.Tw_cnt_t.Location = new System.Drawing.Point(62, 52);
            this.Tw_cnt_t.Name = "Tw_cnt_t";
            this.Tw_cnt_t.Size = new System.Drawing.Size(163, 12);
            this.Tw_cnt_t.TabIndex = 42;
            this.Tw_cnt_t.Text = "回キャプチャするたびにツイートする";
            this.Tw_cnt_t.UseMnemonic = false;
            // 
            // Cap_cnt
            // 
            this.Cap_cnt.Location = new System.Drawing.Point(16, 20);
            this.Cap_cnt.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.Cap_cnt.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.Cap_cnt.Name = "Cap_cnt";
            this.Cap_cnt.Size = new System.Drawing.Size(40, 19);
            this.Cap_cnt.TabIndex = 21;
            this.Cap_cnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.Cap_cnt, "最小5分～最大60分を指定できます。");
            this.Cap_cnt.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Cap_cnt.ValueChanged += new System.EventHandler(this.Auto_ValueChanged);
            // 
            // m_min
            // 
            this.m_min.BackColor = System.Drawing.Color.White;
            this.m_min.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.m_min.FlatAppearance.BorderSize = 2;
            this.m_min.FlatAppearance.MouseDownBackColor = System.Drawing.Color.CornflowerBlue;
            this.m_min.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_min.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_min.Location = new System.Drawing.Point(248, 19);
            this.m_min.Name = "m_min";
            this.m_min.Padding = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.m_min.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_min.Size = new System.Drawing.Size(22, 11);
            this.m_min.TabIndex = 2;
            this.m_min.TabStop = false;
            this.toolTip1.SetToolTip(this.m_min, "最小化");
            this.m_min.UseVisualStyleBackColor = false;
            this.m_min.Click += new System.EventHandler(this.m_min_Click);
            // 
            // g1_active
            // 
            this.g1_active.AutoSize = true;
            this.g1_active.Location = new System.Drawing.Point(10, 126);
            this.g1_active.Name = "g1_active";
            this.g1_active.Size = new System.Drawing.Size(208, 16);
            this.g1_active.TabIndex = 42;
            this.g1_active.Text = "非アクティブ時はメニューを自動で閉じる";
            this.toolTip1.SetToolTip(this.g1_active, "アプリが非アクティブになると自動でメニューを閉じ\r\nタイマーとメニューボタンのみの最少状態になります。");
            this.g1_active.UseVisualStyleBackColor = true;
            this.g1_active.CheckStateChanged += new System.EventHandler(this.g1_active_Check);
            // 
            // g1_top
            // 
            this.g1_top.AutoSize = true;
            this.g1_top.Checked = true;
            this.g1_top.CheckState = System.Windows.Forms.CheckState.Checked;
            this.g1_top.Location = new System.Drawing.Point(10, 104);
            this.g1_top.Name = "g1_top";
            this.g1_top.Size = new System.Drawing.Size(215, 16);
            this.g1_top.TabIndex = 41;
            this.g1_top.Text = "このソフトを常に最前面で表示 (※推奨)";
            this.toolTip1.SetToolTip(this.g1_top, "これと言った理由が無い限りは最前面をお勧めします。");
            this.g1_top.UseVisualStyleBackColor = true;
            this.g1_top.CheckedChanged += new System.EventHandler(this.g1_top_CheckedChanged);
            // 
            // Tw_cnt
            // 
            this.Tw_cnt.Location = new System.Drawing.Point(16, 45);
            this.Tw_cnt.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Tw_cnt.Name = "Tw_cnt";
            this.Tw_cnt.Size = new System.Drawing.Size(40, 19);
            this.Tw_cnt.TabIndex = 22;
            this.Tw_cnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.Tw_cnt, "0回～10回を指定できます。\r\n0回を指定した場合、画面のキャプチャのみを行います。");
            this.Tw_cnt.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Tw_cnt.ValueChanged += new System.EventHandler(this.Auto_ValueChanged);
            // 
            // Stop_timerchk
            // 
            this.Stop_timerchk.AutoSize = true;
            this.Stop_timerchk.Checked = true;
            this.Stop_timerchk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Stop_timerchk.Location = new System.Drawing.Point(16, 101);
            this.Stop_timerchk.Name = "Stop_timerchk";
            this.Stop_timerchk.Size = new System.Drawing.Size(218, 16);
            this.Stop_timerchk.TabIndex = 24;
            this.Stop_timerchk.Text = "メニューを開いている間タイマーを停止する";
            this.toolTip1.SetToolTip(this.Stop_timerchk, "メニューを開いている間はタイマーを一時停止します。");
            this.Stop_timerchk.UseVisualStyleBackColor = true;
            this.Stop_timerchk.CheckStateChanged += new System.EventHandler(this.Stop_timerchk_CheckedChanged);
            // 
            // tweet_Tag
            // 
            this.tweet_Tag.AutoSize = true;
            this.tweet_Tag.Checked = true;
            this.tweet_Tag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tweet_Tag.Location = new System.Drawing.Point(10, 148);
            this.tweet_Tag.Name = "tweet_Tag";
            this.tweet_Tag.Size = new System.Drawing.Size(246, 16);
            this.tweet_Tag.TabIndex = 52;
            this.tweet_Tag.Text = "ツイートに #進捗ほーこく タグを付ける (※推奨)";
            this.toolTip1.SetToolTip(this.tweet_Tag, "チェックを入れるとツイート文の末尾に\r\n「#進捗ほーこく」タグを付けてツイートします。");
            this.tweet_Tag.UseVisualStyleBackColor = true;
            // 
            // t_main
            // 
            this.t_main.Enabled = true;
            this.t_main.Tick += new System.EventHandler(this.t_main_Tick);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.AliceBlue;
            this.groupBox4.Controls.Add(this.g4_l2);
            this.groupBox4.Controls.Add(this.g4_quit);
            this.groupBox4.Controls.Add(this.g4_web);
            this.groupBox4.Controls.Add(this.g4_l1);
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(270, 400);
            this.groupBox4.TabIndex = 26;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "進捗ほーこく";
            this.groupBox4.Visible = false;
            // 
            // g4_l2
            // 
            this.g4_l2.AutoSize = true;
            this.g4_l2.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.g4_l2.Location = new System.Drawing.Point(74, 196);
            this.g4_l2.Name = "g4_l2";
            this.g4_l2.Size = new System.Drawing.Size(108, 27);
            this.g4_l2.TabIndex = 3;
            this.g4_l2.Text = "認証中...";
            this.g4_l2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.g4_l2.Visible = false;
            // 
            // g4_quit
            // 
            this.g4_quit.Location = new System.Drawing.Point(206, 21);
            this.g4_quit.Name = "g4_quit";
            this.g4_quit.Size = new System.Drawing.Size(49, 23);
            this.g4_quit.TabIndex = 2;
            this.g4_quit.Text = "閉じる";
            this.g4_quit.UseVisualStyleBackColor = true;
            this.g4_quit.Click += new System.EventHandler(this.g4_quit_Click);
            // 
            // g4_web
            // 
            this.g4_web.Location = new System.Drawing.Point(7, 54);
            this.g4_web.MinimumSize = new System.Drawing.Size(20, 20);
            this.g4_web.Name = "g4_web";
            this.g4_web.Size = new System.Drawing.Size(257, 340);
            this.g4_web.TabIndex = 1;
            this.g4_web.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.g4_web_DocumentCompleted);
            // 
            // g4_l1
            // 
            this.g4_l1.AutoSize = true;
            this.g4_l1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.g4_l1.Location = new System.Drawing.Point(6, 27);
            this.g4_l1.Name = "g4_l1";
            this.g4_l1.Size = new System.Drawing.Size(186, 12);
            this.g4_l1.TabIndex = 0;
            this.g4_l1.Text = "初回起動設定 - アプリ連携用の認証";
            // 
            // m_menu
            // 
            this.m_menu.Controls.Add(this.tabPage1);
            this.m_menu.Controls.Add(this.tabPage2);
            this.m_menu.Controls.Add(this.tabPage3);
            this.m_menu.ItemSize = new System.Drawing.Size(60, 20);
            this.m_menu.Location = new System.Drawing.Point(0, 0);
            this.m_menu.Multiline = true;
            this.m_menu.Name = "m_menu";
            this.m_menu.Padding = new System.Drawing.Point(0, 0);
            this.m_menu.SelectedIndex = 0;
            this.m_menu.Size = new System.Drawing.Size(270, 370);
            this.m_menu.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.m_menu.TabIndex = 5;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.AliceBlue;
            this.tabPage1.Controls.Add(this.g1_strcnt_);
            this.tabPage1.Controls.Add(this.g1_strcnt);
            this.tabPage1.Controls.Add(this.g1_l2);
            this.tabPage1.Controls.Add(this.g1_sound);
            this.tabPage1.Controls.Add(this.g1_tweetchk);
            this.tabPage1.Controls.Add(this.g1_xyget);
            this.tabPage1.Controls.Add(this.g1_check);
            this.tabPage1.Controls.Add(this.g1_l6);
            this.tabPage1.Controls.Add(this.g1_l1);
            this.tabPage1.Controls.Add(this.g1_teikei);
            this.tabPage1.Controls.Add(this.g1_y1);
            this.tabPage1.Controls.Add(this.g1_x1);
            this.tabPage1.Controls.Add(this.g1_lx2);
            this.tabPage1.Controls.Add(this.g1_lx1);
            this.tabPage1.Controls.Add(this.g1_x2);
            this.tabPage1.Controls.Add(this.g1_ly1);
            this.tabPage1.Controls.Add(this.g1_ly2);
            this.tabPage1.Controls.Add(this.g1_y2);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(262, 342);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本設定";
            // 
            // g1_strcnt_
            // 
            this.g1_strcnt_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.g1_strcnt_.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.g1_strcnt_.Location = new System.Drawing.Point(15, 255);
            this.g1_strcnt_.Name = "g1_strcnt_";
            this.g1_strcnt_.Size = new System.Drawing.Size(230, 30);
            this.g1_strcnt_.TabIndex = 45;
            this.g1_strcnt_.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // g1_strcnt
            // 
            this.g1_strcnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.g1_strcnt.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.g1_strcnt.Location = new System.Drawing.Point(15, 240);
            this.g1_strcnt.Name = "g1_strcnt";
            this.g1_strcnt.Size = new System.Drawing.Size(230, 15);
            this.g1_strcnt.TabIndex = 44;
            this.g1_strcnt.Text = "0/100 文字";
            this.g1_strcnt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.AliceBlue;
            this.tabPage2.Controls.Add(this.next_time);
            this.tabPage2.Controls.Add(this.t_reset);
            this.tabPage2.Controls.Add(this.g2_time);
            this.tabPage2.Controls.Add(this.g2_label);
            this.tabPage2.Controls.Add(this.Stop_timerchk);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.Tw_cnt);
            this.tabPage2.Controls.Add(this.Cap_cnt_t);
            this.tabPage2.Controls.Add(this.Auto_start);
            this.tabPage2.Controls.Add(this.Cap_cnt);
            this.tabPage2.Controls.Add(this.g2_timeTw);
            this.tabPage2.Controls.Add(this.Tw_cnt_t);
            this.tabPage2.Controls.Add(this.g2_timer_mode);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(262, 342);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "オート設定";
            // 
            // t_reset
            // 
            this.t_reset.Location = new System.Drawing.Point(185, 290);
            this.t_reset.Name = "t_reset";
            this.t_reset.Size = new System.Drawing.Size(60, 30);
            this.t_reset.TabIndex = 30;
            this.t_reset.Text = "リセット";
            this.t_reset.UseVisualStyleBackColor = true;
            this.t_reset.Click += new System.EventHandler(this.t_reset_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Auto_t);
            this.groupBox1.Location = new System.Drawing.Point(9, 145);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(242, 90);
            this.groupBox1.TabIndex = 50;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "動作内容";
            // 
            // Auto_t
            // 
            this.Auto_t.AutoSize = true;
            this.Auto_t.Location = new System.Drawing.Point(15, 20);
            this.Auto_t.Name = "Auto_t";
            this.Auto_t.Size = new System.Drawing.Size(209, 60);
            this.Auto_t.TabIndex = 48;
            this.Auto_t.Text = "【 0 分 】ごとに画面をキャプチャし\r\n【 0 分 】ごとに保存した画像を\r\n定型文に経過時間を添えてツイートします\r\n\r\n※1時間の内に0回のペースでツイートします";
            // 
            // Cap_cnt_t
            // 
            this.Cap_cnt_t.AutoSize = true;
            this.Cap_cnt_t.Location = new System.Drawing.Point(62, 27);
            this.Cap_cnt_t.Name = "Cap_cnt_t";
            this.Cap_cnt_t.Size = new System.Drawing.Size(124, 12);
            this.Cap_cnt_t.TabIndex = 46;
            this.Cap_cnt_t.Text = "分毎に画面をキャプチャし";
            // 
            // Auto_start
            // 
            this.Auto_start.Location = new System.Drawing.Point(15, 290);
            this.Auto_start.Name = "Auto_start";
            this.Auto_start.Size = new System.Drawing.Size(160, 30);
            this.Auto_start.TabIndex = 29;
            this.Auto_start.Text = "オートキャプチャ - 停止中";
            this.Auto_start.UseVisualStyleBackColor = true;
            this.Auto_start.Click += new System.EventHandler(this.start_auto_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.AliceBlue;
            this.tabPage3.Controls.Add(this.conf_reset_);
            this.tabPage3.Controls.Add(this.conf_reset);
            this.tabPage3.Controls.Add(this.tweet_Tag);
            this.tabPage3.Controls.Add(this.Tw_AcName);
            this.tabPage3.Controls.Add(this.Tw_url);
            this.tabPage3.Controls.Add(this.Ac_set);
            this.tabPage3.Controls.Add(this.Account_image);
            this.tabPage3.Controls.Add(this.Tw_PrName);
            this.tabPage3.Controls.Add(this.g1_active);
            this.tabPage3.Controls.Add(this.g1_top);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(262, 342);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "その他";
            // 
            // conf_reset_
            // 
            this.conf_reset_.AutoSize = true;
            this.conf_reset_.Location = new System.Drawing.Point(63, 308);
            this.conf_reset_.Name = "conf_reset_";
            this.conf_reset_.Size = new System.Drawing.Size(188, 24);
            this.conf_reset_.TabIndex = 54;
            this.conf_reset_.Text = "全設定を初期化して再起動します。\r\nTwitterアカウント設定も削除されます。";
            // 
            // conf_reset
            // 
            this.conf_reset.Location = new System.Drawing.Point(10, 300);
            this.conf_reset.Name = "conf_reset";
            this.conf_reset.Size = new System.Drawing.Size(50, 34);
            this.conf_reset.TabIndex = 53;
            this.conf_reset.Text = "設定の初期化";
            this.conf_reset.UseVisualStyleBackColor = true;
            this.conf_reset.Click += new System.EventHandler(this.conf_reset_Click);
            // 
            // Tw_AcName
            // 
            this.Tw_AcName.AutoSize = true;
            this.Tw_AcName.Location = new System.Drawing.Point(68, 30);
            this.Tw_AcName.Name = "Tw_AcName";
            this.Tw_AcName.Size = new System.Drawing.Size(80, 12);
            this.Tw_AcName.TabIndex = 51;
            this.Tw_AcName.Text = "Account_Name";
            // 
            // Tw_url
            // 
            this.Tw_url.AutoSize = true;
            this.Tw_url.Location = new System.Drawing.Point(68, 68);
            this.Tw_url.Name = "Tw_url";
            this.Tw_url.Size = new System.Drawing.Size(69, 12);
            this.Tw_url.TabIndex = 50;
            this.Tw_url.TabStop = true;
            this.Tw_url.Text = "Twitter_page";
            this.toolTip1.SetToolTip(this.Tw_url, "クリックするとTwitterのページを開きます。");
            this.Tw_url.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Tw_url_LinkClicked);
            // 
            // Ac_set
            // 
            this.Ac_set.AutoSize = true;
            this.Ac_set.Location = new System.Drawing.Point(10, 12);
            this.Ac_set.Name = "Ac_set";
            this.Ac_set.Size = new System.Drawing.Size(73, 12);
            this.Ac_set.TabIndex = 49;
            this.Ac_set.Text = "登録アカウント";
            // 
            // Account_image
            // 
            this.Account_image.Location = new System.Drawing.Point(10, 30);
            this.Account_image.Name = "Account_image";
            this.Account_image.Size = new System.Drawing.Size(50, 50);
            this.Account_image.TabIndex = 48;
            this.Account_image.TabStop = false;
            // 
            // Tw_PrName
            // 
            this.Tw_PrName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Tw_PrName.AutoSize = true;
            this.Tw_PrName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Tw_PrName.Location = new System.Drawing.Point(67, 46);
            this.Tw_PrName.Name = "Tw_PrName";
            this.Tw_PrName.Size = new System.Drawing.Size(94, 16);
            this.Tw_PrName.TabIndex = 47;
            this.Tw_PrName.Text = "Profile_Name";
            this.Tw_PrName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_panel
            // 
            this.m_panel.BackColor = System.Drawing.Color.AliceBlue;
            this.m_panel.Controls.Add(this.m_menu);
            this.m_panel.Location = new System.Drawing.Point(0, 30);
            this.m_panel.Name = "m_panel";
            this.m_panel.Size = new System.Drawing.Size(270, 370);
            this.m_panel.TabIndex = 45;
            this.m_panel.Visible = false;
            // 
            // g2_time
            // 
            this.g2_time.AutoSize = true;
            this.g2_time.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.g2_time.Location = new System.Drawing.Point(86, 238);
            this.g2_time.Name = "g2_time";
            this.g2_time.Size = new System.Drawing.Size(92, 21);
            this.g2_time.TabIndex = 53;
            this.g2_time.Text = "00:00:00";
            // 
            // g2_label
            // 
            this.g2_label.AutoSize = true;
            this.g2_label.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.g2_label.Location = new System.Drawing.Point(34, 238);
            this.g2_label.Name = "g2_label";
            this.g2_label.Size = new System.Drawing.Size(173, 24);
            this.g2_label.TabIndex = 52;
            this.g2_label.Text = "開始から\r\n　　　　　　　　　　　　経過";
            // 
            // next_time
            // 
            this.next_time.AutoSize = true;
            this.next_time.Location = new System.Drawing.Point(34, 263);
            this.next_time.Name = "next_time";
            this.next_time.Size = new System.Drawing.Size(173, 24);
            this.next_time.TabIndex = 54;
            this.next_time.Text = "次回　キャプチャ予定　　　 **:**:**\r\n　　　　　ツイート予定　　　 **:**:**";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(270, 400);
            this.Controls.Add(this.m_panel);
            this.Controls.Add(this.m_time);
            this.Controls.Add(this.m_main);
            this.Controls.Add(this.m_min);
            this.Controls.Add(this.m_close);
            this.Controls.Add(this.groupBox4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "進捗ほーこく";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Cap_cnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tw_cnt)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.m_menu.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Account_image)).EndInit();
            this.m_panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label m_time;
        private System.Windows.Forms.Button m_close;
        private System.Windows.Forms.Button m_min;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label g1_l1;
        private System.Windows.Forms.Label g1_lx2;
        private System.Windows.Forms.Label g1_ly2;
        private System.Windows.Forms.Label g1_ly1;
        private System.Windows.Forms.Label g1_lx1;
        private System.Windows.Forms.CheckBox g1_check;
        private System.Windows.Forms.Label g1_l6;
        private System.Windows.Forms.TextBox g1_teikei;
        private System.Windows.Forms.Label Tw_cnt_t;
        private System.Windows.Forms.NumericUpDown Cap_cnt;
        private System.Windows.Forms.CheckBox g2_timer_mode;
        private System.Windows.Forms.Timer t_main;
        private System.Windows.Forms.CheckBox g1_sound;
        public System.Windows.Forms.TextBox g1_x2;
        public System.Windows.Forms.TextBox g1_y2;
        public System.Windows.Forms.TextBox g1_x1;
        public System.Windows.Forms.TextBox g1_y1;
        private System.Windows.Forms.Label g1_l2;
        private System.Windows.Forms.CheckBox g2_timeTw;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.WebBrowser g4_web;
        private System.Windows.Forms.Label g4_l1;
        private System.Windows.Forms.Button g4_quit;
        private System.Windows.Forms.Label g4_l2;
        public System.Windows.Forms.Button m_main;
        private System.Windows.Forms.Button g1_tweetchk;
        private System.Windows.Forms.Button g1_xyget;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabControl m_menu;
        public System.Windows.Forms.Panel m_panel;
        private System.Windows.Forms.Label g1_strcnt;
        private System.Windows.Forms.CheckBox g1_active;
        private System.Windows.Forms.CheckBox g1_top;
        private System.Windows.Forms.Label Auto_t;
        private System.Windows.Forms.NumericUpDown Tw_cnt;
        private System.Windows.Forms.Label Cap_cnt_t;
        private System.Windows.Forms.Button Auto_start;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label Tw_PrName;
        private System.Windows.Forms.CheckBox Stop_timerchk;
        private System.Windows.Forms.Button t_reset;
        private System.Windows.Forms.PictureBox Account_image;
        private System.Windows.Forms.LinkLabel Tw_url;
        private System.Windows.Forms.Label Ac_set;
        private System.Windows.Forms.Label Tw_AcName;
        private System.Windows.Forms.CheckBox tweet_Tag;
        private System.Windows.Forms.Label g1_strcnt_;
        private System.Windows.Forms.Label conf_reset_;
        private System.Windows.Forms.Button conf_reset;
        private System.Windows.Forms.Label next_time;
        private System.Windows.Forms.Label g2_time;
        private System.Windows.Forms.Label g2_label;





    }
}
