namespace winChain
{
    partial class frmWcBuilder
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWcBuilder));
            this.label1 = new System.Windows.Forms.Label();
            this.btnContactMe = new System.Windows.Forms.Button();
            this.btnDonate = new System.Windows.Forms.Button();
            this.btnDigg = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnInstallNotepadPP = new System.Windows.Forms.Button();
            this.btnInstallCygwin = new System.Windows.Forms.Button();
            this.btnCopyToolchain = new System.Windows.Forms.Button();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.txtDir = new System.Windows.Forms.TextBox();
            this.folderBrowse = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(365, 78);
            this.label1.TabIndex = 0;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // btnContactMe
            // 
            this.btnContactMe.Location = new System.Drawing.Point(304, 267);
            this.btnContactMe.Name = "btnContactMe";
            this.btnContactMe.Size = new System.Drawing.Size(106, 23);
            this.btnContactMe.TabIndex = 3;
            this.btnContactMe.Text = "Contact Kestrel";
            this.btnContactMe.UseVisualStyleBackColor = true;
            this.btnContactMe.Click += new System.EventHandler(this.btnContactMe_Click);
            // 
            // btnDonate
            // 
            this.btnDonate.Location = new System.Drawing.Point(237, 267);
            this.btnDonate.Name = "btnDonate";
            this.btnDonate.Size = new System.Drawing.Size(61, 23);
            this.btnDonate.TabIndex = 3;
            this.btnDonate.Text = "Donate!";
            this.btnDonate.UseVisualStyleBackColor = true;
            this.btnDonate.Click += new System.EventHandler(this.btnDonate_Click);
            // 
            // btnDigg
            // 
            this.btnDigg.Location = new System.Drawing.Point(170, 267);
            this.btnDigg.Name = "btnDigg";
            this.btnDigg.Size = new System.Drawing.Size(61, 23);
            this.btnDigg.TabIndex = 3;
            this.btnDigg.Text = "Digg!";
            this.btnDigg.UseVisualStyleBackColor = true;
            this.btnDigg.Click += new System.EventHandler(this.btnDigg_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnInstallNotepadPP);
            this.groupBox1.Controls.Add(this.btnInstallCygwin);
            this.groupBox1.Controls.Add(this.btnCopyToolchain);
            this.groupBox1.Controls.Add(this.btnBrowse);
            this.groupBox1.Controls.Add(this.txtDir);
            this.groupBox1.Location = new System.Drawing.Point(12, 101);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(398, 154);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Build the Windows Toolchain";
            // 
            // btnInstallNotepadPP
            // 
            this.btnInstallNotepadPP.Location = new System.Drawing.Point(11, 119);
            this.btnInstallNotepadPP.Name = "btnInstallNotepadPP";
            this.btnInstallNotepadPP.Size = new System.Drawing.Size(375, 23);
            this.btnInstallNotepadPP.TabIndex = 6;
            this.btnInstallNotepadPP.Text = "Install Notepad++ for editing Objective-C files";
            this.btnInstallNotepadPP.UseVisualStyleBackColor = true;
            this.btnInstallNotepadPP.Click += new System.EventHandler(this.btnInstallNotepadPP_Click);
            // 
            // btnInstallCygwin
            // 
            this.btnInstallCygwin.Enabled = false;
            this.btnInstallCygwin.Location = new System.Drawing.Point(11, 90);
            this.btnInstallCygwin.Name = "btnInstallCygwin";
            this.btnInstallCygwin.Size = new System.Drawing.Size(375, 23);
            this.btnInstallCygwin.TabIndex = 7;
            this.btnInstallCygwin.Text = "Install Cygwin Environment";
            this.btnInstallCygwin.UseVisualStyleBackColor = true;
            this.btnInstallCygwin.Click += new System.EventHandler(this.btnInstallCygwin_Click);
            // 
            // btnCopyToolchain
            // 
            this.btnCopyToolchain.Enabled = false;
            this.btnCopyToolchain.Location = new System.Drawing.Point(11, 61);
            this.btnCopyToolchain.Name = "btnCopyToolchain";
            this.btnCopyToolchain.Size = new System.Drawing.Size(375, 23);
            this.btnCopyToolchain.TabIndex = 8;
            this.btnCopyToolchain.Text = "Copy Toolchain Files into Place";
            this.btnCopyToolchain.UseVisualStyleBackColor = true;
            this.btnCopyToolchain.Click += new System.EventHandler(this.btnCopyToolchain_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(318, 23);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(68, 20);
            this.btnBrowse.TabIndex = 5;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtDir
            // 
            this.txtDir.BackColor = System.Drawing.SystemColors.Window;
            this.txtDir.Location = new System.Drawing.Point(11, 23);
            this.txtDir.Name = "txtDir";
            this.txtDir.ReadOnly = true;
            this.txtDir.Size = new System.Drawing.Size(301, 20);
            this.txtDir.TabIndex = 4;
            this.txtDir.Text = "Directory of preBuiltToolchain";
            // 
            // folderBrowse
            // 
            this.folderBrowse.Description = "Choose the \"preBuiltToolchain\" folder you extracted with WinRAR.";
            this.folderBrowse.ShowNewFolderButton = false;
            // 
            // frmWcBuilder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 302);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnDigg);
            this.Controls.Add(this.btnDonate);
            this.Controls.Add(this.btnContactMe);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmWcBuilder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "winChain Builder v1.0.1";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnContactMe;
        private System.Windows.Forms.Button btnDonate;
        private System.Windows.Forms.Button btnDigg;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnInstallNotepadPP;
        private System.Windows.Forms.Button btnInstallCygwin;
        private System.Windows.Forms.Button btnCopyToolchain;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.TextBox txtDir;
        private System.Windows.Forms.FolderBrowserDialog folderBrowse;
    }
}
