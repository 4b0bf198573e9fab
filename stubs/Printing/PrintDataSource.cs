// Stand-in for the vendor's print assistant (GEst.UI): the data source of an entity's printed form
// and the assistant that prints it with a report template (the plain report engine's document); the
// check of a date box's text as it is left, and the bound text box that Refresh shows its value again.
using System;

namespace GEst.UI
{
    /// <summary>The options of a print.</summary>
    public partial class PrintOptions
    {
    }

    public static partial class PrintDataSource
    {
        public static PrintDataSource<T> Create<T>(T item, PrintOptions options) => new PrintDataSource<T>(item, options);
    }

    /// <summary>The data of one printed form: the entity and the print's options.</summary>
    public partial class PrintDataSource<T>
    {
        public T Item { get; }
        public PrintOptions Options { get; }

        public PrintDataSource(T item, PrintOptions options)
        {
            Item = item;
            Options = options;
        }

        /// <summary>Prints the data with the report template (stubs/Reports/PlainReports.cs).</summary>
        public object ShowPrintAssistant(string template, bool preview, object database, object parameters)
        {
            VCLib.Client.PlainReports.Show(VCLib.Client.PlainReports.Render(template, new[] { Item }));
            return null;
        }
    }

    public static partial class UIUtils
    {
        /// <summary>Checks the text box's value as it is left: a date box's text must be a date (else it is cleared).</summary>
        public static void ControlLeaveValidation(System.Windows.Forms.TextBox box)
        {
            if (box.Text.Length > 0 && !DateTime.TryParse(box.Text, out _))
                box.Text = "";
        }
    }

    public partial class DbcTextBox
    {
        /// <summary>The attribute the box is bound to.</summary>
        public Columns.ColumnKey BoundAttribute { get => BindableField == null ? null : new Columns.ColumnKey(BindableField); set => BindableField = value?.Name; }

        /// <summary>Shows the value of its attribute again (a form's handler changed it on the entity), then redraws.</summary>
        public override void Refresh()
        {
            RefreshValue();
            base.Refresh();
        }
    }

    public partial class VCLibDateBox
    {
        /// <summary>The attribute the box is bound to.</summary>
        public Columns.ColumnKey BoundAttribute { get => BindableField == null ? null : new Columns.ColumnKey(BindableField); set => BindableField = value?.Name; }
    }

    public partial class VCLibLinkBox
    {
        /// <summary>The attribute the box is bound to.</summary>
        public Columns.ColumnKey BoundAttribute { get => BindableField == null ? null : new Columns.ColumnKey(BindableField); set => BindableField = value?.Name; }
    }
}
