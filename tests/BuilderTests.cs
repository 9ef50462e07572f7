/*
 * Tests that drive the toolchain builder window through the Ui helpers, which reach its private
 * controls by reflection, click them, and answer any window a click opens. External programs the
 * window starts (xdg-open, the installers) are replaced by small shell scripts, so the tests check
 * which programs run and with what arguments. The tests also use real folders in the temp
 * directory and at /cygwin, and remove them in finally blocks. Test parallelization is disabled,
 * which matters here because tests change PATH and the filesystem root.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace winChain.Tests
{
    public class BuilderTests
    {
        /// <summary>
        /// Writes a /bin/sh script and waits for chmod to make it executable, so the file can be
        /// run as soon as this returns; the host needs sh and chmod.
        /// </summary>
        static void WriteScript(string file, string body)
        {
            File.WriteAllText(file, "#!/bin/sh\n" + body + "\n");
            Process.Start("chmod", "+x " + file).WaitForExit();
        }

        [Fact]
        public void WindowOpensWithItsIntroText()
        {
            using (frmWcBuilder form = new frmWcBuilder())
            {
                form.Show();
                Assert.True(form.Visible);
                Assert.Contains("preBuiltToolchain", Ui.Field<Label>(form, "label1").Text);
            }
        }

        [Fact]
        public void LinksHandTheirAddressesToXdgOpen()
        {
            // bin holds the fake xdg-open, and log gets one line per argument it receives.
            string bin = Ui.NewFolder(), log = Path.Combine(bin, "log");
            WriteScript(Path.Combine(bin, "xdg-open"), "echo \"$1\" >> " + log);
            string path = Environment.GetEnvironmentVariable("PATH");
            // Putting bin first in PATH makes processes started later find the fake xdg-open
            // before any real one; the finally block restores the old value.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                using (frmWcBuilder form = new frmWcBuilder())
                {
                    Ui.Click(form, "btnDigg");
                    Ui.Click(form, "btnDonate");
                    Ui.Click(form, "btnContactMe");
                }
                // The launched processes can finish after the clicks return, so this polls up to
                // 50 times at 100 ms (about 5 s) until the log has three lines. If that never
                // happens, the assertion below fails instead of hanging.
                for (int i = 0; i < 50 && (!File.Exists(log) || File.ReadAllLines(log).Length < 3); i++) Thread.Sleep(100);
                // The three processes may append in any order, so the lines are sorted by ordinal
                // comparison. That puts "http:" before "https:" because ':' sorts before 's'.
                Assert.Equal(new[] {
                    "http://digg.com/search?section=all&s=winChain",
                    "https://www.paypal.com/cgi-bin/webscr?cmd=_xclick&business=donate%40mail%2eexample&item_name=Donation%20for%20winChain%20Builder&no_shipping=0&no_note=1&tax=0&currency_code=USD&lc=US&bn=PP%2dDonationsBF&charset=UTF%2d8",
                    "mailto:builder@mail.example" }, File.ReadAllLines(log).OrderBy(l => l, StringComparer.Ordinal));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(bin, true);
            }
        }

        [Fact]
        public void BrowseOkTakesTheFolderAndEnablesItsStepsCancelChangesNothing()
        {
            string dir = Ui.NewFolder();
            using (frmWcBuilder form = new frmWcBuilder())
            {
                form.Show();
                TextBox txtDir = Ui.Field<TextBox>(form, "txtDir");
                Button copy = Ui.Field<Button>(form, "btnCopyToolchain"), cygwin = Ui.Field<Button>(form, "btnInstallCygwin");
                // Turned on by hand so the test can show that Cancel leaves it on and OK turns it
                // off.
                cygwin.Enabled = true;

                // Ui.Dialog returns the dialog's title, so a non-null result proves a dialog
                // actually opened.
                Assert.NotNull(Ui.Click(form, "btnBrowse", Ui.Dialog("Cancel")));
                Assert.Equal("Directory of preBuiltToolchain", txtDir.Text);
                Assert.False(copy.Enabled);
                Assert.True(cygwin.Enabled);

                Ui.Field<Button>(form, "btnInstallNotepadPP").Enabled = false;
                // A preset SelectedPath lets the OK answer pick this folder without navigating.
                Ui.Field<FolderBrowserDialog>(form, "folderBrowse").SelectedPath = dir;
                Assert.NotNull(Ui.Click(form, "btnBrowse", Ui.Dialog("OK")));
                Assert.Equal(dir, txtDir.Text);
                Assert.True(copy.Enabled);
                Assert.False(cygwin.Enabled);
                Assert.True(Ui.Field<Button>(form, "btnInstallNotepadPP").Enabled);
            }
            Directory.Delete(dir);
        }

        [Fact]
        public void CopyMovesTheFolderToCygwinAtTheRootUnlessCygwinExists()
        {
            // The test writes to the real /cygwin and deletes it during cleanup, so it refuses to
            // run if one already exists.
            Assert.False(Directory.Exists("/cygwin"), "a /cygwin of this machine would be overwritten");
            // The source sits inside a fresh temp folder so cleanup can delete its parent.
            string source = Path.Combine(Ui.NewFolder(), "preBuiltToolchain");
            Directory.CreateDirectory(Path.Combine(source, "bin"));
            File.WriteAllText(Path.Combine(source, "bin", "gcc"), "toolchain");
            try
            {
                using (frmWcBuilder form = new frmWcBuilder())
                {
                    form.Show();
                    Ui.Field<TextBox>(form, "txtDir").Text = source;
                    Button copy = Ui.Field<Button>(form, "btnCopyToolchain");
                    copy.Enabled = true;

                    // An existing /cygwin makes the copy fail: the test expects an error message,
                    // an untouched source and a copy button that stays enabled.
                    Directory.CreateDirectory("/cygwin/usr");
                    Assert.StartsWith("An exception occured. Does the folder \"cygwin\" exist", Ui.Click(form, "btnCopyToolchain", Ui.Message));
                    Assert.True(File.Exists(Path.Combine(source, "bin", "gcc")));
                    Assert.True(copy.Enabled);

                    Directory.Delete("/cygwin", true);
                    // With /cygwin gone, the contents land directly under /cygwin and the source
                    // folder disappears, so the folder is moved rather than copied.
                    Assert.StartsWith("Files copied.", Ui.Click(form, "btnCopyToolchain", Ui.Message));
                    Assert.Equal("toolchain", File.ReadAllText("/cygwin/bin/gcc"));
                    Assert.False(Directory.Exists(source));
                    Assert.True(Ui.Field<Button>(form, "btnInstallCygwin").Enabled);
                    Assert.False(copy.Enabled);
                }
            }
            finally
            {
                if (Directory.Exists("/cygwin")) Directory.Delete("/cygwin", true);
                Directory.Delete(Path.GetDirectoryName(source), true);
            }
        }

        [Theory]
        [InlineData("btnInstallCygwin", "InstallCygwin.exe", "Cygwin should have installed correctly")]
        [InlineData("btnInstallNotepadPP", "InstallNPP.exe", "Notepad++ should have installed correctly")]
        public void InstallRunsTheInstallerBesideTheProgramAndWaitsForIt(string button, string installer, string message)
        {
            // Under the console runner the program's folder is the runner's.
            string resources = Path.Combine(Application.StartupPath, "Resources"), mark = Path.Combine(Ui.NewFolder(), "ran");
            // Records whether this test created Resources, so only a folder it made is removed
            // afterwards.
            bool made = !Directory.Exists(resources);
            Directory.CreateDirectory(resources);
            // The fake installer sleeps 1 s before touching the mark, so a form that did not wait
            // would show its message while the mark is still missing.
            WriteScript(Path.Combine(resources, installer), "sleep 1; touch " + mark);
            try
            {
                using (frmWcBuilder form = new frmWcBuilder())
                {
                    form.Show();
                    bool ended = false;
                    // The mark is checked at the moment the message box is found, which records
                    // whether the installer had already ended.
                    string shown = Ui.Click(form, button, box => { ended = File.Exists(mark); return Ui.Message(box); });
                    Assert.True(ended, "the message showed before the installer ended");
                    Assert.StartsWith(message, shown);
                }
            }
            finally
            {
                File.Delete(Path.Combine(resources, installer));
                if (made) Directory.Delete(resources);
                Directory.Delete(Path.GetDirectoryName(mark), true);
            }
        }
    }
}
