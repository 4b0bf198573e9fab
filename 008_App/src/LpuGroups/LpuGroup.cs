/*
 * Represents a group record stored under "RENVIFEN.LPU_GROUP". It can point to a parent group of
 * the same class and holds Children and Lpus collections. Each accessor fetches its column from
 * the object's record by name. Plain values such as Name and the index columns are cast directly,
 * while the parent reference goes through Converter.Resolve. Among these accessors, ParentID is
 * the only column with a setter.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Acts;
using Collections2;
using Core.Holders;
using Definitions;
using Identifiers;
using Persistence;
using Quantities;
using Sessions;

namespace LpuGroups
{
	[Serializable]
	public partial class LpuGroup : PersistentObject
	{
		static LpuGroup()
		{
			lpuGroupIdName = ColumnKeyProvider.GetColumn("LpuGroupID");
			leftIndexName = ColumnKeyProvider.GetColumn("LeftIndex");
			rightIndexName = ColumnKeyProvider.GetColumn("RightIndex");
			treeLevelName = ColumnKeyProvider.GetColumn("TreeLevel");
			nameName = ColumnKeyProvider.GetColumn("Name");
			parentIdName = ColumnKeyProvider.GetColumn("ParentID");
			childrenName = ColumnKeyProvider.GetColumn("Children");
			lpusName = ColumnKeyProvider.GetColumn("Lpus");
		}
		
		public LpuGroup():base("RENVIFEN.LPU_GROUP")
		{
			
		}
		
		protected LpuGroup(String DataName):base(DataName)
		{
			
		}
		
		protected LpuGroup(EntityDefinition definition, Partition apartment, Object pkValue):base(definition, apartment, pkValue)
		{
			
		}
		
		protected LpuGroup(SerializationInfo info, StreamingContext context):base(info, context)
		{
			
		}
		
		protected override QueryResult CreateQuery(EntityDefinition definition, Partition partition, Object primaryKey)
		{
			return LpuGroupQuery.Create(definition, partition, primaryKey);
		}
		
		protected override QueryResult CreateIdentityQuery()
		{
			return LpuGroupIdentityQuery.Create(Context.GetIdentity(this));
		}
		
		[SpecialName]
		public IdValue GetLpuGroupId()
		{
			return (IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuGroupID");
		}
		
		[SpecialName]
		public Identifiers2.IdValue GetLeftIndex()
		{
			return (Identifiers2.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LeftIndex");
		}
		
		[SpecialName]
		public Identifiers2.IdValue GetRightIndex()
		{
			return (Identifiers2.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "RightIndex");
		}
		
		[SpecialName]
		public Identifiers2.IdValue GetTreeLevel()
		{
			return (Identifiers2.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "TreeLevel");
		}
		
		[SpecialName]
		public TextValue GetName()
		{
			return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Name");
		}
		
		[SpecialName]
		public LpuGroup GetParent()
		{
			// ParentID resolves to an LpuGroup, so a group refers to another group of this same
			// class.
			return (LpuGroup)Converter.Resolve(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ParentID"));
		}
		
		[SpecialName]
		public void SetParent(LpuGroup value)
		{
			// Writes through the ParentID column object only; no index or level column is changed
			// here.
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ParentID"), value);
		}
		
		[SpecialName]
		public EntityList GetChildren()
		{
			// Children and Lpus are returned as the stored EntityList, without Converter.Resolve
			// and without a setter.
			return (EntityList)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Children");
		}
		
		[SpecialName]
		public EntityList GetLpus()
		{
			return (EntityList)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Lpus");
		}
	}
}
