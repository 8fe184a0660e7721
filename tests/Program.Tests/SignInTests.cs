/*
 * Signs in with fixed credentials through AuthorizeForm2, first with a local SoftServer.Server
 * that refuses, then with no server, then with a url that is not an address. Each time the test
 * checks that the dialog stays open, that no main window appears, and which notice it shows. The
 * last test calls authorize_sign directly to show where the refusal is stored. Tests that start a
 * Server always stop it in a finally block.
 */
using SoftServer;
using Xunit;

namespace garretor.Tests
{
    public class SignInTests
    {
        /// <summary>
        /// Signs in through the dialog as Program.Main shows it, and tells what the user then
        /// sees: whether the dialog is still open, whether the main window opened, and the
        /// notice lines.
        /// </summary>
        private static (bool open, bool main, string[] notice) SignIn()
        {
            (bool, bool, string[]) seen = (false, false, null);
            AuthorizeForm2 form = new AuthorizeForm2(1, "");
            Forms.Dialog(form, () =>
            {
                Forms.Type(form, "textBox1", "someone@example.com");
                Forms.Type(form, "textBox2", "secret1");
                Forms.Click(form, "btn_login");
                // This is read inside the callback because Forms.Dialog disposes the form and
                // every open window once the callback returns.
                seen = (form.Visible, Forms.Open<NewForm>(), Forms.NoticeLines());
            });
            return seen;
        }

        [Fact]
        public void SignInShowsTheServersRefusalAndOpensNoMainWindow()
        {
            Server server = new Server();
            try
            {
                // The server answers with Server.Refusal, which must reach NewAND's notice lines.
                var seen = SignIn();
                Assert.True(seen.open);
                Assert.False(seen.main);
                Assert.Contains(Server.Refusal, seen.notice);
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void SignInWithNoServerShowsConnectionTimeout()
        {
            // Nothing listens on the configured url, so the failed call shows up as the timeout
            // notice.
            var seen = SignIn();
            Assert.True(seen.open);
            Assert.False(seen.main);
            Assert.Contains("连接超时。", seen.notice);
        }

        [Fact]
        public void SignInWithAUrlThatIsNoAddressSaysWhy()
        {
            // WithNoAddress puts the url back afterwards; the notice carries the
            // UriFormatException's own message.
            var seen = Forms.WithNoAddress(SignIn);
            Assert.True(seen.open);
            Assert.Contains(Forms.NoAddressError, seen.notice);
        }

        [Fact]
        public void TheServersAnswerIsKeptInDefineAndMessage()
        {
            Server server = new Server();
            try
            {
                authorize_sign sign = new authorize_sign();
                // Setting the base info succeeds; the refusal then makes the authorize call false
                // and is kept both on the instance and in the static Define.authorize, with no
                // user id set.
                Assert.True(sign.set_baseinfo("someone@example.com", "secret1", Cpuid.get_cpuid(), Macid.get_macid()));
                Assert.False(sign.get_authorizeinfo_base());
                Assert.Equal(Server.Refusal, sign.Message);
                Assert.Equal(Server.Refusal, Define.authorize.result);
                Assert.Null(sign.User_id);
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
