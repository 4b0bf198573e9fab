/*
 * Shows a small information form with the application version, the machine name and the runtime
 * version, filled in when the form loads. It can also launch the system information tool, and it
 * closes from a button or the Escape key.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace App.About
{
    public partial class SystemInfoForm : Form
    {
        private Button closeButton;
        private Label captionLabel1;
        private Label captionLabel2;
        private Label versionLabel;
        private Label machineLabel;
        private Label runtimeLabel;
        private Label extraLabel;
        private Label captionLabel3;
        private Label captionLabel4;
        private Label captionLabel5;
        private Button systemInfoButton;
        System.ComponentModel.IContainer components = null;

        public SystemInfoForm()
            : base()
        {
            InitializeComponent();
        }

        private void button2CancelClosingClick(object sender, EventArgs e)
        {
            Close();
        }

        private void StatusFormLoad(object sender, EventArgs e)
        {
            // The version starts as the assembly's major number only. If version.txt holds a first
            // line, that line is appended. For example, major 3 and first line "17" give "3.17".
            // The relative path resolves against the current working directory.
            string version = Assembly.GetExecutingAssembly().GetName().Version.Major.ToString();

            if (File.Exists("version.txt"))
            {
                string[] lines = File.ReadAllLines("version.txt");
                // An empty version.txt yields no lines, so the text stays as the major number
                // alone.
                if (lines.Length >= 1)
                {
                    version = version + "." + lines[0];
                }
            }

            versionLabel.Text = version;

            try
            {
                machineLabel.Text = Environment.MachineName;
            }
            catch
            {
                // If reading the machine name throws, the label is left blank rather than failing
                // the load.
                machineLabel.Text = "";
            }

            runtimeLabel.Text = "";
            extraLabel.Text = "";
            // extraLabel stays blank; only the runtime label gets a value here.
            runtimeLabel.Text = Environment.Version.ToString();
        }

        void SystemInformationClick(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process P = new System.Diagnostics.Process();
                P.StartInfo.FileName = "MSINFO32.EXE";
                P.Start();
            }
            catch
            {
                // Any failure to start the process ends here with a message instead of an
                // exception.
                MessageBox.Show("System Information Is Unavailable At This Time");
            }

        }

        void StatusFormKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Only Escape is handled; all other keys fall through unchanged.
                case Keys.Escape:
                    Close(); break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
