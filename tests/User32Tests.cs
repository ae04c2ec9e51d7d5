using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static MyProgress.Tests.Ui;

namespace MyProgress.Tests
{
    // The PrintScreen key and the pointer, sent to the X display with xdotool.
    public class User32Tests : IDisposable
    {
        public void Dispose()
        {
            CloseAll();
        }

        private static void PressPrintScreen()
        {
            X("keydown Print");
            Thread.Sleep(400);
            X("keyup Print");
        }

        [Fact]
        public void PrintScreenConfirmsOrPostsAndWaitsWhileTheMenuIsOpen()
        {
            var form = Show(s => s.Teikei = "ホットキー");
            PressPrintScreen();
            Assert.True(Until(() => Open<TweetForm>() != null));
            Run(() => Assert.Equal("ホットキー", Open<TweetForm>().twText.Text));
            Run(() => Click(Open<TweetForm>(), "t_cancel"));

            int count = Tweets().Length;
            Run(() =>
            {
                Get<CheckBox>(form, "g1_check").Checked = false;
                Get<TextBox>(form, "g1_teikei").Text = "ホットキー " + Guid.NewGuid();
                Click(form, "m_main");
            });
            PressPrintScreen();
            Thread.Sleep(500);
            Assert.Equal(count, Tweets().Length);
            Assert.Null(Open<TweetForm>());

            Run(() => Click(form, "m_main"));
            PressPrintScreen();
            Assert.True(Until(() => Tweets().Length == count + 1 && !form.tweet_now));
            Assert.Null(Open<TweetForm>());
        }

        [Fact]
        public void DraggingTheClockMovesTheWindow()
        {
            var form = Show();
            var start = Run(() => form.Location);
            X("mousemove " + (start.X + 50) + " " + (start.Y + 15) + " mousedown 1");
            Thread.Sleep(300);
            X("mousemove_relative -- 30 10");
            X("mousemove_relative -- 30 10");
            X("mouseup 1");
            Assert.True(Until(() => form.Location == new Point(start.X + 60, start.Y + 20)));
        }
    }
}
