/*
 * Runs the program's self-update end to end against the seed database. A copy of the build folder
 * is pointed at the seed server, and a version whose staged folder holds a probe file is created
 * and made active. The copied client is then started under mono. The test watches /proc for a
 * relaunch of that copy and kills it, then checks that the first client exited and that the probe
 * reached the program folder. The version and the copy are removed whether the test passes or
 * fails.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using MIROVIA.BLL;
using MIROVIA.Global;
using MIROVIA.Model;
using Xunit;

namespace MIROVIA.App.Tests
{
    /// <summary>
    /// A staged program version (AutoUpdateApp=Y, an active version in Mng_Ver) as a user meets it:
    /// the client, started from a copy of the program folder, stages the changed files in Update/,
    /// starts HTUpdateApp, which copies them over the program and starts the client again.
    /// </summary>
    public class UpdateTests : IClassFixture<SeedDatabase>
    {
        [Fact]
        public void StagedVersionRunsUpdaterWhichRestartsClient()
        {
            string strBin = AppDomain.CurrentDomain.BaseDirectory;
            string strDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string strStage = Path.Combine(strDir, "stage");
            Directory.CreateDirectory(strStage);
            // Only top-level files are copied, and the test assemblies are left out.
            foreach (string strFile in Directory.GetFiles(strBin).Where(f => !f.Contains(".Tests.")))
            {
                File.Copy(strFile, Path.Combine(strDir, Path.GetFileName(strFile)));
            }
            string strConfig = Path.Combine(strDir, "MIROVIA.App.exe.config");
            // The copy's config must name the server the fixture used, so the started client reads
            // the database the version is written to.
            File.WriteAllText(strConfig, Regex.Replace(File.ReadAllText(strConfig),
                "key=\"DBServer\" value=\"[^\"]*\"", "key=\"DBServer\" value=\"" + SeedDatabase.Server + "\""));
            // A fresh GUID makes the probe's content unique to this run, so a file left over from
            // another run cannot pass the final comparison.
            string strProbe = Guid.NewGuid().ToString();
            File.WriteAllText(Path.Combine(strStage, "UpdateProbe.txt"), strProbe);

            MngVerInfo modelVer = new MngVerInfo
            {
                SysID = Guid.NewGuid(),
                RowStatus = Convert.ToInt32(HTRowStatus.Normal),
                VerNo = "9.9.9.9",
                VerType = Convert.ToInt32(HTVerType.AppVer),
                ReleaseTime = DateTime.Now,
                Part = Guid.Parse(HTGlobalInfo.gsPartSysID),
                CreateDay = DateTime.Now,
                ModifyDay = DateTime.Now
            };
            BLLMngVer bllVer = BLLMngVer.GetInstance();
            bllVer.CreateVer(modelVer, strStage);
            bllVer.SetActive(modelVer);
            try
            {
                ProcessStartInfo start = new ProcessStartInfo("mono", "MIROVIA.App.exe") { UseShellExecute = false, WorkingDirectory = strDir };
                start.EnvironmentVariables["MONO_IOMAP"] = "all";
                using (Process client = Process.Start(start))
                {
                    string strUpdated = Path.Combine(strDir, "UpdateProbe.txt");
                    string strRestart = null;
                    // There are at most 240 polls of 500 ms each, about two minutes, before
                    // strRestart is left null.
                    for (int ii = 0; ii < 240 && strRestart == null; ii++)
                    {
                        Thread.Sleep(500);
                        // The first client was started by its relative name, so requiring both the
                        // copy's full path and ExecApp matches only a relaunch.
                        strRestart = Directory.GetDirectories("/proc").FirstOrDefault(d =>
                            ReadCmdLine(d).Contains(Path.Combine(strDir, "MIROVIA.App.exe")) && ReadCmdLine(d).Contains("ExecApp"));
                    }
                    // The relaunch is killed before the assertions, so a failing assertion does
                    // not leave it running.
                    if (strRestart != null)
                    {
                        // The restarted client is at its login: closed here.
                        Process.GetProcessById(Convert.ToInt32(Path.GetFileName(strRestart))).Kill();
                    }
                    // The first client stops after handing over to the updater.
                    Assert.True(client.WaitForExit(30000));
                    // A missing file compares as null, so the failure shows as a mismatch rather
                    // than an exception.
                    Assert.Equal(strProbe, File.Exists(strUpdated) ? File.ReadAllText(strUpdated) : null);
                    Assert.NotNull(strRestart);
                }
            }
            finally
            {
                bllVer.DeleteVer(modelVer);
                Directory.Delete(strDir, true);
            }
        }

        private static string ReadCmdLine(string strProcDir)
        {
            try
            {
                // cmdline separates arguments with NUL bytes, and these become spaces.
                return File.ReadAllText(Path.Combine(strProcDir, "cmdline")).Replace('\0', ' ');
            }
            catch (Exception)
            {
                // A process that exits between listing and reading, or a /proc entry without a
                // cmdline, gives an empty string and is skipped.
                return "";
            }
        }
    }
}
