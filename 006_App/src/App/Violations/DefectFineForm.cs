namespace App.Violations
{
    using App.Base;
    using System;

    public partial class DefectFineForm : DataFormBase
    {
        /// <summary>The deny reasons of the combo box by code.</summary>
        private System.Collections.Generic.SortedList<string, Domain.DENYSTD> denyReasons;

        /// <summary>A line of the combo box: a deny reason (its code and name).</summary>
        private partial struct ErrorEntry
        {
            private ValidationError error;

            public Domain.DENYSTD Reason { get; }

            public ErrorEntry(Domain.DENYSTD reason) : this(new ValidationError(reason.Code, reason.Name))
            {
                Reason = reason;
            }

            public ErrorEntry(ValidationError error)
            {
                this.error = error;
            }

            public override string ToString()
            {
                return string.Format("{0}    {1}", Convert.ToString(error.Code), Convert.ToString(error.Description));
            }
        }
    }
}
