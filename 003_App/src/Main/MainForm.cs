/*
 * Main application window: it sets its icon and names, titles itself with the current database
 * caption, passes key presses to ClientKit and shows system information in a modal dialog.
 */
namespace Main
{
using System.Drawing;
using System.Windows.Forms;
using App.About;
using VCLib.Common;
using VCLib.Client;


#region MainForm
public class MainForm : AdministratorClientMainForm
{
	public MainForm()
	{
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));

		this.Name = "MainForm";
		this.Text = "FIAS";
		this.ApplicationName = "FIAS";
	}

	protected override void RefreshTitle()
	{
		base.RefreshTitle();

		// Replaces the title set by the base call, then reactivates the menu.
		this.Text = string.Format("ФИАС | {0}", ClientKit.CurrentSession.Connection.Database.Caption);
		MenuActivate();
	}
	
	protected override void OnKeyDown(KeyEventArgs e)
	{
		ClientKit.FormKeysProcessing(this, e);
	} 

	protected override void RunInSession()
	{
		using (SystemInfoForm form = new SystemInfoForm())
		{
			form.ShowDialog(this);
		}
	} 
}
#endregion
}
