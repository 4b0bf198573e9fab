/*
 * Serializable data object built on a change-log base type that supplies its own query
 * construction and toolbar commands. The constructors only forward to the base. Both query
 * overrides build their record set through BinaryExpression.Equals. DefineCommands registers two
 * commands, each with an embedded icon.
 */
using System;
using System.Runtime.Serialization;
using System.Data.Common;
using VC.DbControls.Base.Attributes.DataEntities;
using VC.DbEntities;
using VC.DbControls.Commands.Base;
using VC.DbControls.Base.Help.Tabs.Changes;
using VC.DbControls.Base.Dialogs.Expressions.DataEntities;
using VC.DbControls.Base;
using VC.DbControls.Commands.Attributes;

namespace App.Changesets
{    
    [Serializable]
	public class ChangesetCommands : __XT___TChangeLog.TChangeLogDO
	{
		public ChangesetCommands() {}		
		
		protected ChangesetCommands(string DataName): base(DataName) {}
		
		protected ChangesetCommands(ObjectDefinition od, Apartment apartment, object pkValue): base(od, apartment, pkValue) {}

		/// <summary>
		/// Deserialization constructor; it only forwards to the base, so this class restores no
		/// state of its own.
		/// </summary>
		protected ChangesetCommands(SerializationInfo info, StreamingContext context): base(info, context) {}


		protected override RecordSet CreateQuery(ObjectDefinition f, Apartment @as, object by) {

		    return BinaryExpression.Equals(f, @as, by);
		}

		protected override RecordSet CreateIdentityQuery() {

		    // The identity query is built from this object's own id frame value.
		    return BinaryExpression.Equals(ObjectDefinition.FrameValue_ObjectById(this));
		}


		public override void DefineCommands(CommandContainer gc, RecordSet root, string tab_name, HelpDispenser hd) {

		    // One variable is reused, so each command is fully set up and added before the next
		    // Factory call replaces it.
		    CommandItem cg_info;

		    // просмотр изменений
		    cg_info = CgCommands.Factory("Просмотр изменений", "ShowChangesetDetails");
		    cg_info.Enabled = true;
		    // Only the changes view is marked Default here; the form command leaves Default as the
		    // factory set it.
		    cg_info.Default = true;
		    EmbeddedImage.Add(gc, cg_info, "IDES.Client", "IDES.Client.Resources.ViewChanges.ico");
		    // открытие формы
		    cg_info = CgCommands.Factory("Открыть форму объекта", "ShowHistoryForm");
		    cg_info.Enabled = true;
		    EmbeddedImage.Add(gc, cg_info, "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
		}

	}
}
