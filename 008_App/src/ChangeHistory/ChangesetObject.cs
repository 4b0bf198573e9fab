/*
 * Defines a serializable changeset entity on top of EntityBase. Its overrides supply a Changeset
 * source built from metadata, partition and key, an identity source bound to this instance, and
 * two click commands.
 */
namespace ChangeHistory {
	using System;
	using System.Runtime.Serialization;
	using DataModel;
	using VCLib.Common;
	using VCLib.Expressions.DataModel.Accessories;
	using VCLib.Expressions.DataModel.Queries;
	using VCLib.Expressions.DataModel.Queries.Constraints;
	using VCLib.Expressions.DataModel.Queries.Constraints.Predicates;
	using VCLib.Expressions.DataModel.Queries.Sorts;
	using VCLib.Expressions.Normalization;
	using VCLib.Expressions.Normalization.Options;
	using VCLib.Expressions.Tags.GroupExpressions;
	using VCLib.Expressions.Tags.Operators.Binary;
	using VCLib.Expressions.Tags.Operators.Unary;
	using VCLib.Expressions.Tags.Properties;
	using VCLib.Expressions.Tags.Values;
	using VCLib.Expressions.ViewModel;
	using VCLib.Entities.Common;
	using VCLib.Entities.Db;
	using VCLib.Exceptions;

	#region class ChangesetObject
	/// <summary>
	/// Together with the protected SerializationInfo constructor, this attribute lets instances go
	/// through runtime serialization.
	/// </summary>
	[Serializable()]
	public class ChangesetObject : EntityBase {
		
		/// <summary>Конструктор нового объекта</summary>
		public ChangesetObject() : base() { }
		protected ChangesetObject(string DataName) : base(DataName) { }
		// Создание объекта из базы
		protected ChangesetObject(ObjectMetadata od, Partition apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		/// <summary>Конструктор для десериализации объекта</summary>
		protected ChangesetObject(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		/// <summary>
		/// Passes through the same metadata, partition and key that the loading constructor hands
		/// to the base.
		/// </summary>
		protected override DataSource CreateQuery(ObjectMetadata od, Partition apartment, object pkValue){
            return new Changeset(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Builds the identity source from this very instance, not from a key.
		/// </summary>
		protected override DataSource CreateIdentityQuery() {
            return new ChangesetType_Changeset(this);
		}
		
		/// <summary>
		/// Ignores source, cmdName and context, so every call adds the same two commands in this
		/// order.
		/// </summary>
		public override void DefineCommands(CommandSet commands, DataSource source, string cmdName, CommandContext context) {
            CommandItem c = new CommandItem("Просмотр изменений", "ShowChangesetDetails");
            c.ShowCommandLabel = true;
            c.ShowCommandColor = true;
            // The icon is named by assembly plus resource path.
            commands.ClickCommand(c, "RENVIFEN.Client", "RENVIFEN.Client.Resources.ViewChanges.ico");

            // Reuses c; this item shows its label but not a colour.
            c = new CommandItem("Открыть форму объекта", "ShowHistoryForm");
            c.ShowCommandLabel = true;
            commands.ClickCommand(c, "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
		}
	}
	#endregion
}
