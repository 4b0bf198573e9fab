/*
 * Gives the partial settings form one private field of type UserForm.
 */
using VCLib.Client;

namespace App.Settings
{
	public partial class SettingsForm
	{
		private UserForm baseUserForm;
	}
}
