/*
 * Tests for the template builder window. They check that folder browsing fills the directory box
 * and enables template creation, and that creating a template writes six files with the chosen
 * name and developer filled in. The Makefile is checked with make -n, which prints the build
 * commands without running them.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using winChain_Template;
using Xunit;

namespace winChain.Tests
{
    public class TemplateBuilderTests
    {
        [Fact]
        public void WindowOpensWithCreateTemplateDisabled()
        {
            using (frmTemplateBuilder form = new frmTemplateBuilder())
            {
                form.Show();
                Assert.True(form.Visible);
                // Creation stays disabled until a folder has been chosen.
                Assert.False(Ui.Field<Button>(form, "btnCreateTemplate").Enabled);
            }
        }

        [Fact]
        public void BrowseOkTakesTheFolderAndCancelChangesNothing()
        {
            string dir = Ui.NewFolder();
            using (frmTemplateBuilder form = new frmTemplateBuilder())
            {
                form.Show();
                TextBox txtDir = Ui.Field<TextBox>(form, "txtDir");
                Button create = Ui.Field<Button>(form, "btnCreateTemplate");

                // A non-null result shows the folder dialog opened; Cancel keeps the default text
                // and the disabled button.
                Assert.NotNull(Ui.Click(form, "btnBrowse", Ui.Dialog("Cancel")));
                Assert.Equal("Directory for your Template", txtDir.Text);
                Assert.False(create.Enabled);

                Ui.Field<FolderBrowserDialog>(form, "folderBrowser").SelectedPath = dir;
                Assert.NotNull(Ui.Click(form, "btnBrowse", Ui.Dialog("OK")));
                Assert.Equal(dir, txtDir.Text);
                Assert.True(create.Enabled);
            }
            Directory.Delete(dir);
        }

        [Fact]
        public void CreateTemplateWritesTheSixFilesThenTellsSo()
        {
            string dir = Ui.NewFolder();
            using (frmTemplateBuilder form = new frmTemplateBuilder())
            {
                form.Show();
                // The fields are set directly, without browsing, so the create button is clicked
                // through its handler even though it was never enabled.
                Ui.Field<TextBox>(form, "txtDir").Text = dir;
                Ui.Field<TextBox>(form, "txtName").Text = "Demo";
                Ui.Field<TextBox>(form, "txtDeveloper").Text = "jsmith";

                string message = Ui.Click(form, "btnCreateTemplate", Ui.Message);

                Assert.StartsWith("Application template generated", message);
            }
            Assert.Equal(new[] { "Demo.h", "Demo.m", "Demo_Prefix.pch", "Info.plist", "Makefile", "main.m" },
                Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(f => f, System.StringComparer.Ordinal));
            Assert.Contains("@interface Demo : UIApplication {", File.ReadAllText(Path.Combine(dir, "Demo.h")));
            // The "\r\n" requires the implementation line to end with a CRLF line break.
            Assert.Contains("@implementation Demo\r\n", File.ReadAllText(Path.Combine(dir, "Demo.m")));
            Assert.Contains("#import \"Demo.h\"", File.ReadAllText(Path.Combine(dir, "main.m")));
            // The bundle identifier combines the developer and name fields as com.developer.name.
            Assert.Contains("<string>com.jsmith.Demo</string>", File.ReadAllText(Path.Combine(dir, "Info.plist")));
            // UseShellExecute must be false for standard output to be redirected.
            ProcessStartInfo make = new ProcessStartInfo("make", "-n") { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true };
            string commands = Process.Start(make).StandardOutput.ReadToEnd();
            // The Makefile paths must expand to absolute paths under dir, with objects in
            // build/obj and the binary in build/Demo.app.
            Assert.Contains("-c " + dir + "/Demo.m -o " + dir + "/build/obj/Demo.o", commands);
            Assert.Contains("-o " + dir + "/build/Demo.app/Demo " + dir + "/build/obj/main.o", commands);
            Assert.StartsWith("#ifdef __OBJC__", File.ReadAllText(Path.Combine(dir, "Demo_Prefix.pch")));
            // A recursive delete is needed because the folder now holds the six files.
            Directory.Delete(dir, true);
        }
    }
}
