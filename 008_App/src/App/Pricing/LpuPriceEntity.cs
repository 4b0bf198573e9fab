/*
 * Represents a price record tied to an Lpu2 entity, holding a start date, a number and two
 * relation lists of services. Besides typed column access and the Load and LoadByKey factories, it
 * stamps a record date on every save. It also asks the framework to fetch the owning Lpu2's
 * ActualLpuPrice along with it. It uses that value to report a COLOR_TYPE attribute: GREEN for the
 * record that is currently actual and GRAY for the others. Validation adds checks of the
 * LpuServices children to the base result.
 */
using System;
using System.Runtime.Serialization;

using Acts;
using App.Lpus;
using Attributes;
using Collections2;
using Columns;
using Core.Holders;
using Dates;
using Definitions;
using Persistence;
using Quantities;
using Requests;
using Sessions;
using Validation;
using ValidationModel;

namespace App.Pricing
{
    [Serializable]
    public partial class LpuPrice : PersistentObject
    {
		public Identifiers.IdValue LpuPriceId => (Identifiers.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuPriceID");

		public DateValue DateBegin => (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DateBegin");
		public TextValue Number => (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Number");

		public Lpu2 Lpu
		{
			get { return (Lpu2)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Lpu")); }
			set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Lpu"), value); }
		}

		public RelationList LpuServices => (RelationList)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuServices");

		public RelationList LpuContractorServices => (RelationList)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuContractorServices");

        public static LpuPrice Load(bool f = true, Partition a = null)
        {
            if (a == null)
            {
              // Same split as the other entities: without a partition the default factory creates
              // the object, and the flag f is passed through unchanged.
              return (LpuPrice)ObjectFactory.Create("IDES.LPU_PRICE", f);    
            }

            return (LpuPrice)ContextFactory.Create(a, "IDES.LPU_PRICE", f);    
        }
        public static LpuPrice LoadByKey(object f, Partition a = null)
        {
            if (a == null)
            {
                return (LpuPrice)SessionFactory.Load("IDES.LPU_PRICE", f);
            }
            return (LpuPrice)ContextSessionFactory.Load(a, "IDES.LPU_PRICE", f);
        }
        
        public LpuPrice()
            : base("IDES.LPU_PRICE")
        {}

        protected LpuPrice(string DataName)
            : base(DataName)
        { }

        protected LpuPrice(EntityDefinition od, Partition apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        protected LpuPrice(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
        protected override QueryResult CreateQuery(EntityDefinition f, Partition a, object o)
        {
            return LpuPriceSelect.Build(f, a, o);
        }

        protected override QueryResult CreateIdentityQuery()
        {
            return LpuPriceKeySelect.Build(Context.GetIdentity(this));
        }
        
        /// <summary>
        /// The date is written after base.OnSaving, so it overrides any value the base set for it.
        /// DateTime.Now.Date keeps only the local calendar day, so saves at 23:59 and at 00:01 the
        /// next day store different dates.
        /// </summary>
        protected override void OnSaving()
        {
            base.OnSaving();
            DateWriter.Write(RecordDates.GetDate(this), DateTime.Now.Date);
        }

        /// <summary>
        /// The added path runs from this price's Lpu column to that Lpu2's ActualLpuPrice column,
        /// which GetCustomAttribute reads to pick the colour.
        /// </summary>
        public override AttributeSet GetRequiredAttributes(AttributeRequest si)
        {
            AttributeSet el = base.GetRequiredAttributes(si);
            el.Add(ColumnPaths.Create(new ColumnKey[] { LpuColumn, Lpu2.ActualLpuPriceColumn }));
            return el;
        }

        public override string GetCustomAttribute(string name, string context)
        {
            // The comparison is case-sensitive and ordinal, and a null name throws
            // NullReferenceException.
            if (name.Equals("COLOR_TYPE"))
            {
                const string result = "GRAY";
                // The as cast turns a missing actual price, or one of another type, into null,
                // which falls through to GRAY.
                var currentObj = RelationReader.Read(LpuReader.GetLpu(this), Lpu2.ActualLpuPriceColumn) as LpuPrice;
                // GREEN is returned only when the Lpu's actual price is this same entity, as
                // judged by EntityComparer, not merely an equal one.
                if (currentObj != null && EntityComparer.AreSame(currentObj, this))
                {
                    return "GREEN";
                }
                return result;
            }
            return base.GetCustomAttribute(name, context);
        }

        protected override ValidationResult Validate(ValidationContext f)
        {
            var r = base.Validate(f);
            // The child checks on LpuServices receive the same result object as the base checks,
            // and that combined result is returned.
            ChildValidator.Validate(this, f, LpuServicesColumn, r);
            return r;
        }

        static LpuPrice()
        {
            LpuPriceIdColumn = ColumnKeyProvider.GetColumn("LpuPriceID");
            DateBeginColumn = ColumnKeyProvider.GetColumn("DateBegin");
            NumberColumn = ColumnKeyProvider.GetColumn("Number");
            LpuColumn = ColumnKeyProvider.GetColumn("Lpu");
            LpuServicesColumn = ColumnKeyProvider.GetColumn("LpuServices");
            LpuContractorServicesColumn = ColumnKeyProvider.GetColumn("LpuContractorServices");
        }
    }
}
