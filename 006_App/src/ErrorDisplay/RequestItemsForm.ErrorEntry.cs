/*
 * Wraps a ValidationError so a list control shows it as one line of text: the code, four spaces,
 * then the description, each passed through Convert.ToString.
 */
namespace ErrorDisplay
{
    using App.Base;
    using System;

    public partial class RequestItemsForm : DataFormBase
    {
        private struct ErrorEntry
        {
            private ValidationError error;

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
