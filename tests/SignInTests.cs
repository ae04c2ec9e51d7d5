/*
 * Covers the first-run sign-in through the embedded browser, which loads its page from a local
 * test server chosen by TWITTER_API. One test signs in and checks that the token is saved and that
 * the next start is already signed in. The other makes the page come back without a code and
 * checks that the program stays on the sign-in panel.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MyProgress.Properties;
using Xunit;
using static MyProgress.Tests.Ui;

namespace MyProgress.Tests
{
    // First run: the embedded browser loads the authorization page from the server.
    public class SignInTests : IDisposable
    {
        public void Dispose()
        {
            CloseAll();
            // The second test points TWITTER_API at port 8792, so Dispose restores 8791 for the
            // tests that follow.
            Environment.SetEnvironmentVariable("TWITTER_API", "http://localhost:8791/");
        }

        [Fact]
        public void FirstRunSignsInAndTheNextStartIsSignedIn()
        {
            ResetSettings();
            MainForm form = null;
            // Building and showing the form runs the whole sign-in, ending in the completion
            // message that Answer returns.
            Assert.Equal("認証が完了しました。", Answer(() =>
            {
                form = new MainForm();
                form.Show();
            }));
            // what the next start reads from the saved file
            var saved = new Settings();
            Assert.True(saved.accountchk);
            Assert.Equal("800", saved.Xsize);
            // Each token and secret the server issues is listed as a line of tokens.txt, and the
            // saved pair must be one of them.
            Assert.Contains(saved.token + " " + saved.secret + "\n", File.ReadAllText(Path.Combine(ServerFolder, "tokens.txt")));
            // The account name is filled in after sign-in, so the test polls for it.
            Assert.True(Until(() => Get<Label>(form, "Tw_AcName").Text == "@progress_user"));
            Assert.False(Run(() => Get<GroupBox>(form, "groupBox4").Visible));

            CloseAll();
            Settings.Default.Reload();
            var next = Started();
            Run(() =>
            {
                Assert.False(Get<GroupBox>(next, "groupBox4").Visible);
                Assert.Equal("@progress_user", Get<Label>(next, "Tw_AcName").Text);
            });
        }

        [Fact]
        public void PageWithoutACodeLeavesTheProgramUnauthorised()
        {
            ResetSettings();
            Environment.SetEnvironmentVariable("TWITTER_API", "http://localhost:8792/");
            // no server answers yet: the first run still starts, on the sign-in panel
            var unreached = Started();
            Assert.True(Run(() => Get<GroupBox>(unreached, "groupBox4").Visible));
            CloseAll();
            // Both servers use port 8792 with separate folders, so a request token issued by one
            // is unknown to the other.
            var issuer = Server(8792, Path.Combine(Folder, "issuer"));
            issuer.Start();
            var restarted = Server(8792, Path.Combine(Folder, "restarted"));
            // the server restarts before the page loads: it no longer knows the request token
            var form = Run(() =>
            {
                var first = new MainForm();
                first.Show();
                issuer.Stop();
                restarted.Start();
                return first;
            });
            try
            {
                Assert.True(Until(() => Get<WebBrowser>(form, "g4_web").DocumentText.Contains("</html>")));
                Assert.DoesNotContain("<code>", Run(() => Get<WebBrowser>(form, "g4_web").DocumentText));
                // The sign-in panel stays up, and the main form is the only open window, so no
                // completion message was shown.
                Assert.True(Run(() => Get<GroupBox>(form, "groupBox4").Visible && Open<Form>() == form));
                Assert.False(Settings.Default.accountchk);
            }
            finally
            {
                // Stopping the server in finally frees the port even when an assertion fails.
                restarted.Stop();
            }
        }
    }
}
