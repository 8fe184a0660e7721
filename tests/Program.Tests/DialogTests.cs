using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SoftServer;
using Xunit;

namespace garretor.Tests
{
    /// <summary>
    /// The dialogs other than the start's sign-in, each through its own handlers, with the
    /// licence-server stand-in running.
    /// </summary>
    public class DialogTests : IDisposable
    {
        private readonly Server server = new Server();

        public void Dispose()
        {
            server.Stop();
        }

        /// <summary>
        /// Types the address and password into a sign-in dialog, clicks 登录, and gives the
        /// notice lines.
        /// </summary>
        private static string[] Login(Form form, string mail, string password)
        {
            string[] notice = null;
            Forms.Dialog(form, () =>
            {
                Forms.Type(form, "textBox1", mail);
                Forms.Type(form, "textBox2", password);
                Forms.Click(form, "btn_login");
                notice = Forms.NoticeLines();
            });
            return notice;
        }

        [Theory]
        [InlineData(typeof(LoginForm))]
        [InlineData(typeof(LoginForm2))]
        public void LoginChecksTheInputThenShowsTheServersRefusal(Type type)
        {
            // Wrapping null in an array passes one null argument and so picks the one-parameter
            // constructor; a bare null would mean no arguments. Each call makes a new form, so no
            // attempt sees text left by the one before.
            Func<Form> open = () => (Form)Activator.CreateInstance(type, new object[] { null });
            // Two bad addresses, one with no @ and one with no dot in its domain, both stop at the
            // address check.
            Assert.Contains("请输入有效的邮箱地址。", Login(open(), "someone.example.com", "secret1"));
            Assert.Contains("请输入有效的邮箱地址。", Login(open(), "someone@example", "secret1"));
            // 4 and 21 characters lie just outside the 5-20 range that the message names.
            Assert.Contains("密码长度为5-20个字符。", Login(open(), "someone@example.com", "abcd"));
            Assert.Contains("密码长度为5-20个字符。", Login(open(), "someone@example.com", new string('a', 21)));
            Assert.Contains(Server.Refusal, Login(open(), "someone@example.com", "secret1"));

            // The same valid sign-in run under Forms.WithNoAddress must give Forms.NoAddressError
            // instead of the refusal.
            Assert.Contains(Forms.NoAddressError, Forms.WithNoAddress(() => Login(open(), "someone@example.com", "secret1")));
        }

        [Fact]
        public void ClosingLoginForm2AfterTheMainWindowOpenedLeavesTheMainWindowOpen()
        {
            bool open = false;
            Forms.Run(() =>
            {
                LoginForm2 login = new LoginForm2(null);
                login.Show();
                NewForm main = new NewForm();
                main.Show();
                // The login closes after the main window is shown, and DoEvents lets the close's
                // messages run before the check.
                login.Close();
                Application.DoEvents();
                open = Forms.Open<NewForm>();
                main.Dispose();
            });
            Assert.True(open);
        }

        [Fact]
        public void LoginFormsFindPasswordLinkShowsTheServersWord()
        {
            LoginForm form = new LoginForm(null);
            string[] notice = null;
            Forms.Dialog(form, () =>
            {
                Forms.Type(form, "textBox1", "someone@example.com");
                Forms.Click(form, "btn_findpwd_Click");
                notice = Forms.NoticeLines();
            });
            Assert.Contains(Server.Refusal, notice);
        }

        [Fact]
        public void FindPasswordShowsTheRefusalAndStaysOpen()
        {
            FindPWDForm2 form = new FindPWDForm2();
            List<string> boxes = null;
            bool open = false;
            Forms.Dialog(form, () =>
            {
                Forms.Type(form, "username", "someone");
                Forms.Type(form, "findpwdmail", "someone@example.com");
                // Forms.Click gives back the message boxes that the click raised; here there must
                // be exactly one, with the 提示 prefix.
                boxes = Forms.Click(form, "startfindpwd");
                // Read after the click but before Forms.Dialog ends, so it shows whether the click
                // itself closed the form.
                open = form.Visible;
            });
            Assert.Equal(new[] { "提示: " + Server.Refusal }, boxes);
            Assert.True(open);
        }

        [Fact]
        public void ModifyPasswordMarksBadInputThenShowsTheRefusal()
        {
            ModifyPWDForm form = new ModifyPWDForm();
            Forms.Dialog(form, () =>
            {
                ErrorProvider errors = Forms.Field<ErrorProvider>(form, "errorProvider1");
                Forms.Type(form, "textBox1", "someone@example.com");
                Forms.Type(form, "textBox3", "newpass1");
                Forms.Type(form, "textBox4", "newpass2");
                // With textBox2 empty and the two new passwords different, the click shows no box,
                // only the two error marks.
                Assert.Empty(Forms.Click(form, "button1"));
                Assert.Equal("不能为空。", errors.GetError(Forms.Field<Control>(form, "textBox2")));
                Assert.Equal("两次输入的新密码不一致。", errors.GetError(Forms.Field<Control>(form, "textBox4")));

                Forms.Type(form, "textBox2", "secret1");
                Forms.Type(form, "textBox4", "newpass1");
                Assert.Equal(new[] { "提示: " + Server.Refusal }, Forms.Click(form, "button1"));
                // Once the passwords match, the mismatch mark on textBox4 is cleared to an empty
                // string.
                Assert.Equal("", errors.GetError(Forms.Field<Control>(form, "textBox4")));
            });
        }

        [Fact]
        public void RegisterFillsTheMachineMarksMissingFieldsThenShowsTheRefusal()
        {
            RegisterForm form = new RegisterForm();
            Forms.Dialog(form, () =>
            {
                ErrorProvider errors = Forms.Field<ErrorProvider>(form, "errorProvider1");
                ToolStripStatusLabel status = Forms.Field<ToolStripStatusLabel>(form, "toolStripStatusLabel1");
                // The machine labels are already filled when the form opens, before any typing.
                Assert.Equal(RegisterHelper.GetNetCardMacAddress(), Forms.Field<Label>(form, "label7").Text);
                Assert.Equal(Environment.MachineName, Forms.Field<Label>(form, "label11").Text);

                Forms.Type(form, "textBox1", "someone@example.com");
                Forms.Type(form, "textBox2", "secret1");
                Forms.Type(form, "textBox3", "someone");
                Forms.Type(form, "textBox4", "10000001");
                Forms.Click(form, "button1");
                Assert.Equal("不能为空。", errors.GetError(Forms.Field<Control>(form, "textBox5")));
                // With textBox5 empty the click stops at the mark, so the status never shows the
                // refusal.
                Assert.NotEqual(Server.Refusal, status.Text);

                Forms.Type(form, "textBox5", "13800000000");
                Forms.Click(form, "button1");
                Assert.Equal(Server.Refusal, status.Text);
            });
        }
    }
}
