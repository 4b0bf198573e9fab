/*
 * A small dialog whose CloseDate property reads and writes the date picker's value directly, with
 * OK and Cancel returning the dialog result.
 */
using System;

namespace CloseDates
{
    public partial class ChangeCloseDateForm : System.Windows.Forms.Form
    {
        public ChangeCloseDateForm()
        {
            InitializeComponent();
        }

        public DateTime CloseDate
        {
            get { return dateCloseDateTimePicker.Value; }
            set { dateCloseDateTimePicker.Value = value; }
        }
    }
}
