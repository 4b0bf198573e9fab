namespace ChangeHistory
{
	using Collections2;
	using Definitions;
	using Sessions;
	using VCLib.Entities;

	/// <summary>The data source that reads a change set by key.</summary>
	public class Changeset : QueryResult
	{
		public Changeset(EntityDefinition od, Partition apartment, object pkValue) : base(od, apartment)
		{
			WhereKey(pkValue);
		}
	}

	/// <summary>The data source bound to one change set object: it reads that object's row again.</summary>
	public class ChangesetType_Changeset : QueryResult
	{
		public ChangesetType_Changeset(EntityData changeset) : base(changeset.Definition, changeset.Partition)
		{
			WhereKey(changeset.Key);
		}
	}
}
