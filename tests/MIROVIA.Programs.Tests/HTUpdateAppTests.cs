/*
 * Copies the updater into a temp folder, runs it as a separate mono process and waits up to 60 s
 * for it to exit. Files under Update must replace or join those in the program folder, Update must
 * be left empty, and the replaced files must be kept in a folder under UpdateBak.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace MIROVIA.Programs.Tests
{
    public class HTUpdateAppTests
    {
        [Fact]
        public void UpdateReplacesFilesFromUpdateFolderAndKeepsBackup()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(dir, "Update", "sub"));
            string exe = Path.Combine(dir, "HTUpdateApp.exe");
            File.Copy(typeof(HTUpdateApp.HTFrmMain).Assembly.Location, exe);
            File.WriteAllText(Path.Combine(dir, "a.txt"), "old");
            File.WriteAllText(Path.Combine(dir, "Update", "a.txt"), "new");
            File.WriteAllText(Path.Combine(dir, "Update", "sub", "b.txt"), "added");

            var start = new ProcessStartInfo("mono", "\"" + exe + "\" NoSuchClient.exe") { UseShellExecute = false, WorkingDirectory = dir };
            // MONO_IOMAP=all makes mono match paths without regard to case or slash direction.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(start))
            {
                Assert.True(p.WaitForExit(60000));
            }

            Assert.Equal("new", File.ReadAllText(Path.Combine(dir, "a.txt")));
            Assert.Equal("added", File.ReadAllText(Path.Combine(dir, "sub", "b.txt")));
            Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(dir, "Update")));
            // The test does not fix the backup folder's name, so it reads the first one found.
            string[] bak = Directory.GetDirectories(Path.Combine(dir, "UpdateBak"));
            Assert.Equal("old", File.ReadAllText(Path.Combine(bak[0], "a.txt")));
        }
    }
}
