using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Update_Beihilfe.Tests
{
    public sealed class Form1Tests : IDisposable
    {
        private const string RegistryKey = @"Software\DorteTix\Beihilfe";
        private readonly string root = Path.Combine(Path.GetTempPath(), "Update_Beihilfe.Tests." + Guid.NewGuid().ToString("N"));
        private readonly string programData;

        public Form1Tests()
        {
            programData = Path.Combine(root, "ProgramData");
            Directory.CreateDirectory(Path.Combine(programData, "HaNaSoftware"));
            Environment.SetEnvironmentVariable("allusersprofile", programData);
            Environment.SetEnvironmentVariable("BEIHILFE_UPDATE_SOURCE", null);
        }

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(RegistryKey, false);
            Directory.Delete(root, true);
        }

        private void Install(string version, string programFolder)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(RegistryKey))
            {
                key.SetValue("Version", version);
                key.SetValue("ProgrammPfad", programFolder);
            }
        }

        // The update source: a folder that holds the files, each saying which it is.
        private string Serve(params string[] files)
        {
            var source = Path.Combine(root, "Server");
            Directory.CreateDirectory(source);
            foreach (var file in files)
                File.WriteAllText(Path.Combine(source, file), "served " + file);
            Environment.SetEnvironmentVariable("BEIHILFE_UPDATE_SOURCE", source + "/");
            return source;
        }

        private sealed class Seen
        {
            public readonly List<string> Messages = new List<string>();
            public readonly Dictionary<string, (string Text, bool Visible, Color BackColor)> Controls = new Dictionary<string, (string, bool, Color)>();
        }

        // Runs Form1 as Main does; when Form1_Shown is done, clicks "Update durchführen" if asked, notes every control and closes the form.
        // Message boxes are closed as they come, and their titles noted.
        private static Seen Run(bool startUpdate = false)
        {
            var seen = new Seen();
            var form = new Form1();
            using (var closer = new Timer { Interval = 20 })
            {
                closer.Tick += (sender, e) =>
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Text == "Update_Information").ToList())
                    {
                        seen.Messages.Add(box.Text);
                        box.Close();
                    }
                };
                form.Shown += (sender, e) =>
                {
                    if (startUpdate)
                        ((Button)form.Controls["btn_UpdateStart"]).PerformClick();
                    foreach (Control control in form.Controls)
                        seen.Controls[control.Name] = (control.Text, control.Visible, control.BackColor);
                    form.Close();
                };
                closer.Start();
                Application.Run(form);
            }

            return seen;
        }

        [Fact]
        public void RegistryKeyGivesProgramAndDataFolders()
        {
            Install("2.30.0.0", "/opt/Beihilfe");
            var seen = Run();
            Assert.Empty(seen.Messages);
            Assert.Equal("Programm nach:   /opt/Beihilfe", seen.Controls["lbl_Nach"].Text);
            Assert.Equal("       Daten nach:   " + programData + @"\HaNaSoftware\Beihilfe\Daten\Daten_allgemein\", seen.Controls["lbl_daten_nach"].Text);
            Assert.True(seen.Controls["btn_UpdateStart"].Visible);
            Assert.False(seen.Controls["btn_Update_Ende"].Visible);
        }

        [Fact]
        public void WithoutRegistryKeyTheUpgradeFileGivesTheInstallInfo()
        {
            File.WriteAllText(Path.Combine(programData, "HaNaSoftware", "Upgrade_Beihilfe.txt"), "2.30.0.0\n/opt/Beihilfe\n");
            var seen = Run();
            Assert.Single(seen.Messages);
            Assert.Equal("Programm nach:   /opt/Beihilfe", seen.Controls["lbl_Nach"].Text);
            Assert.True(seen.Controls["btn_UpdateStart"].Visible);
        }

        [Fact]
        public void WithoutRegistryKeyAndUpgradeFileTheUpdateIsRefused()
        {
            var seen = Run();
            Assert.Single(seen.Messages);
            Assert.StartsWith("Der Dateipfad für das Dateien-Update konnte nicht gefunden werden", seen.Controls["btn_Update_Ende"].Text);
            Assert.Equal(Color.Red, seen.Controls["btn_Update_Ende"].BackColor);
            Assert.False(seen.Controls["btn_UpdateStart"].Visible);
        }

        [Fact]
        public void VersionBelowTheMinimumIsRefused()
        {
            Install("2.9.5.0", "/opt/Beihilfe");
            var seen = Run();
            Assert.StartsWith("Für die bei Ihnen genutzte Version: 2.9.5.0\n", seen.Controls["btn_Update_Ende"].Text);
            Assert.Equal(Color.Red, seen.Controls["btn_Update_Ende"].BackColor);
            Assert.False(seen.Controls["btn_UpdateStart"].Visible);

            // The first part that differs decides: a newer major version passes though its minor is lower.
            Install("3.0.0.0", "/opt/Beihilfe");
            Assert.True(Run().Controls["btn_UpdateStart"].Visible);
        }

        [Fact]
        public void DataFolderFollowsDatenpfadFileAndXpLayout()
        {
            Install("2.30.0.0", "/opt/Beihilfe");
            File.WriteAllText(Path.Combine(programData, "HaNaSoftware", "Datenpfad_Beihilfe.txt"), "/srv/Daten\n");
            Assert.Equal("       Daten nach:   /srv/Daten\\Beihilfe\\Daten\\Daten_allgemein\\", Run().Controls["lbl_daten_nach"].Text);

            var xp = Path.Combine(root, "All Users");
            Environment.SetEnvironmentVariable("allusersprofile", xp);
            Assert.Equal("(XP) Daten nach:   " + xp + @"\Dokumente\DorteTix\Beihilfe\Daten\Daten_allgemein\", Run().Controls["lbl_daten_nach"].Text);
        }

        [Fact]
        public void UpdateDownloadsEveryFileIntoItsFolder()
        {
            var source = Serve("Beihilfe.exe", "Beihilfe-info.exe", "Beihilfe.chm", "TeamViewerQS.exe");
            var program = Path.Combine(root, "Programm");
            Install("2.30.0.0", program);

            var seen = Run(startUpdate: true);
            Assert.Empty(seen.Messages);
            Assert.Equal("von: " + source + "/", seen.Controls["lbl_Von"].Text);
            Assert.Equal("served Beihilfe.exe", File.ReadAllText(Path.Combine(program, "Beihilfe.exe")));
            Assert.Equal("served Beihilfe-info.exe", File.ReadAllText(Path.Combine(program, "Beihilfe-info.exe")));
            Assert.Equal("served Beihilfe.chm", File.ReadAllText(Path.Combine(programData, "HaNaSoftware", "Beihilfe", "Beihilfe.chm")));
            Assert.Equal("served TeamViewerQS.exe", File.ReadAllText(Path.Combine(programData, "HaNaSoftware", "TeamViewerQS.exe")));
            foreach (var step in new[] { "lbl_Aktion1", "lbl_Aktion3", "lbl_Aktion4" })
                Assert.Equal(Color.Green, seen.Controls[step].BackColor);
            Assert.Equal(Color.GreenYellow, seen.Controls["btn_Update_Ende"].BackColor);
            Assert.StartsWith("Update erfolgreich durchgeführt", seen.Controls["btn_Update_Ende"].Text);
        }

        [Fact]
        public void UpdateReportsFilesMissingOnTheServer()
        {
            Serve("Beihilfe.exe", "Beihilfe-info.exe", "TeamViewerQS.exe");
            Install("2.30.0.0", Path.Combine(root, "Programm"));

            var seen = Run(startUpdate: true);
            Assert.Single(seen.Messages);
            Assert.Equal(Color.Green, seen.Controls["lbl_Aktion1"].BackColor);
            Assert.Equal(Color.Red, seen.Controls["lbl_Aktion3"].BackColor);
            Assert.Equal(Color.Red, seen.Controls["btn_Update_Ende"].BackColor);
            Assert.Contains("es fehlten Dateien:\nBeihilfe.chm\n", seen.Controls["btn_Update_Ende"].Text);
        }

        [Fact]
        public void IsAppRunningFindsAProcessRunFromBeihilfeExe()
        {
            Assert.False(Module1.IsAppRunning("Beihilfe.exe"));
            // A copy of sleep under a Windows-like name; sh keeps the backslash that the program's check looks for.
            var exe = root + @"/\Beihilfe.exe";
            using (var process = Process.Start("/bin/sh", "-c \"cp /bin/sleep '" + exe + "' && exec '" + exe + "' 30\""))
            {
                try
                {
                    var running = false;
                    for (var i = 0; i < 50 && !running; i++)
                    {
                        System.Threading.Thread.Sleep(100);
                        running = Module1.IsAppRunning("Beihilfe.exe");
                    }

                    Assert.True(running);
                }
                finally
                {
                    process.Kill();
                    process.WaitForExit();
                }
            }
        }
    }
}
