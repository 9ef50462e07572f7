/*
 * Asks for a folder, a project name and a developer name, then writes a starter Objective-C
 * application into that folder: a header, a main file, an implementation file, a Makefile, an
 * Info.plist and a prefix header. The create button is enabled only after the folder dialog
 * returns OK, and its click handler runs the six generators in turn. Each generator builds its
 * text with CRLF line breaks and writes it to the txtDir path joined with a backslash. The txtName
 * text serves as class name, file name, product name and executable name, so these uses must stay
 * in step.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace winChain_Template
{
    public partial class frmTemplateBuilder : Form
    {
        public frmTemplateBuilder()
        {
            InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // Only an OK result copies the chosen path and enables Create Template; cancelling
            // leaves the text and the button as they were, so the button stays disabled until a
            // folder has been picked once.
            if (folderBrowser.ShowDialog() == DialogResult.OK)
            {
                txtDir.Text = folderBrowser.SelectedPath;
                btnCreateTemplate.Enabled = true;
            }
        }

        private void GenerateHeaderFile()
        {
            string contents = "";
            contents += "#import <Foundation/Foundation.h>\r\n";
            contents += "#import <UIKit/UIKit.h>\r\n";
            contents += "\r\n\r\n";
            // The class declared here subclasses UIApplication under the project name; main.m
            // passes this same class to UIApplicationMain, so the two names must match.
            contents += "@interface " + this.txtName.Text + " : UIApplication {\r\n";
            contents += "\r\n\r\n";
            contents += "}\r\n";
            contents += "@end\r\n";

            // StreamWriter creates or overwrites the file; a folder that does not exist makes the
            // constructor throw, and nothing in this class catches it.
            StreamWriter write = new StreamWriter(this.txtDir.Text + "\\" + this.txtName.Text + ".h");
            write.Write(contents);
            write.Close();
        }

        private void GenerateMainFile()
        {
            string contents = "";

            contents += "#import <Foundation/Foundation.h>\r\n";
            contents += "#import <UIKit/UIKit.h>\r\n";
            // This import must name the header that GenerateHeaderFile writes, which is the
            // project name plus .h.
            contents += "#import \"" + this.txtName.Text + ".h\"\r\n";
            contents += "\r\n\r\n";
            contents += "int main(int argc, char *argv[]) {\r\n";
            contents += "\tNSAutoreleasePool *pool = [[NSAutoreleasePool alloc] init];\r\n";
            contents += "\tint ret = UIApplicationMain(argc, argv, [" + this.txtName.Text + " class]);\r\n";
            contents += "\t[pool release];\r\n";
            contents += "\treturn ret;\r\n";
            contents += "}\r\n";

            StreamWriter write = new StreamWriter(this.txtDir.Text + "\\main.m");
            write.Write(contents);
            write.Close();
        }

        private void GenerateSourceFile()
        {
            string contents = "";

            contents += "#import \"" + this.txtName.Text + ".h\"\r\n";
            contents += "#import <UIKit/UIKit.h>\r\n";
            contents += "#import <Foundation/Foundation.h>\r\n";
            contents += "#import <CoreFoundation/CoreFoundation.h>\r\n";
            contents += "\r\n\r\n";
            contents += "@implementation " + this.txtName.Text + "\r\n";
            contents += "\t-(void)applicationDidFinishLaunching:(id)unused;\r\n";
            contents += "\t{\r\n";
            contents += "\r\n\r\n";
            contents += "\t}\r\n";
            contents += "@end\r\n";

            StreamWriter write = new StreamWriter(this.txtDir.Text + "\\" + this.txtName.Text + ".m");
            write.Write(contents);
            write.Close();
        }

        private void GenerateMakefile()
        {
            string contents = "";

            contents += "INFOPLIST_FILE=Info.plist\r\n";
            // SOURCES lists the two .m files that GenerateMainFile and GenerateSourceFile write;
            // the escaped backslash becomes a make line continuation.
            contents += "SOURCES=\\\r\n";
            contents += "\tmain.m \\\r\n";
            contents += "\t" + this.txtName.Text + ".m\r\n\r\n";
            contents += "CC=/usr/local/bin/arm-apple-darwin-gcc\r\n";
            contents += "CFLAGS=-g -O2 -Wall\r\n";
            contents += "LD=$(CC)\r\n";
            contents += "LDFLAGS=-lobjc -framework CoreFoundation -framework Foundation -framework UIKit -framework LayerKit\r\n";
            contents += "PRODUCT_NAME=" + this.txtName.Text + "\r\n";
            // SRCROOT is the folder make runs in, where these files are written; objects and the
            // app are built under its build folder.
            contents += "SRCROOT=$(CURDIR)\r\n";
            contents += "CONFIGURATION_TEMP_DIR=$(SRCROOT)/build/obj\r\n";
            contents += "BUILT_PRODUCTS_DIR=$(SRCROOT)/build\r\n\r\n";
            contents += "WRAPPER_NAME=$(PRODUCT_NAME).app\r\n";
            contents += "EXECUTABLE_NAME=$(PRODUCT_NAME)\r\n";
            contents += "SOURCES_ABS=$(addprefix $(SRCROOT)/,$(SOURCES))\r\n";
            contents += "INFOPLIST_ABS=$(addprefix $(SRCROOT)/,$(INFOPLIST_FILE))\r\n";
            // OBJECTS maps each source to an object name by extension: for project Hello, main.m
            // and Hello.m become main.o and Hello.o, and OBJECTS_ABS then places them under
            // build/obj.
            contents += "OBJECTS=\\\r\n";
            contents += "\t$(patsubst %.c,%.o,$(filter %.c,$(SOURCES))) \\\r\n";
            contents += "\t$(patsubst %.cc,%.o,$(filter %.cc,$(SOURCES))) \\\r\n";
            contents += "\t$(patsubst %.cpp,%.o,$(filter %.cpp,$(SOURCES))) \\\r\n";
            contents += "\t$(patsubst %.m,%.o,$(filter %.m,$(SOURCES))) \\\r\n";
            contents += "\t$(patsubst %.mm,%.o,$(filter %.mm,$(SOURCES)))\r\n";
            contents += "OBJECTS_ABS=$(addprefix $(CONFIGURATION_TEMP_DIR)/,$(OBJECTS))\r\n";
            contents += "APP_ABS=$(BUILT_PRODUCTS_DIR)/$(WRAPPER_NAME)\r\n";

            // For project Hello, PRODUCT_ABS is $(SRCROOT)/build/Hello.app/Hello, the executable
            // inside the app folder.
            contents += "PRODUCT_ABS=$(APP_ABS)/$(EXECUTABLE_NAME)\r\n\r\n";
            contents += "all: $(PRODUCT_ABS)\r\n\r\n";
            contents += "$(PRODUCT_ABS): $(APP_ABS) $(OBJECTS_ABS)\r\n";
            // Recipe lines begin with a tab because make requires recipes to start with one.
            contents += "\t$(LD) $(LDFLAGS) -o $(PRODUCT_ABS) $(OBJECTS_ABS)\r\n\r\n";
            // The product rule depends on this target, so the app folder is created and Info.plist
            // copied into it before linking; the plist name must match the file GenerateInfoPlist
            // writes.
            contents += "$(APP_ABS): $(INFOPLIST_ABS)\r\n";
            contents += "\tmkdir -p $(APP_ABS)\r\n";
            contents += "\tcp $(INFOPLIST_ABS) $(APP_ABS)/\r\n\r\n";
            // Each object's folder is created before compiling; $< is the .m source under SRCROOT
            // and $@ the object under build/obj.
            contents += "$(CONFIGURATION_TEMP_DIR)/%.o: $(SRCROOT)/%.m\r\n";
            contents += "\tmkdir -p $(dir $@)\r\n";
            contents += "\t$(CC) $(CFLAGS) $(CPPFLAGS) -c $< -o $@\r\n\r\n";
            contents += "clean:\r\n";
            contents += "\techo rm -f $(OBJECTS_ABS)\r\n";
            contents += "\techo rm -rf $(APP_ABS)\r\n";

            StreamWriter write = new StreamWriter(this.txtDir.Text + "\\Makefile");
            write.Write(contents);
            write.Close();
        }

        private void GenerateInfoPlist()
        {
            string contents = "";

            contents += "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n";
            contents += "<!DOCTYPE plist PUBLIC \"-//Apple Computer//DTD PLIST 1.0//EN\" \"http://www.apple.com/DTDs/PropertyList-1.0.dtd\">\r\n";
            contents += "<plist version=\"1.0\">\r\n";
            contents += "<dict>\r\n";
            contents += "\t<key>CFBundleDevelopmentRegion</key>\r\n";
            contents += "\t<string>English</string>\r\n";
            contents += "\t<key>CFBundleExecutable</key>\r\n";
            // CFBundleExecutable must equal EXECUTABLE_NAME in the Makefile, which is also the
            // project name, so the bundle names the binary the link step produces.
            contents += "\t<string>" + this.txtName.Text + "</string>\r\n";
            contents += "\t<key>CFBundleIdentifier</key>\r\n";
            // Developer and project names go in as typed: developer dev and project Hello give
            // com.dev.Hello.
            contents += "\t<string>com." + this.txtDeveloper.Text + "." + this.txtName.Text + "</string>\r\n";
            contents += "\t<key>CFBundleInfoDictionaryVersion</key>\r\n";
            contents += "\t<string>6.0</string>\r\n";
            contents += "\t<key>CFBundlePackageType</key>\r\n";
            contents += "\t<string>APPL</string>\r\n";
            contents += "\t<key>CFBundleSignature</key>\r\n";
            contents += "\t<string>????</string>\r\n";
            contents += "\t<key>CFBundleVersion</key>\r\n";
            contents += "\t<string>1.0</string>\r\n";
            contents += "</dict>\r\n";
            contents += "</plist>\r\n";
            StreamWriter write = new StreamWriter(this.txtDir.Text + "\\Info.plist");
            write.Write(contents);
            write.Close();
        }

        private void GeneratePrefix()
        {
            string contents = "";

            contents += "#ifdef __OBJC__\r\n";
            contents += "\t#import <Foundation/Foundation.h>\r\n";
            contents += "\t#import <UIKit/UIKit.h>\r\n";
            contents += "#endif\r\n";

            // The prefix header is named after the project with _Prefix.pch appended.
            StreamWriter write = new StreamWriter(this.txtDir.Text + "\\" + this.txtName.Text + "_Prefix.pch");
            write.Write(contents);
            write.Close();
        }

        private void btnCreateTemplate_Click(object sender, EventArgs e)
        {
            // The six generators do not depend on one another; if one throws, the files written
            // before it remain and the message box is not shown.
            this.GenerateHeaderFile();
            this.GenerateInfoPlist();
            this.GenerateMainFile();
            this.GenerateMakefile();
            this.GeneratePrefix();
            this.GenerateSourceFile();
            MessageBox.Show("Application template generated. You should now modify the source files, then use Cygwin to run make. You can also create an icon.png and Default.png. If you add/remove/rename any source files, you may have to edit your Makefile to make it compile.");
        }
    }
}
