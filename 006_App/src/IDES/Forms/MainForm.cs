/*
 * Main window of the IDES client. The constructor sets the icon, name and default title, and
 * RefreshCaption rebuilds the title from the current session. InitializeContent builds the module
 * menus inside a disposable scope. CreateStatusLabel makes bold, sunken status-strip labels.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Ides.Forms
{
    public class MainForm : __n628ff6c6c9bbded4cf45fa24.__ndc0e169f86579ec66b1918b7
    {
        public MainForm()
        {
            // The icon is read from the "$this.Icon" entry of the resources bound to the MainForm
            // type.
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
            base.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            base.Name = "IDESMainForm";
            base.Text = "IDES";
        }

        /// <summary>
        /// The caption uses the first of three cases that applies: insurance company, then the
        /// user's LPU, then only the user. With a company it reads "ДМС Эксперт™ - {company} СК
        /// «{Name}» - {user}". If the company became null between calls, `?.` yields null and
        /// Convert.ToString returns an empty string.
        /// </summary>
        protected override void RefreshCaption()
        {
            this.SuspendLayout();
            if (VCLib.Client.ClientContext.GetCurrentInsuranceCompany() != null)
            {
                Text = string.Format("ДМС Эксперт™ - {0} СК «{1}» - {2}", new object[] { VCLib.Client.ClientContext.GetCurrentInsuranceCompany(), System.Convert.ToString(VCLib.Client.ClientContext.GetCurrentInsuranceCompany()?.Record.Get("Name")), VCLib.Client.ClientContext.GetCurrentUser() });
            }
            else if (VCLib.Client.ClientContext.GetLpu(VCLib.Client.ClientContext.GetCurrentUser()) != null)
            {
                Text = string.Format("ДМС Эксперт™ - {0} - {1}", new object[] { VCLib.Client.ClientContext.GetLpu(VCLib.Client.ClientContext.GetCurrentUser()), VCLib.Client.ClientContext.GetCurrentUser() });
            }
            else
            {
                Text = string.Format("ДМС Эксперт™ - {0}", new object[] { VCLib.Client.ClientContext.GetCurrentUser() });
            }
            this.ResumeLayout();
        }

        protected override void InitializeContent()
        {
            // The scope object is disposed once BuildModuleMenus returns or throws.
            using (ab.c04a6daa96394857a46278126d5559b8 scope = new ab.c04a6daa96394857a46278126d5559b8())
            {
                this.BuildModuleMenus();
            }
        }

        public ToolStripStatusLabel CreateStatusLabel(int width, string labelName)
        {
            // Builds a bold label with the given width and a fixed height of 19. It is handed to
            // Singleton279 with the status items and the value 1, then returned so the caller can
            // set its text.
            ToolStripStatusLabel label = new ToolStripStatusLabel();
            label.Name = labelName;
            label.Font = new Font(label.Font, FontStyle.Bold);
            label.Size = new Size(width, 19);
            label.BorderSides = ToolStripStatusLabelBorderSides.All;
            label.BorderStyle = Border3DStyle.SunkenOuter;
            label.DisplayStyle = ToolStripItemDisplayStyle.Text;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            DataLayer.Singleton279.idj(d101838b3d39483f93807af5732c2be5.Items, 1, label);
            return label;
        }
    }
}
