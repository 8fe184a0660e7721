/*
 * Exercises Soft, SoftClient and RegisterHelper, reading and writing the files they keep in the
 * test folder. The folder is BaseDirectory, which Forms' module initializer ends with a separator,
 * so names can be joined by plain concatenation. Tests that need the service start a
 * SoftServer.Server and stop it in a finally block. Tests that change config.ini save its text
 * first and write it back afterwards. Work that creates forms goes through Forms.Run, so it
 * happens on the single window thread.
 */
using System;
using System.IO;
using System.Threading;
using System.Xml.Serialization;
using garretor.ws_soft;
using SoftServer;
using Xunit;

namespace garretor.Tests
{
    /// <summary>
    /// Soft's calls, SoftClient's asynchronous calls and RegisterHelper, with the files that they
    /// keep in the program's folder.
    /// </summary>
    public class SoftTests
    {
        private static readonly string folder = AppDomain.CurrentDomain.BaseDirectory;

        [Fact]
        public void OffLineKeepsTheActionInOfflineIniWhenTheServerRefuses()
        {
            Server server = new Server();
            try
            {
                // On refusal OffLine returns null and serializes the action as XML into
                // offline.ini, which is read back here.
                Assert.Null(Soft.OffLine(42));
            }
            finally
            {
                server.Stop();
            }
            ActionClass action;
            using (FileStream file = File.OpenRead(folder + "offline.ini"))
            {
                action = (ActionClass)new XmlSerializer(typeof(ActionClass)).Deserialize(file);
            }
            // The file is deleted before the asserts, so a failing assert leaves no offline.ini
            // behind for other tests.
            File.Delete(folder + "offline.ini");
            Assert.Equal(UserActionClass.Offline, action.Action);
            Assert.Equal(Macid.get_macid(), action.Macid);
            Assert.Equal(Environment.MachineName, action.Cmpname);
            Assert.False(action.Login_check);
            Assert.Equal(42, action.Authorize_id);
        }

        [Fact]
        public void SoftUpdateOpensNoDialogWhenTheServerRefuses()
        {
            Server server = new Server();
            try
            {
                // Answering closes and lists any dialog that the call opens; an empty list means
                // the refusal led to no update prompt or message box.
                Forms.Run(() => Assert.Empty(Forms.Answering(() => Soft.SoftUpdate(1, 1))));
            }
            finally
            {
                server.Stop();
            }
            // The static version is set directly, and a newly built UpdateForm is checked for it
            // without being shown.
            Soft.xml_softdata_version = "3";
            Forms.Run(() =>
            {
                using (UpdateForm form = new UpdateForm())
                {
                    Assert.Contains("3", Forms.Field<System.Windows.Forms.Label>(form, "label1").Text);
                }
            });
        }

        [Fact]
        public void IniWriteCreatesConfigIniAndIniReadGivesTheValueBack()
        {
            string config = File.ReadAllText(folder + "config.ini");
            try
            {
                // Deleting the file first shows that IniWrite creates it; the second write must
                // replace the value rather than add a key, and a missing key reads as "".
                File.Delete(folder + "config.ini");
                Soft.IniWrite("test", "key", "value");
                Soft.IniWrite("test", "key", "other value");
                Assert.Equal("other value", Soft.IniRead("test", "key"));
                Assert.Equal("", Soft.IniRead("test", "missing"));
            }
            finally
            {
                File.WriteAllText(folder + "config.ini", config);
            }
        }

        [Fact]
        public void LogWriteAppendsADatedEntry()
        {
            string log = folder + "Log.txt";
            File.WriteAllText(log, "earlier\n");
            // The entry adds a line after "earlier" that is not checked, then a line starting
            // "[---", then the padded "Error" line with the message.
            Soft.LogWrite("boom");
            string[] lines = File.ReadAllLines(log);
            File.Delete(log);
            Assert.Equal("earlier", lines[0]);
            Assert.StartsWith("[---", lines[2]);
            Assert.Equal("Error         ：boom", lines[3]);
        }

        [Fact]
        public void GTAsyncRaisesGTCompletedWithTheServersTime()
        {
            Server server = new Server();
            try
            {
                SoftClient client = new SoftClient();
                string time = null;
                int calls = 0;
                // This handler is added and then removed, so calls staying 0 shows that removal
                // works.
                GTCompletedEventHandler removed = (sender, e) => calls++;
                client.GTCompleted += removed;
                client.GTCompleted -= removed;
                using (ManualResetEventSlim done = new ManualResetEventSlim())
                {
                    client.GTCompleted += (sender, e) => { time = e.Result; done.Set(); };
                    client.GTAsync();
                    // The wait is bounded at 10 seconds, so a lost completion fails the test
                    // instead of hanging it.
                    Assert.True(done.Wait(10000));
                }
                // The server runs on this machine, so its time must parse and lie within a minute
                // of the local clock.
                Assert.True(DateTime.Now - DateTime.Parse(time) < TimeSpan.FromMinutes(1));
                Assert.Equal(0, calls);
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void AnAsynchronousCallWithNoServerCompletesWithTheError()
        {
            SoftClient client = new SoftClient();
            LCCompletedEventArgs completed = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                client.LCCompleted += (sender, e) => { completed = e; done.Set(); };
                // With no server the call still completes, but through the event, whose Error is
                // set and whose Result throws.
                client.LCAsync(EncryptHelper.DESEncrypt("user_name=someone"));
                Assert.True(done.Wait(10000));
            }
            Assert.NotNull(completed.Error);
            Assert.ThrowsAny<Exception>(() => completed.Result);
        }

        [Fact]
        public void IsLocalServerTellsWhetherTheServiceIsOnThisMachine()
        {
            string config = File.ReadAllText(folder + "config.ini");
            try
            {
                Assert.True(RegisterHelper.IsLocalServer());
                Soft.IniWrite("soft", "url", "http://198.51.100.1/soft.asmx");
                Assert.False(RegisterHelper.IsLocalServer());
            }
            finally
            {
                File.WriteAllText(folder + "config.ini", config);
            }
        }

        [Fact]
        public void TheMacMethodsGiveAddressesOfThisMachine()
        {
            string addresses = "";
            // The test depends on Linux's /sys/class/net: each card's address is uppercased and
            // joined, and each of the four methods must return a colon-separated address found in
            // that text.
            foreach (string card in Directory.GetDirectories("/sys/class/net"))
            {
                addresses += File.ReadAllText(card + "/address").ToUpperInvariant();
            }
            foreach (string mac in new[] { RegisterHelper.GetNetCardMacAddress(), RegisterHelper.GetNetCardMacAddress1(), RegisterHelper.GetNetCardMacAddress2(), RegisterHelper.GetNetCardMacAddress3() })
            {
                Assert.Matches("^([0-9A-F]{2}:){5}[0-9A-F]{2}$", mac);
                Assert.Contains(mac, addresses);
            }
        }
    }
}
