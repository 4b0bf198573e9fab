/*
 * Maps a mass direction (a dated, commented group of directions that can be closed) onto a
 * persisted record. The static LoadOrCreate methods create or load one, either through the default
 * factories or inside a given partition. A new record gets today's date and the current user, and
 * starts open. Closing is guarded: when IsClosed is set, validation requires the mass direction
 * and every direction in its list to be reserved. GetRequiredAttributes asks for IsClosed and
 * Directions during validation so that this check has both columns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Acts;
using App.Insurance.Directions;
using Collections2;
using Core.Holders;
using Dates;
using Definitions;
using Flags;
using Identifiers;
using Insurance5;
using Outcomes;
using Persistence;
using Quantities;
using Requests;
using Requirements;
using Sessions;
using Validation;

namespace MassDirections
{
	/// <summary>
	/// Массовое направление
	/// </summary>
	[Serializable]
	public partial class MassDirection : PersistentObject
	{
		
		/// <summary>
		/// MassDirection constructor.
		/// </summary>
		public MassDirection() : 
				base("IDES.MASS_DIRECTION")
		{
		}
		
		/// <summary>
		/// Constructor that takes a DataName as an argument.
		/// </summary>
		protected MassDirection(string DataName) : 
				base(DataName)
		{
		}

		/// <summary>
		/// Constructor that takes an od and apartment as an argument.
		/// </summary>
		/// <param name="od">The object definition.</param>
		/// <param name="apartment">The apartment to use for this object.</param>
		protected MassDirection(EntityDefinition od, Partition apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor.
		/// </summary>
		protected MassDirection(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}

		/// <summary>
		/// Column keys are resolved once per type. isClosedColumn and directionsColumn are reused
		/// by GetRequiredAttributes and Validate.
		/// </summary>
		static MassDirection()
		{
			massDirectionIdColumn = ColumnKeyProvider.GetColumn("MassDirectionID");
			makeDateColumn = ColumnKeyProvider.GetColumn("MakeDate");
			specificationColumn = ColumnKeyProvider.GetColumn("Specification");
			isClosedColumn = ColumnKeyProvider.GetColumn("IsClosed");
			commentColumn = ColumnKeyProvider.GetColumn("Comment");
			usersColumn = ColumnKeyProvider.GetColumn("Users");
			directionsColumn = ColumnKeyProvider.GetColumn("Directions");
		}
		
		protected override QueryResult CreateQuery(EntityDefinition definition, Partition partition, object key)
		{
			return MassDirectionQuery.Create(definition, partition, key);
		}
		
		protected override QueryResult CreateIdentityQuery()
		{
			return MassDirectionIdentityQuery.Create(Context.GetIdentity(this));
		}

		/// <summary>
		/// Ключ
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public IdValue GetMassDirectionId()
		{
			return ((IdValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MassDirectionID")));
		}

		/// <summary>
		/// Дата составления
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public DateValue GetMakeDate()
		{
			return ((DateValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MakeDate")));
		}

		/// <summary>
		/// Спецификация
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public TextValue GetSpecification()
		{
			return ((TextValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Specification")));
		}

		/// <summary>
		/// Закрыто
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public BoolValue GetIsClosed()
		{
			return ((BoolValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "IsClosed")));
		}

		/// <summary>
		/// Примечание
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public TextValue GetComment()
		{
			return ((TextValue)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Comment")));
		}

		/// <summary>
		/// Пользователь
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public UserRecord GetUsers()
		{
			return ((UserRecord)(Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users"))));
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetUsers(UserRecord value)
		{
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users"), value);
		}
		
		/// <summary>
		/// Направления
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public EntityList GetDirections()
		{
			return ((EntityList)(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Directions")));
		}
		
		/// <summary>
		/// Gets a MassDirection.
		/// </summary>
		public static MassDirection LoadOrCreate(bool flag = true, Partition partition = null)
		{
			// With no partition the object comes from the default factory; otherwise it is created
			// in the given partition. flag is passed through unchanged in both cases.
			if ((partition == null))
			{
				return ((MassDirection)(ObjectFactory.Create("IDES.MASS_DIRECTION", flag)));	
			}
			return ((MassDirection)(ContextFactory.Create(partition, "IDES.MASS_DIRECTION", flag)));
		}
		
		/// <summary>
		/// Get a MassDirection by its id.
		/// </summary>
		public static MassDirection LoadOrCreateByKey(object key, Partition partition = null)
		{
			// Uses the same partition split as LoadOrCreate, but loads the existing record with
			// the given key.
			if ((partition == null))
			{
				return ((MassDirection)(SessionFactory.Load("IDES.MASS_DIRECTION", key)));	
			}
			return ((MassDirection)(ContextSessionFactory.Load(partition, "IDES.MASS_DIRECTION", key)));
		}

		protected override void InitializeDefaults()
		{
			base.InitializeDefaults();
			// MakeDate takes only today's date, with the time cut to midnight, unlike a full time
			// stamp.
			DateValueWriter.Write(GetMakeDate(), DateTime.Now.Date);
			SetUsers(CurrentUser.Get());
			BoolValueWriter.Write(GetIsClosed(), false);
		}
		
		public override AttributeSet GetRequiredAttributes(AttributeRequest request)
		{
			AttributeSet attributes = base.GetRequiredAttributes(request);
			if (((object)request is ValidationContext))
			{
				// Validation needs these two columns, because Validate reads IsClosed and walks
				// Directions.
				AttributeSets.Add(attributes, isClosedColumn);
				AttributeSets.Add(attributes, directionsColumn);
			}
			return attributes;
		}
		
		protected override ValidationResult Validate(ValidationContext context)
		{
			ValidationResult result = base.Validate(context);
			// An open mass direction skips the reservation check; the check runs only once
			// IsClosed is true.
			if (BoolValueReader.Read(GetIsClosed()))
			{
				// The mass direction itself is checked first. If it is not reserved, allReserved
				// is already false and the loop over directions is skipped.
				bool allReserved = !DirectionReservations.IsNotReserved(this);
				if (allReserved)
				{
					using (IEnumerator<QueryResult> enumerator = Enumerables.GetEnumerator(GetDirections())) {
						while (enumerator.MoveNext()) {
							object current = enumerator.Current;
							// Every element is cast to Direction. The loop does not break at the
							// first unreserved one, so all directions are visited.
							if (DirectionReservations.IsNotReserved((Direction)current))
							{
								allReserved = false;
							}
						}
					}
				}
				// One error on the Directions column is added however many directions are
				// unreserved. For example, a closed mass direction with three directions where
				// only the second is unreserved ends the loop with allReserved false and gets a
				// single error saying closing is not possible.
				if ((allReserved == false))
				{
					ValidationErrors.Add(result, this, directionsColumn, "Имеются незарезервированные направления, невозможно закрыть массовое направление.");
				}
			}
			return result;
		}
	}
}
