/*
 * Checks posting through the local server: the text sent, its suffixes, the uploaded image, the
 * local copies of the capture, and the state of the buttons during and after a post. Tweets
 * returns the texts the server received, oldest first. Covered cases are refused posts, a missing
 * image, and the manual confirm window with send, cancel and the right-click stop.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using static MyProgress.Tests.Ui;

namespace MyProgress.Tests
{
    public class TweetTests : IDisposable
    {
        public void Dispose()
        {
            CloseAll();
        }

        /// <summary>
        /// Lists the names of the .jpg files in Folder that match the pattern; it counts the local
        /// copies made by each post.
        /// </summary>
        private static string[] Copies(string pattern)
        {
            return Directory.GetFiles(Folder, "*.jpg").Select(Path.GetFileName).Where(f => Regex.IsMatch(f, pattern)).ToArray();
        }

        [Fact]
        public void PostingSendsTheCutTextWithItsSuffixesAndTheImage()
        {
            var form = Show();
            // Ten repeats of a 12-character block plus a space make 121 characters, so the post
            // must be cut to 100.
            string text = string.Concat(Enumerable.Repeat("進捗0123456789", 10)) + " ";
            int copies = Copies(@"^\d{8}-\d{6}\.jpg$").Length;
            Run(() =>
            {
                Get<TextBox>(form, "g1_teikei").Text = text;
                Call(form, "image");
                form.tweetnow();
                // While the post is in progress, the menu and close buttons are disabled.
                Assert.False(form.m_main.Enabled);
                Assert.False(Get<Button>(form, "m_close").Enabled);
            });
            // The first 100 characters are sent, followed by the hashtag suffix because tweet_Tag
            // is on by default.
            Assert.Equal(text.Substring(0, 100) + " #進捗ほーこく", Tweets().Last());
            // The server stores each upload as its tweet count plus .jpg; the upload must match
            // capture.jpg byte for byte in length.
            Assert.Equal(new FileInfo("capture.jpg").Length, new FileInfo(Path.Combine(ServerFolder, Tweets().Length + ".jpg")).Length);
            Assert.Equal(copies + 1, Copies(@"^\d{8}-\d{6}\.jpg$").Length);
            Assert.True(Until(() => form.m_main.Enabled && Get<Button>(form, "m_close").Enabled && form.m_main.Text == "ここをクリックでメニューを表示"));

            Run(() =>
            {
                // With the hashtag off and auto mode on, the post gets the elapsed-time suffix
                // instead, and the copy's name gets the same suffix.
                Get<CheckBox>(form, "tweet_Tag").Checked = false;
                Click(form, "Auto_start");
                Get<TextBox>(form, "g1_teikei").Text = "オート中";
                form.tweetnow();
            });
            Assert.Equal("オート中 0分経過", Tweets().Last());
            Assert.NotEmpty(Copies(@"^\d{8}-\d{6}_0分経過\.jpg$"));
        }

        [Fact]
        public void RefusedOrMissingPostsShowTheErrorAndEnableTheButtons()
        {
            var form = Show();
            Run(() =>
            {
                Get<TextBox>(form, "g1_teikei").Text = "同じ文章 " + Guid.NewGuid();
                Call(form, "image");
                form.tweetnow();
            });
            // a copy of capture.jpg is named by the second: the next post waits for the notice
            Assert.True(Until(() => !form.tweet_now));
            // Sending the same text again is refused by the server. The error code and its
            // explanation appear in the dialog.
            string message = Answer(() => form.tweetnow());
            Assert.Contains("エラーコード：187", message);
            Assert.Contains("間近のツイートと同じ文章を送ろうとしています。", message);
            Assert.True(Run(() => form.m_main.Enabled && Get<Button>(form, "m_min").Enabled));

            int count = Tweets().Length;
            // With capture.jpg gone, the post fails before it reaches the server, so the count of
            // tweets stays the same.
            File.Delete("capture.jpg");
            Assert.StartsWith("ツイートに失敗しました。", Answer(() => form.tweetnow()));
            Assert.True(Run(() => form.m_main.Enabled));
            Assert.Equal(count, Tweets().Length);

            // the next capture posts again
            Run(() =>
            {
                // A fresh Guid keeps this text from matching an earlier post, so it is not refused
                // as a repeat.
                Get<TextBox>(form, "g1_teikei").Text = "画像が戻った " + Guid.NewGuid();
                Call(form, "image");
                form.tweetnow();
            });
            Assert.Equal(count + 1, Tweets().Length);
            Assert.True(Until(() => !form.tweet_now));
        }

        [Fact]
        public void ManualTweetIsConfirmedEditedAndSent()
        {
            var form = Show(s => s.Teikei = "手動の定型文");
            // g1_tweetchk opens the confirm window filled with the template, and the main menu is
            // disabled while it is open.
            Run(() => Click(form, "g1_tweetchk"));
            var confirm = Open<TweetForm>();
            int count = Tweets().Length;
            Run(() =>
            {
                Assert.Equal("手動の定型文", confirm.twText.Text);
                Assert.False(form.m_main.Enabled);
                confirm.twText.Text = "編集した文 " + count;
                Click(confirm, "t_send");
            });
            // Edited text is sent with the hashtag suffix added after it.
            Assert.Equal("編集した文 " + count + " #進捗ほーこく", Tweets().Last());
            Assert.True(Run(() => confirm.IsDisposed && !form.twwnd));

            // cancel, and the right-click stop, close it without sending
            Assert.True(Until(() => form.m_main.Enabled));
            Run(() => Click(form, "g1_tweetchk"));
            Run(() => Click(Open<TweetForm>(), "t_cancel"));
            Assert.True(Run(() => Open<TweetForm>() == null && !form.twwnd && form.m_main.Enabled));
            Run(() => Click(form, "g1_tweetchk"));
            Run(() => Call(Get<Label>(form, "m_time"), "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, 10, 10, 0)));
            Assert.True(Until(() => Open<TweetForm>() == null && !form.tweet_now));
            // Neither the cancel nor the stop sent anything, so the only new tweet is the edited
            // one.
            Assert.Equal(count + 1, Tweets().Length);
        }
    }
}
