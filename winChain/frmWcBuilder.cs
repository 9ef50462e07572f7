/*
 * Walks the user through setting up a toolchain from a prebuilt folder, using which buttons are
 * enabled to enforce the order of steps. Browsing for the folder enables the copy step. A
 * successful copy enables the Cygwin installer and disables copying. The editor installer can run
 * once a folder has been chosen. The link buttons pass fixed addresses to LaunchURL.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace winChain
{
    public partial class frmWcBuilder : Form
    {
        public frmWcBuilder()
        {
            InitializeComponent(); 
        }

        private void LaunchURL(string url)
        {       
            // Relies on the shell's file association, so mailto and http links open in the user's
            // default handlers; on Unix that association is xdg-open, which gets the address.
            if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", url);
            else Process.Start(url);        
        }

        private void btnContactMe_Click(object sender, EventArgs e)
        {
            LaunchURL("mailto:builder@mail.example");
        }

        private void btnDonate_Click(object sender, EventArgs e)
        {
             LaunchURL("https://www.paypal.com/cgi-bin/webscr?cmd=_xclick&business=donate%40mail%2eexample&item_name=Donation%20for%20winChain%20Builder&no_shipping=0&no_note=1&tax=0&currency_code=USD&lc=US&bn=PP%2dDonationsBF&charset=UTF%2d8");
        }

        private void btnDigg_Click(object sender, EventArgs e)
        {
            LaunchURL("http://digg.com/search?section=all&s=winChain");
        }

        /// <summary>
        /// Cancelling the dialog changes nothing. Choosing a folder again after a copy re-enables
        /// copying and disables the Cygwin step, so the installer only runs after a fresh
        /// successful move.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if(folderBrowse.ShowDialog() == DialogResult.OK)
            {
                txtDir.Text = folderBrowse.SelectedPath;
                btnBrowse.Enabled = true;
                btnCopyToolchain.Enabled = true;
                btnInstallCygwin.Enabled = false;
                btnInstallNotepadPP.Enabled = true;
            }
        }

        /// <summary>
        /// Returns the text between the first L and the next R after it. Callers prefix "{}" so the
        /// result is everything before the first directory separator: "{}C:\x\preBuiltToolchain"
        /// gives "C:", "{}/x/preBuiltToolchain" gives "".
        /// With no R after L, p2 is -1 and Substring throws.
        /// </summary>
        string Parse(string Str, string L, string R)
        {
            int p1 = Str.IndexOf(L);
            int p2 = Str.IndexOf(R, p1 + L.Length);
            return Str.Substring((p1+L.Length), (p2 - p1)-L.Length);
        
        }

        private void btnCopyToolchain_Click(object sender, EventArgs e)
        {
            try
            {
                // Moves rather than copies the chosen folder to "cygwin" at the root of its drive.
                // For example, "C:\x\preBuiltToolchain" parses to "C:" and becomes "C:\cygwin".
                // Directory.Move throws if that target already exists.
                Directory.Move(txtDir.Text, Parse("{}" + txtDir.Text, "{}", Path.DirectorySeparatorChar.ToString()) + "\\cygwin");

                // Rebuilds the same target path and treats its existence as success before
                // unlocking the installer step.
                if (Directory.Exists(Parse("{}" + txtDir.Text, "{}", Path.DirectorySeparatorChar.ToString()) + "\\cygwin"))
                {
                    MessageBox.Show("Files copied. Now please install Cygwin and you should be done!");
                    btnInstallCygwin.Enabled = true;
                    btnCopyToolchain.Enabled = false;
                } else MessageBox.Show("Error occured copying the files. Try again and make sure you have Administrator access to the root of your drive.");
            } catch(Exception)
            {
            // Catches anything thrown by Parse or Directory.Move. The button states are left as
            // they were, so the user can retry.
            MessageBox.Show("An exception occured. Does the folder \"cygwin\" exist on your root drive? If so, delete it first.");
            }
        }

        private void btnInstallCygwin_Click(object sender, EventArgs e)
        {
            Process proc = new Process();
            // The installer is expected in a Resources folder beside the running executable. A
            // missing file makes Start throw, and this handler has no catch for it.
            proc.StartInfo.FileName = Application.StartupPath + @"\Resources\InstallCygwin.exe"; 
            proc.Start();
            // Blocks the UI thread until the installer exits. The message below then appears
            // without any check of the exit code.
            proc.WaitForExit();
            proc.Dispose();
            MessageBox.Show(@"Cygwin should have installed correctly, which means you now have the toolchain ready to go!" + "\r\n\r\nBefore starting any projects, etc, it would be a good idea to add \"RootDrive:\\cygwin\\usr\\local\\bin\" to your PATH by right-clicking My Computer, going to Properties, and clicking Environment Variables."); 
        }

        private void btnInstallNotepadPP_Click(object sender, EventArgs e)
        {
            Process proc = new Process();
            proc.StartInfo.FileName = Application.StartupPath + @"\Resources\InstallNPP.exe";
            proc.Start();
            // Same blocking pattern as the Cygwin step. The form stays unresponsive while the
            // editor installer runs.
            proc.WaitForExit();
            proc.Dispose();
            MessageBox.Show(@"Notepad++ should have installed correctly. You can now use it to edit your Source files after generating a template, and make your own applications! Note that .m files maybe first interpreted as Matlab files, but you should be able to configure NPP to see them as Objective-C files.");
        }
    }
}
