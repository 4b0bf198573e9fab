// Stand-in for the vendor's input dialog (VCLib.Client.MessageDialog): asks the user for one value of
// a data type under a caption and gives it back converted to that type.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using GEst.Common;

namespace VCLib.Client
{
    public partial class MessageDialog
    {
        private readonly DataType type;
        private readonly string caption;

        public MessageDialog(DataType type, string caption)
        {
            this.type = type;
            this.caption = caption;
        }

        /// <summary>The text the user entered (tests set it when forms are not shown).</summary>
        public string InputText { get; set; }

        /// <summary>Shows the dialog; whether the user entered a value of the type and pressed OK.</summary>
        public bool ShowDialog()
        {
            if (ClientApplication.ShowForms)
            {
                using (Form form = new Form { Text = caption, ClientSize = new Size(280, 70), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent })
                {
                    TextBox box = new TextBox { Location = new Point(10, 10), Width = 260, Text = InputText };
                    Button ok = new Button { Text = "OK", Location = new Point(114, 38), DialogResult = DialogResult.OK };
                    form.Controls.Add(box);
                    form.Controls.Add(ok);
                    form.AcceptButton = ok;
                    if (form.ShowDialog(ClientApplication.MainWindow) != DialogResult.OK)
                        return false;
                    InputText = box.Text;
                }
            }
            return Convert(InputText) != null;
        }

        /// <summary>The value entered, of the dialog's type (null when it is not one).</summary>
        public object GetInputValue(object format, object provider) => Convert(InputText);

        private object Convert(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return null;
            switch (type)
            {
                case DataType.Decimal:
                    return decimal.TryParse(text.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal number) ? (object)number : null;
                case DataType.Integer:
                    return int.TryParse(text, out int whole) ? (object)whole : null;
                case DataType.DateTime:
                    return DateTime.TryParse(text, out DateTime date) ? (object)date : null;
                default:
                    return text;
            }
        }
    }
}
