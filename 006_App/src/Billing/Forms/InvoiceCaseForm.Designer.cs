using System.Windows.Forms;
using GEst.UI;

namespace Billing.Forms
{
    /// <summary>
    /// The designer half of the insured's case form (the ctor calls its InitializeComponent through a
    /// proxy): the found insured's policies, the chosen policy's directions with their taxes, and the
    /// policy's document (series, number, type, comment) and real address, with the two edit buttons. The
    /// Tag of each of those controls names the attribute of the chosen policy that it shows.
    /// </summary>
    public partial class InvoiceCaseForm
    {
        internal DbcListView2 policiesList;
        internal DbcListView2 gridSignedPersons;
        private DbcTextBox taxBox;

        internal void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            errorProvider1 = new ErrorProvider(components);
            policiesList = new DbcListView2 { Name = "policiesList", Dock = DockStyle.Top, Height = 90, HideSelection = false, MultiSelect = false };
            policiesList.DataAttribute = new Columns.ColumnKey("Policys");
            policiesList.Columns.Add("Полис", 300);
            gridSignedPersons = new DbcListView2 { Name = "gridSignedPersons", Dock = DockStyle.Fill, HideSelection = false, MultiSelect = false };
            gridSignedPersons.DataAttribute = new Columns.ColumnKey("Directions");
            gridSignedPersons.Columns.Add("Направление", 300);
            taxBox = new DbcTextBox { Name = "taxBox", BindableField = "SchetSluchTax.TaxSum", Dock = DockStyle.Bottom };
            groupBox1 = new GroupBox { Text = "Направления", Dock = DockStyle.Fill };
            label1 = new Label { Text = "Комментарий", AutoSize = true };
            txtComment = new DbcTextBox { Name = "txtComment", Tag = "DocumentIssueName", Width = 300 };
            label2 = new Label { Text = "Адрес", AutoSize = true };
            lbeFundAdr = new DbcLinkBox2 { Name = "lbeFundAdr", Tag = "AddressReal", AutoSize = true };
            label3 = new Label { Text = "Налог случая", AutoSize = true, Dock = DockStyle.Bottom };
            editButton = new Button { Name = "editButton", Text = "Документ...", AutoSize = true };
            editAddressButton = new Button { Name = "editAddressButton", Text = "Адрес...", AutoSize = true };
            SeriesBox.Tag = "DocumentSeries";
            NameBox.Tag = "DocumentNumber";
            TypeCombo.Tag = "DocumentType";
            FlowLayoutPanel details = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 70 };
            details.Controls.AddRange(new Control[] { label1, txtComment, label2, lbeFundAdr, editButton, editAddressButton });
            groupBox1.Controls.Add(gridSignedPersons);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(taxBox);
            policiesList.SelectedIndexChanged += OnCurrentItemChanged;
            taxBox.Validated += OnCaseRowValidated;
            editButton.Click += OnEditDocument;
            editAddressButton.Click += OnEditAddress;
            gridSignedPersons.SelectedIndexChanged += (sender, e) => UpdateButtonStates();
            gridSignedPersons.HandleCreated += OnGridItemsChanged;
            Controls.Add(groupBox1);
            Controls.Add(details);
            Controls.Add(policiesList);
            Text = "Случай застрахованного";
        }
    }
}
