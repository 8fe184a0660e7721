/*
 * Drives the Win32Api profile-string calls against a temporary file that each test fills with its
 * own INI text and that Dispose deletes afterwards. Read passes a default of "default" and a
 * buffer of the given size, and checks the returned count against the text it got back.
 */
using System;
using System.IO;
using System.Text;
using Xunit;

namespace garretor.Tests
{
    public class IniTests : IDisposable
    {
        private readonly string file = Path.GetTempFileName();

        public void Dispose()
        {
            File.Delete(file);
        }

        private string Read(string section, string key, int size)
        {
            StringBuilder value = new StringBuilder(size);
            int length = Win32Api.GetPrivateProfileString(section, key, "default", value, size, file);
            // The count that the call returns must equal the characters it put in the buffer.
            Assert.Equal(value.Length, length);
            return value.ToString();
        }

        [Fact]
        public void AMissingSectionOrKeyGivesTheDefault()
        {
            File.WriteAllText(file, "[soft]\nid=7\n");
            // Section and key names match regardless of case, so "SOFT"/"ID" finds "[soft] id=7".
            Assert.Equal("7", Read("SOFT", "ID", 255));
            Assert.Equal("default", Read("other", "id", 255));
            Assert.Equal("default", Read("soft", "url", 255));
        }

        [Fact]
        public void AValueLongerThanSizeIsCut()
        {
            File.WriteAllText(file, "[soft]\nurl=http://127.0.0.1:8731/soft.asmx\n");
            // A size of 5 leaves room for the terminating null, so only the 4 characters "http"
            // come back.
            Assert.Equal("http", Read("soft", "url", 5));
        }

        [Fact]
        public void AWriteReplacesAKeyAndAddsSectionsAndKeys()
        {
            File.WriteAllText(file, "[soft]\nid=7\n[other]\nkey=1\n");
            Win32Api.WritePrivateProfileString("soft", "id", "8", file);
            Win32Api.WritePrivateProfileString("soft", "qq", "10000001", file);
            Win32Api.WritePrivateProfileString("new", "key", "2", file);
            Assert.Equal("8", Read("soft", "id", 255));
            Assert.Equal("10000001", Read("soft", "qq", 255));
            Assert.Equal("1", Read("other", "key", 255));
            Assert.Equal("2", Read("new", "key", 255));
            // Seven lines: [soft], id=8, qq=10000001, [other], key=1, [new], key=2. The replaced
            // id stays a single line, and the new key joins its existing section.
            Assert.Equal(7, File.ReadAllLines(file).Length);
        }
    }
}
