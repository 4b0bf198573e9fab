// The designer half of the request items form (no file held it): the controls the main half declares,
// the record editor grid of the request's cases, the buttons that build the acts, and the indexes of
// the request's items by case and of the deny reasons.
namespace ErrorDisplay
{
    using System.Windows.Forms;

    public partial class RequestItemsForm
    {
        private VCLib.WinForms.Controls.RecordEditor recordEditor1;

        private System.Windows.Forms.Button MeeActButton;

        private System.Windows.Forms.Button EkmuActButton;

        private System.Collections.Generic.SortedList<System.Guid, System.Collections.Generic.List<Domain.RequestItem>> itemsByCase;

        private System.Collections.Generic.Dictionary<object, Domain.DenyReason> denyReasons;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.FilterPanel = new Panel();
            this.HeaderLabelOne = new Label();
            this.HeaderLabelTwo = new Label();
            this.HeaderLabelThree = new Label();
            this.DbcTextField = new GEst.UI.DbcTextBox();
            this.LinkLabelOne = new Label();
            this.FirstLinkBox = new GEst.UI.VCLibLinkBox();
            this.LinkLabelTwo = new Label();
            this.SecondLinkBox = new GEst.UI.VCLibLinkBox();
            this.DateLabelOne = new Label();
            this.FirstDateBox = new GEst.UI.VCLibDateBox();
            this.DateLabelTwo = new Label();
            this.SecondDateBox = new GEst.UI.VCLibDateBox();
            this.DateLabelThree = new Label();
            this.ThirdDateBox = new GEst.UI.VCLibDateBox();
            this.DetailLabelOne = new Label();
            this.FourthDateBox = new GEst.UI.VCLibDateBox();
            this.DetailLabelTwo = new Label();
            this.ThirdLinkDateBox = new GEst.UI.VCLibDateBox();
            this.DetailLabelThree = new Label();
            this.FifthDateBox = new GEst.UI.VCLibDateBox();
            this.DetailLabelFour = new Label();
            this.SixthDateBox = new GEst.UI.VCLibDateBox();
            this.SearchButton = new Button();
            this.MeeActButton = new Button();
            this.EkmuActButton = new Button();
            this.ListSplitContainer = new SplitContainer();
            this.recordEditor1 = new VCLib.WinForms.Controls.RecordEditor();
            this.ListLayoutPanel = new TableLayoutPanel();
            this.PrimaryListPanel = new Panel();
            this.PrimaryListView = new ListView();
            this.PrimaryColumnOne = new ColumnHeader();
            this.PrimaryColumnTwo = new ColumnHeader();
            this.SecondaryListPanel = new Panel();
            this.SecondaryListView = new ListView();
            this.SecondaryColumnOne = new ColumnHeader();
            this.SecondaryColumnTwo = new ColumnHeader();
            this.ListIconImages = new ImageList(this.components);
            this.AddItemButton = new Button();
            this.RemoveItemButton = new Button();

            this.HeaderLabelOne.Text = "Заявка №";
            this.HeaderLabelTwo.Text = "Плательщик";
            this.HeaderLabelThree.Text = "Исполнитель";
            this.LinkLabelOne.Text = this.HeaderLabelTwo.Text;
            this.LinkLabelTwo.Text = this.HeaderLabelThree.Text;
            this.DateLabelOne.Text = "Дата";
            this.DateLabelTwo.Text = "с";
            this.DateLabelThree.Text = "по";
            this.DetailLabelOne.Text = "Дата экспертизы";
            this.DetailLabelTwo.Text = "Дата создания";
            this.DetailLabelThree.Text = "Дата актов";
            this.DetailLabelFour.Text = "Окончание экспертизы";
            this.SearchButton.Text = "Обновить";
            this.MeeActButton.Text = "Акты МЭЭ";
            this.EkmuActButton.Text = "Акты ЭКМУ";
            this.AddItemButton.Text = "+";
            this.RemoveItemButton.Text = "-";

            Control[] fields =
            {
                this.HeaderLabelOne, this.DbcTextField, this.LinkLabelOne, this.FirstLinkBox, this.LinkLabelTwo, this.SecondLinkBox,
                this.DateLabelOne, this.FirstDateBox, this.DateLabelTwo, this.SecondDateBox, this.DateLabelThree, this.ThirdDateBox,
                this.DetailLabelOne, this.FourthDateBox, this.DetailLabelTwo, this.ThirdLinkDateBox, this.DetailLabelThree, this.FifthDateBox,
                this.DetailLabelFour, this.SixthDateBox, this.SearchButton, this.MeeActButton, this.EkmuActButton,
            };
            for (int i = 0; i < fields.Length; i++)
            {
                fields[i].SetBounds(8 + (i % 6) * 150, 8 + (i / 6) * 28, 144, 24);
                this.FilterPanel.Controls.Add(fields[i]);
            }
            this.FilterPanel.Dock = DockStyle.Top;
            this.FilterPanel.Height = 124;

            this.PrimaryListView.View = View.Details;
            this.PrimaryListView.SmallImageList = this.ListIconImages;
            this.PrimaryListView.Columns.AddRange(new[] { this.PrimaryColumnOne, this.PrimaryColumnTwo });
            this.PrimaryColumnOne.Text = "ЭКМП";
            this.PrimaryColumnTwo.Text = "Причина";
            this.PrimaryListView.Dock = DockStyle.Fill;
            this.PrimaryListPanel.Dock = DockStyle.Fill;
            this.PrimaryListPanel.Controls.Add(this.PrimaryListView);
            this.SecondaryListView.View = View.Details;
            this.SecondaryListView.SmallImageList = this.ListIconImages;
            this.SecondaryListView.Columns.AddRange(new[] { this.SecondaryColumnOne, this.SecondaryColumnTwo });
            this.SecondaryColumnOne.Text = "МЭЭ";
            this.SecondaryColumnTwo.Text = "Причина";
            this.SecondaryListView.Dock = DockStyle.Fill;
            this.SecondaryListPanel.Dock = DockStyle.Fill;
            this.SecondaryListPanel.Controls.Add(this.SecondaryListView);
            this.ListLayoutPanel.Dock = DockStyle.Fill;
            this.ListLayoutPanel.ColumnCount = 2;
            this.ListLayoutPanel.Controls.Add(this.SecondaryListPanel, 0, 0);
            this.ListLayoutPanel.Controls.Add(this.PrimaryListPanel, 1, 0);
            this.ListLayoutPanel.Controls.Add(this.AddItemButton, 0, 1);
            this.ListLayoutPanel.Controls.Add(this.RemoveItemButton, 1, 1);

            this.recordEditor1.Name = "recordEditor1";
            this.recordEditor1.Dock = DockStyle.Fill;
            this.ListSplitContainer.Dock = DockStyle.Fill;
            this.ListSplitContainer.Orientation = Orientation.Horizontal;
            this.ListSplitContainer.Panel1.Controls.Add(this.recordEditor1);
            this.ListSplitContainer.Panel2.Controls.Add(this.ListLayoutPanel);

            this.SearchButton.Click += new System.EventHandler(this.RefreshRequestViews);
            this.MeeActButton.Click += new System.EventHandler(this.OnMeeActCreated);
            this.EkmuActButton.Click += new System.EventHandler(this.OnEkmuActCreated);

            this.ClientSize = new System.Drawing.Size(920, 640);
            this.Controls.Add(this.ListSplitContainer);
            this.Controls.Add(this.FilterPanel);
            this.Text = "Заявка";
        }

        /// <summary>Joins the record editor's commands, selection and keys to the form's handlers.</summary>
        private void AttachEditorHandlers()
        {
            this.recordEditor1.dbcGrid.ProcessRequest += new VCLib.Client.ProcessRequestEventHandler(this.ProcessSelectedItems);
            this.recordEditor1.dbcGrid.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChanged);
            this.recordEditor1.dbcGrid.KeyDown += new KeyEventHandler(this.OnReturnKeyPressed);
        }
    }
}
