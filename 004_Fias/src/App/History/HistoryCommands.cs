/*
 * Declares a serializable subclass whose constructors all pass their arguments straight to the
 * base class, whose two factory overrides hand their work to helper calls, and whose command setup
 * adds two commands, each with an icon taken from a named assembly resource.
 */
using System;
using __nf96359963babbce5746b4b76;
using __n34cf2328fd4d1bc2aeb741e3;
using __n7edbfa6b3441e778312b3585;
using __n5c90c0c123e3c26b9a0aeb45;
using ccd2363e621e4db3944716f80b0c17d9;
using b29f2880cfa344ef8ba437eb2fd0f91e;
using eca5f78fb13f4cfc9d5a95a60604b3a5;
using f8020404155840c0bae85136682bc7a1;
namespace App.History
{
	[Serializable]
	public class HistoryCommands : a1e2b6865e884d9eb25e7559cc443210
	{
		public HistoryCommands()
		{
		}
		protected HistoryCommands(string DataName) : base(DataName)
		{
		}
		protected HistoryCommands(f080749d916946b2a8a56339921fd948 od, ccf37041289c4349811de448dbd1bd7c apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Lets the base class rebuild the object from serialized data, matching the base
		/// constructor with the same signature.
		/// </summary>
		protected HistoryCommands(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		protected override bf258bc3cab64a4186aade15ca6df424 CreateChangesetItems(f080749d916946b2a8a56339921fd948 od, ccf37041289c4349811de448dbd1bd7c apartment, object pkValue)
		{
			return fh.ahb(od, apartment, pkValue);
		}
		protected override bf258bc3cab64a4186aade15ca6df424 CreateDefaultQuery()
		{
			return fi.ahd(cs.aca(this));
		}
		public override void DefineCommands(__n53ab5650539332d2db504db9 commands, bf258bc3cab64a4186aade15ca6df424 query, string name, ad8c5f27e6414ef2a3cba7bc80cf3e96 options)
		{
			// One variable is reused: each command is configured and added before the next is
			// created, so the second gets only the first flag call.
			__nd0380d5b088857891652ae1c command = fj.ahf("Просмотр изменений", "ShowChangesetDetails");
			fk.ahh(command, true);
			fl.ahj(command, true);
			fm.ahl(commands, command, "FIAS.Client", "FIAS.Client.Resources.ViewChanges.ico");
			command = fj.ahf("Открыть форму объекта", "ShowHistoryForm");
			fk.ahh(command, true);
			fm.ahl(commands, command, "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
		}
	}
}
