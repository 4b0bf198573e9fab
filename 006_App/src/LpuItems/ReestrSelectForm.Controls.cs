/*
 * Builds the filter above, with the LPU tree beside the register grid and the chosen registers
 * below; all behaviour runs through the wired handlers.
 */
namespace LpuItems
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>The controls of the schet-register selection form: the filter (period, dates, LPU search),
    /// the LPU tree, the registers that meet the filter, and the chosen registers.</summary>
    public partial class ReestrSelectForm
    {
        private GEst.UI.DictionaryTable reestrGrid;
        private Button refreshButton;
        private Button cancelButton;

        internal void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            mainSplitContainer = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal, Name = "mainSplitContainer" };
            topPanel = new Panel { Dock = DockStyle.Top, Height = 80, Name = "topPanel" };
            filterGroupBox = new GroupBox { Dock = DockStyle.Fill, Text = "Отбор", Name = "filterGroupBox" };
            accountRadioButton = new RadioButton { Text = "Счета", Location = new Point(10, 18), AutoSize = true, Checked = true, Name = "accountRadioButton" };
            statusRadioButton = new RadioButton { Text = "Статус", Location = new Point(100, 18), AutoSize = true, Name = "statusRadioButton" };
            periodRadioButton = new RadioButton { Text = "Период", Location = new Point(200, 18), AutoSize = true, Name = "periodRadioButton" };
            dateFromLabel = new Label { Text = "с", Location = new Point(10, 48), AutoSize = true, Name = "dateFromLabel" };
            dateFromPicker = new DateTimePicker { Location = new Point(30, 45), Width = 120, Format = DateTimePickerFormat.Short, Name = "dateFromPicker" };
            dateToLabel = new Label { Text = "по", Location = new Point(160, 48), AutoSize = true, Name = "dateToLabel" };
            dateToPicker = new DateTimePicker { Location = new Point(185, 45), Width = 120, Format = DateTimePickerFormat.Short, Name = "dateToPicker" };
            filterComboBox = new ComboBox { Location = new Point(320, 45), Width = 220, Name = "filterComboBox" };
            refreshButton = new Button { Text = "Обновить", Location = new Point(550, 44), Name = "refreshButton" };
            cancelButton = new Button { Text = "Сбросить", Location = new Point(630, 44), Name = "cancelButton" };
            listSplitContainer = new SplitContainer { Dock = DockStyle.Fill, Name = "listSplitContainer" };
            treeImageList = new ImageList(components);
            accountTree = new TreeView { Dock = DockStyle.Fill, ImageList = treeImageList, HideSelection = false, Name = "accountTree" };
            listPanel = new Panel { Dock = DockStyle.Fill, Name = "listPanel" };
            reestrGrid = new GEst.UI.DictionaryTable { Dock = DockStyle.Fill, Name = "reestrGrid" };
            reestrListView = new GEst.UI.DbcListView2 { Dock = DockStyle.Fill, Name = "reestrListView" };
            reestrListView.Columns.Add("Выбранные счета", 300);
            reestrListView.DisplayAttributes = VCLib.Entities.AttributePath.Of(new Columns.ColumnKey("Schet"), new Columns.ColumnKey("NSCHET"));

            filterGroupBox.Controls.AddRange(new Control[] { accountRadioButton, statusRadioButton, periodRadioButton, dateFromLabel, dateFromPicker, dateToLabel, dateToPicker, filterComboBox, refreshButton, cancelButton });
            topPanel.Controls.Add(filterGroupBox);
            listPanel.Controls.Add(reestrGrid);
            listSplitContainer.Panel1.Controls.Add(accountTree);
            listSplitContainer.Panel2.Controls.Add(listPanel);
            mainSplitContainer.Panel1.Controls.Add(listSplitContainer);
            mainSplitContainer.Panel2.Controls.Add(reestrListView);

            reestrGrid.AddCommand("Выбрать", "SelectReestrs");
            reestrGrid.ProcessCommand += HandleSelectReestrsProcess;
            accountTree.NodeMouseClick += OnAccountTreeNodeClick;
            filterComboBox.SelectedIndexChanged += OnFilterComboSelected;
            filterComboBox.KeyDown += OnFilterKeyDown;
            refreshButton.Click += OnRefreshClick;
            cancelButton.Click += OnCancelClick;

            ClientSize = new Size(800, 560);
            Controls.Add(mainSplitContainer);
            Controls.Add(topPanel);
            Name = "ReestrSelectForm";
            Text = "Выбор счетов-реестров";
        }
    }
}
