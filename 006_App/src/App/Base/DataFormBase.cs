/*
 * Base data form that sets every derived form to read-uncommitted isolation before base loading
 * runs.
 */
using VCLib.Client;

namespace App.Base
{
	public class DataFormBase : VCLibDataForm
	{
		public override void OnFormLoaded()
		{
			IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;
			base.OnFormLoaded();
		}

		public DataFormBase()
		{
		}
	}
}
