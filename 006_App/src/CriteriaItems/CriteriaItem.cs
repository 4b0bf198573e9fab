namespace CriteriaItems
{
    /// <summary>The attributes of a criteria item that the criteria forms bind.</summary>
    public partial class CriteriaItem
    {
        /// <summary>The description of the error the item checks for.</summary>
        public const string ErrName = "CIDescription";
        public const string BeginDate = "DateBegin";
        public const string EndDate = "DateEnd";
    }
}
