/*
 * A persistent entity bound to the data name "IDES.MEDICAL_REQUEST" that exposes its stored
 * columns as typed properties. Every property finds the object's record with Accessor.GetRecord,
 * asks ModelHolder for the named column and casts the result. The four foreign-key properties also
 * convert on read through Converter.ToEntity and write through ValueWriter.Write, while the scalar
 * and reference properties are read-only. Static FieldDescriptor fields are resolved once by
 * column name in the static constructor, so other code, such as GetRequiredAttributes, can name
 * columns without strings. Saving runs a shared initializer and then defaults the archive flag,
 * and ComputeFieldValue treats one field name specially.
 */
using System;
using System.Runtime.Serialization;
using Core.Holders;
using Persistence;
using Definitions;
using Sessions;
using Collections2;
using Dates;
using Flags;
using Acts;
using Rules2;
using Visits;
using Requests;
using Attributes;
using MedicalExpertiseModels;
using App.Lpus;
using Insurance5;


namespace MedicalRequests2
{
  [System.Serializable()]
  public partial class MedicalRequest: PersistentObject
  {
          /// <summary>
          /// Public constructor used for new requests, always bound to the fixed data name; the
          /// protected overloads below let subclasses or the persistence layer supply another name,
          /// a definition with a partition and key, or serialized state.
          /// </summary>
          public MedicalRequest() : base("IDES.MEDICAL_REQUEST") {}
        protected MedicalRequest(string DataName) : base(DataName) {}
        protected MedicalRequest(EntityDefinition cls, Partition apartment, object pkValue) : base(cls, apartment, pkValue) {}
        /// <summary>
        /// Deserialization constructor for the [Serializable] type; it hands SerializationInfo
        /// straight to the base class, so no state is restored here beyond what PersistentObject
        /// restores.
        /// </summary>
        protected MedicalRequest(SerializationInfo info, StreamingContext context) : base(info, context) { }



    #region частные переопределения

            /// <summary>
            /// Query creation is passed unchanged to QueryFactory with the same definition,
            /// partition and lookup value.
            /// </summary>
            protected override QueryResult CreateQuery(EntityDefinition cls, Partition apartment, object by) {
              return QueryFactory.Create(cls, apartment, by);
            }
        /// <summary>
        /// The identity query is built from the identity the current Context holds for this
        /// instance.
        /// </summary>
        protected override QueryResult CreateIdentityQuery() {
  	        return IdentityQueryFactory.Create(Context.GetIdentity(this));
        }
    #endregion

    #region Атрибуты

    #region Основные атрибуты

      #region MedicalRequestId

      ///Идентификатор сущности
      public Identifiers.IdValue MedicalRequestId
      {
          get
          {
              // The column key "MedicalRequestID" differs in case from the property name; it has
              // to match the stored column exactly, and the static constructor uses the same
              // string.
              return (Identifiers.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalRequestID");
          }
      }
      #endregion

      #region Number

      ///Номер
      public Identifiers2.IdValue Number
      {
          get
          {
              // The stored value must be an Identifiers2.IdValue, a different type from the
              // Identifiers.IdValue used for MedicalRequestId; any other stored type makes this
              // cast throw when the property is read.
              return (Identifiers2.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Number");
          }
      }
      #endregion

      #region Date

      ///Дата
      public DateValue Date
      {
          get
          {
              return (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Date");
          }
      }
      #endregion

        #region DateStart

      ///Дата Период с
      public DateValue DateStart
      {
          get
          {
              return (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DateStart");
          }
      }
      #endregion

        #region DateEnd

      ///Дата Период по
      public DateValue DateEnd
      {
          get
          {
              return (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DateEnd");
          }
      }
      #endregion

        #region ItemsCount

      ///Количество пунктов медико-социального обследования
      public Identifiers2.IdValue ItemsCount
      {
          get
          {
              // The item count uses the same Identifiers2.IdValue type as Number, not a plain
              // integer.
              return (Identifiers2.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ItemsCount");
          }
      }
      #endregion

        #region DateCreate

      ///Дата создания
      public DateValue DateCreate
      {
          get
          {
              return (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DateCreate");
          }
      }
      #endregion

        #region ExpertiseDate

      ///Дата назначения экспертизы
      public DateValue ExpertiseDate
      {
          get
          {
              return (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ExpertiseDate");
          }
      }
      #endregion

        #region DateActs

      ///Дата подписания актов
      public DateValue DateActs
      {
          get
          {
              return (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DateActs");
          }
      }
      #endregion

        #region ExpertiseStop

        ///Дата прекращения экспертизы
        public DateValue ExpertiseStop
      {
          get
          {
              return (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ExpertiseStop");
          }
      }
      #endregion

        #region IsArchive

        ///Архив
        public BoolValue IsArchive
        {
            get
            {
                // OnSaving calls IsNull on this value, so the column holder must be present in the
                // record even when no flag has been stored.
                return (BoolValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "IsArchive");
            }
        }
        #endregion

        #region ProvisionDate

      ///Дата окончания действия ЛВН
      public DateValue ProvisionDate
      {
          get
          {
              return (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ProvisionDate");
          }
      }
      #endregion



      #endregion

      #region Внешние ключи

        #region MedicalExpertise

      ///Текущий этап экспертизы
      public MedicalExpertise2 MedicalExpertise
      {
          get
          {
              // The raw column value becomes an entity through Converter.ToEntity before the cast;
              // the getters of Lpu, Users and Expert follow the same pattern.
              return (MedicalExpertise2)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalExpertise"));
          }
          set
          {
              // The setter does not replace the column; it writes the new entity into the holder
              // object that GetColumnValue returns for this record.
              ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalExpertise"), value);
          }
      }
      #endregion

        #region Lpu

      ///ЛПУ
      public Lpu2 Lpu
      {
          get
          {
              return (Lpu2)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Lpu"));
          }
          set
          {
              ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Lpu"), value);
          }
      }
      #endregion

        #region Users

      ///Кто создал запись
      public UserRecord Users
      {
          get
          {
              return (UserRecord)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users"));
          }
          set
          {
              ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users"), value);
          }
      }
      #endregion

        #region Expert

      ///Эксперт
      public ExpertModels.Expert Expert
      {
          get
          {
              return (ExpertModels.Expert)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Expert"));
          }
          set
          {
              ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Expert"), value);
          }
      }
      #endregion



      #endregion

      #region Ссылочные атрибуты

      #region MedicalExpertiseSchets

      ///Экспертное заключение
      public ReferenceAttribute MedicalExpertiseSchets
      {
          get
          {
              // Reference attributes are returned as the raw ReferenceAttribute holder with no
              // conversion and no setter; the five that follow work the same way.
              return (ReferenceAttribute)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalExpertiseSchets");
          }
      }
      #endregion

      #region MedicalRequestItems

      ///Пункт медико-социального обследования
      public ReferenceAttribute MedicalRequestItems
      {
          get
          {
              return (ReferenceAttribute)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalRequestItems");
          }
      }
      #endregion

        #region MedicalRequestSchets

      ///Формализованное представление пунктов обследования экспертизы
      public ReferenceAttribute MedicalRequestSchets
      {
          get
          {
              return (ReferenceAttribute)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalRequestSchets");
          }
      }
      #endregion

        #region MedicalErrors

      ///Перечень оценок качества работы экспертов
      public ReferenceAttribute MedicalErrors
      {
          get
          {
              return (ReferenceAttribute)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalErrors");
          }
      }
      #endregion



        #region MedicalActs

      ///Акты о проведении медико-социальной экспертизы
      public ReferenceAttribute MedicalActs
      {
          get
          {
              return (ReferenceAttribute)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalActs");
          }
      }
      #endregion

        #region MainMedicalActs

      ///Основные акты
      public ReferenceAttribute MainMedicalActs
      {
          get
          {
              return (ReferenceAttribute)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MainMedicalActs");
          }
      }
      #endregion

      #endregion


        #endregion


        #region методы
        /// <summary>
        /// The set holds whatever RequiredAttributes.GetFor returns for this object and request,
        /// with IsArchiveColumn appended, so the archive flag is included even when the shared
        /// rules leave it out.
        /// </summary>
        public override AttributeSet GetRequiredAttributes(AttributeRequest f)
        {
            AttributeSet list = RequiredAttributes.GetFor(this, f);
            
            AttributeSetWriter.Add(list, IsArchiveColumn);
            
            return list;
        }

        #endregion

        #region Переопределения

        protected override void OnSaving() {
          // The shared initializer runs first; because the default below only fills a null flag, a
          // value the initializer sets is not overwritten.
          Initializer.OnBeforeSave(this);
          
                    // A record saved without an archive flag gets false; a flag already set is kept.
                    if (IsArchive.IsNull)
                        ValueAssigner.Assign(IsArchive, false);
          
        }

        /// <summary>
        /// A field is handled here only when its name is exactly "SMO"; every other field goes to
        /// Fallback.OnFieldChanging.
        /// </summary>
        protected override void ComputeFieldValue(FieldDescriptor attr, ContextArgs args) {
          // string.Equals is ordinal and case-sensitive, so a name read as "smo" or "Smo" does not
          // match and reaches the fallback.
          if (string.Equals(Reader.ReadValue(Names.GetName(attr)), "SMO")) {
              string path = string.Empty;
              // The SMO field always receives an empty string, and the early return keeps the
              // fallback from running for it.
              ValueWriter.Write(attr, path);
              return;
          }
          Fallback.OnFieldChanging(this, attr, args);
        }

        #endregion

        #region статичные ссылки на атрибуты

        /// <summary>
        /// Descriptors for every column of the entity, assigned once in the static constructor and
        /// read-only afterwards.
        /// </summary>
        public static readonly FieldDescriptor MedicalRequestIdColumn;

        public static readonly FieldDescriptor NumberColumn;

        public static readonly FieldDescriptor DateColumn;

        public static readonly FieldDescriptor DateStartColumn;

        public static readonly FieldDescriptor DateEndColumn;

        public static readonly FieldDescriptor ItemsCountColumn;

        public static readonly FieldDescriptor DateCreateColumn;

        public static readonly FieldDescriptor ExpertiseDateColumn;

        public static readonly FieldDescriptor DateActsColumn;

        public static readonly FieldDescriptor ExpertiseStopColumn;

        /// <summary>
        /// GetRequiredAttributes appends this descriptor to every required-attribute set it
        /// returns.
        /// </summary>
        public static readonly FieldDescriptor IsArchiveColumn;

        public static readonly FieldDescriptor ProvisionDateColumn;

        public static readonly FieldDescriptor MedicalExpertiseColumn;

        public static readonly FieldDescriptor LpuColumn;

        public static readonly FieldDescriptor UsersColumn;

        public static readonly FieldDescriptor ExpertColumn;

        public static readonly FieldDescriptor MedicalExpertiseSchetsColumn;

        public static readonly FieldDescriptor MedicalRequestItemsColumn;

        public static readonly FieldDescriptor MedicalRequestSchetsColumn;

        public static readonly FieldDescriptor MedicalErrorsColumn;

        public static readonly FieldDescriptor MedicalActsColumn;

        public static readonly FieldDescriptor MainMedicalActsColumn;

        /// <summary>
        /// No property reads this column; its name is the one that ComputeFieldValue handles
        /// specially.
        /// </summary>
        public static readonly FieldDescriptor SmoColumn;

        /// <summary>
        /// Runs once, before the type is first used; each name passed to ColumnKeyProvider must
        /// match the key the matching property reads, or the descriptor and the property refer to
        /// different columns.
        /// </summary>
        static MedicalRequest()
        {
            MedicalRequestIdColumn = ColumnKeyProvider.GetColumn("MedicalRequestID");
            NumberColumn = ColumnKeyProvider.GetColumn("Number");
            DateColumn = ColumnKeyProvider.GetColumn("Date");
            DateStartColumn = ColumnKeyProvider.GetColumn("DateStart");
            DateEndColumn = ColumnKeyProvider.GetColumn("DateEnd");
            ItemsCountColumn = ColumnKeyProvider.GetColumn("ItemsCount");
            DateCreateColumn = ColumnKeyProvider.GetColumn("DateCreate");
            ExpertiseDateColumn = ColumnKeyProvider.GetColumn("ExpertiseDate");
            DateActsColumn = ColumnKeyProvider.GetColumn("DateActs");
            ExpertiseStopColumn = ColumnKeyProvider.GetColumn("ExpertiseStop");
            IsArchiveColumn = ColumnKeyProvider.GetColumn("IsArchive");
            ProvisionDateColumn = ColumnKeyProvider.GetColumn("ProvisionDate");
            MedicalExpertiseColumn = ColumnKeyProvider.GetColumn("MedicalExpertise");
            LpuColumn = ColumnKeyProvider.GetColumn("Lpu");
            UsersColumn = ColumnKeyProvider.GetColumn("Users");
            ExpertColumn = ColumnKeyProvider.GetColumn("Expert");
            MedicalExpertiseSchetsColumn = ColumnKeyProvider.GetColumn("MedicalExpertiseSchets");
            MedicalRequestItemsColumn = ColumnKeyProvider.GetColumn("MedicalRequestItems");
            MedicalRequestSchetsColumn = ColumnKeyProvider.GetColumn("MedicalRequestSchets");
            MedicalErrorsColumn = ColumnKeyProvider.GetColumn("MedicalErrors");
            MedicalActsColumn = ColumnKeyProvider.GetColumn("MedicalActs");
            MainMedicalActsColumn = ColumnKeyProvider.GetColumn("MainMedicalActs");
            // Resolved with the same "SMO" string that ComputeFieldValue compares against.
            SmoColumn = ColumnKeyProvider.GetColumn("SMO");
        }
        #endregion

  }
}
