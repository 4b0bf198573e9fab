/*
 * Implements an About dialog. On load it fills labels with the application version, the OS version
 * string and the processor count. The version is built from the executing assembly's major version
 * and the first line of a version.txt file. The OK button and the Escape key both close the form.
 * A second button starts MSINFO32.EXE and shows a message box if the process cannot be started.
 * Dispose releases the designer component container before disposing the base form.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Diagnostics;

namespace AboutDialogs
{
    public partial class AboutForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Label captionLabel1;
        private System.Windows.Forms.Label captionLabel2;
        private System.Windows.Forms.Label versionLabel;
        private System.Windows.Forms.Label osVersionLabel;
        private System.Windows.Forms.Label processorCountLabel;
        private System.Windows.Forms.Label extraInfoLabel;
        private System.Windows.Forms.Label captionLabel3;
        private System.Windows.Forms.Label captionLabel4;
        private System.Windows.Forms.Label captionLabel5;
        private System.Windows.Forms.Button systemInfoButton;

        public AboutForm()
        {
            InitializeComponent();
        }

        private void OkButton_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void AboutForm_Load(object sender, System.EventArgs e)
        {
            // The version is the major number, a dot, then the first line of version.txt, looked
            // up relative to the current working directory. For major 3 and a first line of "14"
            // the label reads "3.14". With no file, or an empty file, it reads "3.".
            string s = Assembly.GetExecutingAssembly().GetName().Version.Major.ToString() + ".";
            if (System.IO.File.Exists("version.txt"))
            {
                string[] by = System.IO.File.ReadAllLines("version.txt");
                if (by.Length > 0)
                    s += by[0];
            }
            versionLabel.Text = s;
            // If reading the OS version throws, the label is left empty and the rest of the load
            // still runs.
            try
            {
                osVersionLabel.Text = System.Environment.OSVersion.VersionString;
            }
            catch
            {
                osVersionLabel.Text = "";
            }

            processorCountLabel.Text = "";
            extraInfoLabel.Text = "";
            processorCountLabel.Text =System.Environment.ProcessorCount.ToString();
        }

        private void AboutForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                Close();
        }

        private void SystemInfoButton_Click(object sender, System.EventArgs e)
        {
            // Any exception from starting the process, such as the executable not being found, is
            // caught and reported with a fixed message instead of propagating.
            try
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.StartInfo.FileName = "MSINFO32.EXE";
                process.Start();
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("System Information Is Unavailable At This Time");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

    }
}
