/*
 * Drives the main window end to end through the Ui helpers. Each test builds a form from chosen
 * settings, works its controls on the UI thread inside Run, and checks control text, colours,
 * saved settings and the capture file. The tests cover restoring settings and the account, the
 * template length counter, the menu and the right-click stop, region selection, the auto-mode
 * plan, and saving through the close confirmation. Dispose closes every window after each test, so
 * no window carries into the next one.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MyProgress.Properties;
using Xunit;
using static MyProgress.Tests.Ui;

namespace MyProgress.Tests
{
    public class MainFormTests : IDisposable
    {
        public void Dispose()
        {
            CloseAll();
        }

        [Fact]
        public void StartRestoresTheSavedStateAndTheAccount()
        {
            // The callback sets values on the settings the form starts from, so the assertions
            // below check what the form reads on load.
            var form = Show(s =>
            {
                s.Xpos = "12";
                s.Ysize = "340";
                s.Teikei = "今日の進捗";
                s.TopMost = false;
                s.TopMost_ = CheckState.Unchecked;
                s.TweetTag = false;
                s.TweetTag_ = CheckState.Unchecked;
                s.Settime = 20;
                s.Twcnt = 3;
            });
            Run(() =>
            {
                Assert.Equal("12", Get<TextBox>(form, "g1_x1").Text);
                Assert.Equal("340", Get<TextBox>(form, "g1_y2").Text);
                Assert.Equal("今日の進捗", Get<TextBox>(form, "g1_teikei").Text);
                Assert.False(form.TopMost);
                Assert.False(Get<CheckBox>(form, "g1_top").Checked);
                Assert.False(Get<CheckBox>(form, "tweet_Tag").Checked);
                Assert.Equal(20, Get<NumericUpDown>(form, "Cap_cnt").Value);
                // The plan multiplies the two saved counts: Settime 20 times Twcnt 3 gives the 60
                // minutes shown here.
                Assert.Contains("【 60 分 】ごとに保存した画像を", Get<Label>(form, "Auto_t").Text);
                // groupBox4 is the sign-in panel, and it stays hidden while a signed-in account is
                // loaded.
                Assert.False(Get<GroupBox>(form, "groupBox4").Visible);
                Assert.Equal("@progress_user", Get<Label>(form, "Tw_AcName").Text);
                Assert.Equal("進捗ユーザー", Get<Label>(form, "Tw_PrName").Text);
                Assert.Equal("https://twitter.com/progress_user", Get<LinkLabel>(form, "Tw_url").Text);
                // always on top follows its option at once
                Get<CheckBox>(form, "g1_top").Checked = true;
                Assert.True(form.TopMost);
            });

            // a saved token the server no longer knows: the program still starts, with no account
            CloseAll();
            var revoked = Show(s => s.token = "revoked");
            Run(() => Assert.Equal("Account_Name", Get<Label>(revoked, "Tw_AcName").Text));
        }

        [Fact]
        public void TemplateCounterShowsTheLengthAndThePartThatWillBeCut()
        {
            var form = Show();
            Run(() =>
            {
                var text = Get<TextBox>(form, "g1_teikei");
                var count = Get<Label>(form, "g1_strcnt");
                var cut = Get<Label>(form, "g1_strcnt_");
                // The counter counts the CRLF as one character: 99 + 1 + 4 = 104. The first 100
                // characters reach the line break, so the cut part is "いうえお".
                text.Text = new string('あ', 99) + "\r\n" + "いうえお";
                Assert.Equal("104/100 文字", count.Text);
                Assert.Equal(Color.Red, count.ForeColor);
                Assert.Contains("「 いうえお 」", cut.Text);
                // A cut part longer than nine characters is shown as its first nine followed by ～:
                // "0123456789ABCDEF" becomes "012345678～".
                text.Text = new string('あ', 100) + "0123456789ABCDEF";
                Assert.Equal("116/100 文字", count.Text);
                Assert.Contains("「 012345678～ 」", cut.Text);
                // Exactly 100 characters is not over the limit, so nothing is cut and the cut
                // label is empty.
                text.Text = new string('あ', 100);
                Assert.Equal("100/100 文字", count.Text);
                Assert.Equal("", cut.Text);
            });
        }

        [Fact]
        public void MenuOpensAndClosesAndRightClickStopsTheFunctions()
        {
            var form = Show();
            var rightClick = new MouseEventArgs(MouseButtons.Right, 1, 10, 10, 0);
            Run(() =>
            {
                // Each click on m_main toggles the menu panel, and the button text changes to
                // match.
                Click(form, "m_main");
                Assert.True(form.m_panel.Visible);
                Assert.Equal("メニューを閉じる", form.m_main.Text);
                Click(form, "m_main");
                Assert.False(form.m_panel.Visible);
                Click(form, "m_main");
                // A right-click on the clock label closes the open menu and puts the program into
                // its stopped state: crimson label and a stopped caption.
                Call(Get<Label>(form, "m_time"), "OnMouseUp", rightClick);
                Assert.False(form.m_panel.Visible);
                Assert.Equal(Color.Crimson, Get<Label>(form, "m_time").BackColor);
                Assert.Equal("- 機能停止中 -", form.m_main.Text);
                // While stopped, clicking m_main does not open the panel.
                Click(form, "m_main");
                Assert.False(form.m_panel.Visible);
                // A second right-click leaves the stopped state and restores the blue label and
                // the normal caption.
                Call(Get<Label>(form, "m_time"), "OnMouseUp", rightClick);
                Assert.Equal(Color.RoyalBlue, Get<Label>(form, "m_time").BackColor);
                Assert.Equal("ここをクリックでメニューを表示", form.m_main.Text);
            });
        }

        [Fact]
        public void SelectedRegionIsWrittenBackAndCaptured()
        {
            var form = Show(s =>
            {
                s.Xpos = "100";
                s.Ypos = "50";
                s.Xsize = "300";
                s.Ysize = "200";
            });
            Run(() => Click(form, "g1_xyget"));
            var frame = Open<SubForm>();
            Run(() =>
            {
                Assert.True(form.pointselect);
                // The frame is the saved region grown by the SubForm's 8-pixel padding on every
                // side: (100−8, 50−8, 300+16, 200+16).
                Assert.Equal(new Rectangle(92, 42, 316, 216), frame.Bounds);
                frame.Bounds = new Rectangle(30, 20, 216, 136);
                // Confirming with s_ok writes back the inner area: (30+8, 20+8, 216−16, 136−16)
                // gives 38, 28, 200, 120. g1_x2 and g1_y2 therefore hold a width and a height.
                Click(frame, "s_ok");
            });
            Assert.True(Until(() => !frame.Visible && !form.pointselect));
            Run(() =>
            {
                Assert.Equal(new[] { "38", "28", "200", "120" }, new[] { form.g1_x1.Text, form.g1_y1.Text, form.g1_x2.Text, form.g1_y2.Text });
                // Call runs the form's image method by name. It writes capture.jpg with the size
                // taken from the region fields.
                Call(form, "image");
                using (var image = Image.FromFile("capture.jpg"))
                    Assert.Equal(new Size(200, 120), image.Size);
                // With the width field empty, image fills in 800 and captures at that width.
                form.g1_x2.Text = "";
                Call(form, "image");
                Assert.Equal("800", form.g1_x2.Text);
                using (var image = Image.FromFile("capture.jpg"))
                    Assert.Equal(new Size(800, 120), image.Size);
            });
        }

        [Fact]
        public void AutoModeStartsShowsThePlanAndStops()
        {
            var form = Show();
            Run(() =>
            {
                var start = Get<Button>(form, "Auto_start");
                var plan = Get<Label>(form, "next_time");
                Click(form, "Auto_start");
                Assert.True(form.auto_mode);
                Assert.Equal("オートキャプチャ - 動作中", start.Text);
                Assert.Equal(Color.Red, start.ForeColor);
                // the stopwatch waits for the menu to close: the next capture is 10 minutes away
                var next = DateTime.Now.AddSeconds(601);
                // The two accepted times cover the clock passing a second boundary between the
                // click and this line: 601 and 600 seconds ahead.
                Assert.Matches("キャプチャ予定　　　 (" + next.AddSeconds(-1).ToString("HH:mm:ss") + "|" + next.ToString("HH:mm:ss") + ")\n　　　　　ツイート予定　　　 \\d\\d:\\d\\d:\\d\\d", plan.Text);
                // t_reset clears the plan back to asterisks.
                Click(form, "t_reset");
                Assert.Equal("次回　キャプチャ予定　　　 **:**:**\n　　　　　ツイート予定　　　 **:**:**", plan.Text);
                // 15 minutes per capture gives 60 / 15 = 4 tweets an hour.
                Get<NumericUpDown>(form, "Cap_cnt").Value = 15;
                Assert.StartsWith("【 15 分 】ごとに画面をキャプチャし\n【 15 分 】ごとに", Get<Label>(form, "Auto_t").Text);
                Assert.EndsWith("1時間に4回のペースでツイートします", Get<Label>(form, "Auto_t").Text);
                // With Tw_cnt at 0 the text says no tweets are made, and the tweet time stays as
                // asterisks.
                Get<NumericUpDown>(form, "Tw_cnt").Value = 0;
                Assert.Contains("ツイートは一切行いません", Get<Label>(form, "Auto_t").Text);
                Assert.Contains("ツイート予定　　　 **:**:**", plan.Text);
                Click(form, "Auto_start");
                Assert.False(form.auto_mode);
                Assert.Equal("オートキャプチャ - 停止中", start.Text);
            });
        }

        [Fact]
        public void ClosingThroughTheConfirmSavesTheSettingsForTheNextStart()
        {
            var form = Show();
            Run(() =>
            {
                form.g1_x1.Text = "64";
                Get<TextBox>(form, "g1_teikei").Text = "保存される定型文";
                Get<CheckBox>(form, "g1_sound").Checked = false;
            });
            // Answer runs the action, returns the dialog's message and replies with the given
            // button. With No, the form stays open.
            Assert.Equal("終了しますか？", Answer(() => Click(form, "m_close"), DialogResult.No));
            Assert.True(Run(() => form.Visible));
            Answer(() => Click(form, "m_close"), DialogResult.Yes);
            Assert.True(Run(() => form.IsDisposed));
            // Reload rereads the stored file, so the checks below see what was saved rather than
            // values still held in memory.
            Settings.Default.Reload();
            Assert.Equal("64", Settings.Default.Xpos);
            // Started gives a new main form that reads the settings saved above.
            var next = Started();
            Run(() =>
            {
                Assert.Equal("64", next.g1_x1.Text);
                Assert.Equal("保存される定型文", Get<TextBox>(next, "g1_teikei").Text);
                Assert.False(Get<CheckBox>(next, "g1_sound").Checked);
                Assert.True(Get<CheckBox>(next, "g1_check").Checked);
            });
        }
    }
}
