/*
 * Persists one item of a medical request as typed views over its stored record: MEE and EKMP
 * flags, costs and descriptions, fines, and links to the request, billing case, doctor, both acts,
 * expert and description. Scalar properties are read-only and re-read their record column on every
 * access. Entity links convert the stored value to an entity on read and write through
 * ValueWriter. The static constructor resolves column keys once. GetRequiredAttributes requests
 * the columns and error paths the item needs, GetCustomAttribute derives a display color, and
 * ComputeFieldValue fills three derived fields from the item and its subitems.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using Expressions;
using VCLib.Entities;
using VCLib.Entities.Expressions;
using VCLib.Entities.SpecialData;
using VCLib.Entities.ForeignData;
using VCLib.Entities.CollectionData;
using VCLib.Entities.PreparedData;
using VCLib.Entities.PreparedData.ParameterValues;
using VCLib.Entities.Interactions;
using VCLib.Entities.Transactions;
using Attributes;
using VCLib.Entities.AttributeValues;
using Attributes;
using VCLib.Exceptions;
using VCLib.Security;
using Core.Holders;
using Persistence;
using Definitions;
using Sessions;
using Collections2;
using Identifiers;
using Amounts;
using Flags;
using Quantities;
using ActCatalog;
using Acts;
using Rules2;
using Visits;
using MedicalRequests2;
using App.Billing.Claims;
using App.LpuDoctors;
using MedicalActs2;
using ExpertModels;
using App.Medical.Entities;
using App.Medical.Errors;
using Billing.Request.Subitem;

namespace Billing
{
    [Serializable]
    public partial class MedicalRequestItem : PersistentObject
    {
        /// <summary>
        /// Creates an item bound to the RENVIFEN.MEDICAL_REQUEST_ITEM data name; derived types pass
        /// their own name through the protected constructor instead.
        /// </summary>
        public MedicalRequestItem() : base("RENVIFEN.MEDICAL_REQUEST_ITEM") { }
        /// <summary>
        /// These protected constructors let derived types bind to another data name, rebuild an
        /// item from a definition, partition and key value, or restore it during deserialization;
        /// each forwards unchanged to PersistentObject.
        /// </summary>
        protected MedicalRequestItem(string DataName) : base(DataName) { }
        protected MedicalRequestItem(EntityDefinition od, Partition apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected MedicalRequestItem(SerializationInfo info, StreamingContext context) : base(info, context) { }

        protected override QueryResult CreateQuery(EntityDefinition f, Partition a, object by)
        {
            // Builds the load query from the definition, partition and key passed in, leaving the
            // mapping itself to MedicalRequestItemDataESV.
            return MedicalRequestItemDataESV.GetPropMapping(f, a, by);
        }

        protected override QueryResult CreateIdentityQuery()
        {
            // Identity lookups go through MedicalRequestItemDataQL with the identity Context
            // records for this instance, not an explicit key value.
            return MedicalRequestItemDataQL.GetPropMapping(Context.GetIdentity(this));
        }

        /// <summary>
        /// Each scalar getter looks its column up by name in the current record on every call and
        /// casts the result, so a stored value of another type throws InvalidCastException here.
        /// </summary>
        public IdValue MedicalRequestItemId { get { return (IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalRequestItemID"); } }
        public MoneyValue MeeCost { get { return (MoneyValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MEEcost"); } }
        public MoneyValue EkmpCost { get { return (MoneyValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "EKMPcost"); } }
        public BoolValue IsMee { get { return (BoolValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "IsMEE"); } }
        public BoolValue IsEkmp { get { return (BoolValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "IsEKMP"); } }
        public TextValue MeeDescription { get { return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MEEDescription"); } }
        public TextValue EkmpDescription { get { return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "EKMPDescription"); } }
        public MoneyValue FineSum { get { return (MoneyValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "FineSum"); } }
        public MoneyValue SmoFineSum { get { return (MoneyValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SMOFineSum"); } }
        public TextValue Comment { get { return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Comment"); } }
        public CodeValue FineType { get { return (CodeValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "FineType"); } }
        /// <summary>
        /// Entity links turn the column value into an entity through Converter. The setter does not
        /// replace the column; it writes the new entity into the existing column value object.
        /// </summary>
        public MedicalRequest MedicalRequest
        {
            get { return (MedicalRequest)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalRequest")); }
            set { ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalRequest"), value); }
        }
        public BillingCase SchetSluch
        {
            get { return (BillingCase)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetSluch")); }
            set { ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetSluch"), value); }
        }
        public LpuDoctor LpuDoctor
        {
            get { return (LpuDoctor)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuDoctor")); }
            set { ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LpuDoctor"), value); }
        }
        public MedicalAct MedicalActMee
        {
            get { return (MedicalAct)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalActMEE")); }
            set { ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalActMEE"), value); }
        }
        public MedicalAct MedicalActEkmp
        {
            get { return (MedicalAct)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalActEKMP")); }
            set { ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalActEKMP"), value); }
        }
        public Expert Expert
        {
            get { return (Expert)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Expert")); }
            set { ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Expert"), value); }
        }
        public MedicalDescription MedicalDescription
        {
            get { return (MedicalDescription)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalDescription")); }
            set { ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalDescription"), value); }
        }
        /// <summary>
        /// The collection getters return the column object itself and have no setter, so the
        /// collection reference cannot be swapped through this class. The column name
        /// MedicalReqestSubitems is spelled the same as the key registered in the static
        /// constructor.
        /// </summary>
        public EntityCollection MedicalErrors { get { return (EntityCollection)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalErrors"); } }
        public EntityCollection MedicalRequestSubitems { get { return (EntityCollection)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalReqestSubitems"); } }

        protected override void InitializeDefaults()
        {
            base.InitializeDefaults();
        }

        public override AttributeSet GetRequiredAttributes(AttributeRequest attr)
        {
            // Extra requirements are added only for OrderedKeyAttribute and PropertyAttribute
            // requests; any other request gets exactly the base set. The item-level keys cover
            // both expertise flags and both acts. The two paths reach through MedicalErrors into
            // each error's type and main-error flag, so those values are requested together with
            // the item.
            AttributeSet list = base.GetRequiredAttributes(attr);
            if (attr is OrderedKeyAttribute || attr is PropertyAttribute)
            {
                KeyRequirements.Require(list, IsMeeKey);
                KeyRequirements.Require(list, IsEkmpKey);
                KeyRequirements.Require(list, MedicalActEkmpKey);
                KeyRequirements.Require(list, MedicalActMeeKey);
                PathRequirements.Require(list, KeyPaths.Create(new[] { MedicalErrorsKey, MedicalError.errorTypeKey }));
                PathRequirements.Require(list, KeyPaths.Create(new[] { MedicalErrorsKey, MedicalError.isMainErrorKey }));
            }
            return list;
        }

        public override string GetCustomAttribute(string propertyName, string value)
        {
            // For example, if the MEE value is non-null, passes ValueChecks.Check, and
            // MedicalErrors is empty, the result is GREEN. With two errors it is PURPLE, whatever
            // the MEE and EKMP values are. With no passing value and no errors it is null. The
            // EKMP value is checked only when the MEE side does not already pass. Any other
            // property name falls through to the base.
            if (propertyName == "COLOR_TYPE")
            {
                if ((!NullChecks.IsNull(ItemColorValues.GetMeeValue(this)) && ValueChecks.Check(ItemColorValues.GetMeeValue(this))
                    || !NullChecks.IsNull(ItemColorValues.GetEkmpValue(this)) && ValueChecks.Check(ItemColorValues.GetEkmpValue(this)))
                    && Counts.Count(MedicalErrors) == 0)
                    return "GREEN";
                else if (Counts.Count(MedicalErrors) > 0)
                    return "PURPLE";
                else
                    return null;
            }
            else
                return base.GetCustomAttribute(propertyName, value);
        }

        protected override void ComputeFieldValue(FieldDescriptor field, ContextArgs args)
        {
            // The field's name selects how it is computed; names not handled below go to the base
            // implementation unchanged.
            var name = Reader.ReadString(Names.GetName(field));
            switch (name)
            {
                case "MedicalReqestSubitem":
                    // Only the first subitem is exposed as the single MedicalReqestSubitem value.
                    // When there are none, the field is flagged through FieldStates.SetFlag
                    // instead of being written.
                    if (Counts.Count(MedicalRequestSubitems) > 0)
                        ValueWriter.SetValue(field, MedicalRequestSubitems[0]);
                    else
                        FieldStates.SetFlag(field, true);
                    break;
                case "EKMPcostApply":
                    {
                        // The EKMP total starts from the item's own base amount, with null treated
                        // as zero, then adds every subitem's EKMP sum, again with nulls as zero.
                        // For example, a null base and subitems of 100, null and 50 give 150. With
                        // no subitems the result is the base alone.
                        decimal sum = NullChecks.IsNull(ItemApplyValues.GetEkmpBase(this)) ? decimal.Zero : Values.ToDecimal(ItemApplyValues.GetEkmpBase(this));
                        foreach (object item in MedicalRequestSubitems)
                        {
                            // This direct cast throws InvalidCastException if the collection holds
                            // anything other than a MedicalRequestSubitem.
                            var subitem = (MedicalRequestSubitem)item;
                            sum += NullChecks.IsNull(SubitemValues.GetEkmpSum(subitem)) ? decimal.Zero : Values.ToDecimal(SubitemValues.GetEkmpSum(subitem));
                        }
                        ValueWriter.SetValue(field, sum);
                    }
                    break;
                case "MEEcostApply":
                    {
                        // The MEE total follows the same rule using the MEE base and each
                        // subitem's MEE sum; for example, a base of 200 plus subitems of 30 and 20
                        // gives 250.
                        decimal sum = NullChecks.IsNull(ItemApplyValues.GetMeeBase(this)) ? decimal.Zero : Values.ToDecimal(ItemApplyValues.GetMeeBase(this));
                        foreach (object item in MedicalRequestSubitems)
                        {
                            var subitem = (MedicalRequestSubitem)item;
                            sum += NullChecks.IsNull(SubitemValues.GetMeeSum(subitem)) ? decimal.Zero : Values.ToDecimal(SubitemValues.GetMeeSum(subitem));
                        }
                        ValueWriter.SetValue(field, sum);
                    }
                    break;
                default:
                    base.ComputeFieldValue(field, args);
                    break;
            }
        }

        static MedicalRequestItem()
        {
            // Runs once per type before first use, resolving each column name to its key. The
            // names match the strings the properties read, and the last three are the fields that
            // ComputeFieldValue fills.
            MedicalRequestItemIdKey = ColumnKeyProvider.GetColumn("MedicalRequestItemID");
            MeeCostKey = ColumnKeyProvider.GetColumn("MEEcost");
            EkmpCostKey = ColumnKeyProvider.GetColumn("EKMPcost");
            IsMeeKey = ColumnKeyProvider.GetColumn("IsMEE");
            IsEkmpKey = ColumnKeyProvider.GetColumn("IsEKMP");
            MeeDescriptionKey = ColumnKeyProvider.GetColumn("MEEDescription");
            EkmpDescriptionKey = ColumnKeyProvider.GetColumn("EKMPDescription");
            FineSumKey = ColumnKeyProvider.GetColumn("FineSum");
            SmoFineSumKey = ColumnKeyProvider.GetColumn("SMOFineSum");
            CommentKey = ColumnKeyProvider.GetColumn("Comment");
            FineTypeKey = ColumnKeyProvider.GetColumn("FineType");
            MedicalRequestKey = ColumnKeyProvider.GetColumn("MedicalRequest");
            SchetSluchKey = ColumnKeyProvider.GetColumn("SchetSluch");
            LpuDoctorKey = ColumnKeyProvider.GetColumn("LpuDoctor");
            MedicalActMeeKey = ColumnKeyProvider.GetColumn("MedicalActMEE");
            MedicalActEkmpKey = ColumnKeyProvider.GetColumn("MedicalActEKMP");
            ExpertKey = ColumnKeyProvider.GetColumn("Expert");
            MedicalDescriptionKey = ColumnKeyProvider.GetColumn("MedicalDescription");
            MedicalErrorsKey = ColumnKeyProvider.GetColumn("MedicalErrors");
            MedicalRequestSubitemsKey = ColumnKeyProvider.GetColumn("MedicalReqestSubitems");
            MeeCostApplyKey = ColumnKeyProvider.GetColumn("MEEcostApply");
            EkmpCostApplyKey = ColumnKeyProvider.GetColumn("EKMPcostApply");
            MedicalRequestSubitemKey = ColumnKeyProvider.GetColumn("MedicalReqestSubitem");
        }
    }
}
