/*
 * Names the module "FIAS", passes entity and process-handler registration to helper calls, and can
 * detach the database named by the "FIAS" connection string. DetachDatabase reads the Initial
 * Catalog from that string, connects to master on LocalDB, takes the database offline and then
 * detaches it. Any failure is rethrown as one exception with the original as its inner exception.
 */
using System;
using System.Data.SqlClient;
using System.Security.Cryptography;

using VCLib.Common;
using VCLib.Expressions;
using VCLib.Entities;

using FIAS.Entities;



namespace FiasDatabase
{
	public class FiasModule : ab33956f00eb420fa2fe7fcb6a2715f1.__n5b0f23b68f5f446c1025979c
	{
		public FiasModule(__nafee6276dd208e7b6fb413c3.ModuleStarter starter) : base(starter) { }

		public override String ModuleName
		{
			get
			{
				return "FIAS";
			}
		}

		public override void RegisterEntities()
		{
			Fias.Internal.Support.fy.ul(this.__n31bae38a64d401378fb8e246);
		}

		public override void RegisterProcesses()
		{
			System.Configuration.ConfigurationManager.GetSection("FIAS.Server");

			// The handler key is the module name plus ".LoadFIASProcessHandler", giving
			// "FIAS.LoadFIASProcessHandler".
			Fias.Internal.Support.gd.uu(this.__n31bae38a64d401378fb8e246, this.ModuleName + "." + "LoadFIASProcessHandler", Type.GetTypeFromHandle(typeof(FiasImport.FiasImporter).TypeHandle));
		}

		public override void OnShutdown() { }
		public override void OnReload() { }

		public override void DetachDatabase()
		{
			try
			{
				var fConnString = System.Configuration.ConfigurationManager.ConnectionStrings["FIAS"].ConnectionString;

				string fDataBaseName = string.Empty;

				var fBuffer = fConnString.Split(new char[] { ';' });

				// Only the first item containing "Initial Catalog" is used: "Data Source=x;Initial
				// Catalog=Fias" yields "Fias", while an item with no '=' leaves the name empty.
				foreach (var fItem in fBuffer)
				{
					if (fItem.Contains("Initial Catalog"))
					{
						var fCatalogBuffer = fItem.Split(new char[] { '=' });

						if (fCatalogBuffer.Length > 1)
						{
							fDataBaseName = fCatalogBuffer[1];
						}

						break;
					}
				}

				// With an empty name nothing is detached and no error is raised.
				if (!string.Equals(fDataBaseName, string.Empty))
				{
					using (var fConnection = new SqlConnection(@"Data Source=(LocalDB)\v11.0;Initial Catalog=master;Integrated Security=True"))
					{
						fConnection.Open();

						// Rollback immediate ends other sessions so the detach is not blocked, and
						// ']' is doubled so the name stays inside the brackets.
						using (var fCommand = new SqlCommand(string.Format("ALTER DATABASE [{0}] SET OFFLINE WITH ROLLBACK IMMEDIATE", fDataBaseName.Replace("]", "]]")), fConnection))
						{
							fCommand.ExecuteNonQuery();
						}

						using (var fCommand = new SqlCommand("exec sp_detach_db @dbname", fConnection))
						{
							fCommand.Parameters.AddWithValue("@dbname", fDataBaseName);
							fCommand.ExecuteNonQuery();
						}
					}
				}
			}

			catch (Exception e)
			{
				throw new Exception("Error: Fail to detach LocalDB file", e);
			}
		}
	}
}
