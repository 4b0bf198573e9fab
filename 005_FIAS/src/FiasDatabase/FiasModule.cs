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
				// Fixed module name that the host uses to identify this module.
				return "FIAS";
			}
		}

		public override void RegisterEntities()
		{
			Fias.Internal.Support.fy.ul(this.__n31bae38a64d401378fb8e246);
		}

		public override void RegisterProcesses()
		{
			Fias.Internal.Support.fz.un("FIAS.Server");

			Fias.Internal.Support.gd.uu(this.__n31bae38a64d401378fb8e246, Fias.Internal.Support.gb.fc5b50de979d49b9a27774f4e18d3e7f(Fias.Internal.Support.ga.up(this), "LoadFIASProcessHandler"), Fias.Internal.Support.gc.us(typeof(FiasImport.FiasImporter).TypeHandle));
		}

		public override void OnShutdown() { }
		public override void OnReload() { }

		/// <summary>
		/// Takes the catalog name from the connection string, takes the database offline and
		/// detaches it.
		/// </summary>
		public override void DetachDatabase()
		{
			try
			{
				var fConnString = Fias.Internal.Support.ca.nq();

				string fDataBaseName = string.Empty;

				// The split is naive: the first item containing "Initial Catalog" wins, and its
				// value after '=' is not trimmed.
				var fBuffer = Fias.Internal.Support.ge.uw(fConnString, new char[] { ';' });

				foreach (var fItem in fBuffer)
				{
					if (Fias.Internal.Support.bg.mi(fItem, "Initial Catalog"))
					{
						var fCatalogBuffer = Fias.Internal.Support.ge.uw(fItem, new char[] { '=' });

						if (fCatalogBuffer.Length > 1)
						{
							fDataBaseName = fCatalogBuffer[1];
						}

						break;
					}
				}

				// With no catalog name nothing is detached and no error is raised.
				if (Fias.Internal.Support.StringComparison.c4143382d64e4e718531ef00176afb1b(fDataBaseName, string.Empty))
				{
					// The connection goes to master because a database cannot be detached from a
					// connection that uses it.
					using (var fConnection = Fias.Internal.Support.gf.fc5b50de979d49b9a27774f4e18d3e7f(@"Data Source=(LocalDB)\v11.0;Initial Catalog=master;Integrated Security=True"))
					{
						Fias.Internal.Support.gg.uz(fConnection);

						// ROLLBACK IMMEDIATE ends open sessions so the detach does not block;
						// doubling ']' keeps the name inside its brackets.
						using (var fCommand = Fias.Internal.Support.gh.fc5b50de979d49b9a27774f4e18d3e7f(Fias.Internal.Support.dg.f9173dc4ecfb496aab641493b3682f17("ALTER DATABASE [{0}] SET OFFLINE WITH ROLLBACK IMMEDIATE", fDataBaseName.Replace("]", "]]")), fConnection))
						{
							Fias.Internal.Support.gi.f0dbe5de3b2d4a4ea5ea912fa7559639(fCommand);
						}

						using (var fCommand = Fias.Internal.Support.gh.fc5b50de979d49b9a27774f4e18d3e7f("exec sp_detach_db @dbname", fConnection))
						{
							fCommand.Parameters.AddWithValue("@dbname", fDataBaseName);
							Fias.Internal.Support.gi.f0dbe5de3b2d4a4ea5ea912fa7559639(fCommand);
						}
					}
				}
			}

			catch (Exception e)
			{
				// Any failure is rethrown wrapped, with the original exception kept as the inner
				// exception.
				throw Fias.Internal.Support.gj.fc5b50de979d49b9a27774f4e18d3e7f("Error: Fail to detach LocalDB file", e);
			}
		}
	}
}
