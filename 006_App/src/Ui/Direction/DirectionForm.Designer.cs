// The designer half of the form that issues a direction: under the insured search, the insured's
// persons (policies) and the chosen person's directions, with the links that add and delete one.
namespace Ui.Direction
{
    partial class DirectionForm
    {
        private GEst.UI.DbcListView2 ResultGrid;
        private GEst.UI.DbcListView2 mDirectionList;

        /// <summary>The insured person the form shows (the one the search found), or null.</summary>
        private Insured CurrentInsured => Entity as Insured;

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ResultGrid = new GEst.UI.DbcListView2();
            this.mDirectionList = new GEst.UI.DbcListView2();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.mAddLink = new System.Windows.Forms.LinkLabel();
            this.mDeleteLink = new System.Windows.Forms.LinkLabel();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.columnHeader1.Text = "Полис";
            this.columnHeader1.Tag = "Number";
            this.columnHeader1.Width = 300;
            this.columnHeader2.Text = "Действует до";
            this.columnHeader2.Tag = "ValidThrough";
            this.columnHeader2.Width = 120;
            this.ResultGrid.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1, this.columnHeader2 });
            this.ResultGrid.DataAttribute = new Columns.ColumnKey(Insured.PersonsAttribute.Text);
            this.ResultGrid.HideSelection = false;
            this.ResultGrid.MultiSelect = false;
            this.ResultGrid.Location = new System.Drawing.Point(8, 18);
            this.ResultGrid.Name = "ResultGrid";
            this.ResultGrid.Size = new System.Drawing.Size(596, 110);
            this.ResultGrid.SelectedIndexChanged += new System.EventHandler(this.ResultSelectionChanged);
            this.columnHeader3.Text = "Направление";
            this.columnHeader3.Tag = "Number";
            this.columnHeader3.Width = 300;
            this.columnHeader4.Text = "Дата выдачи";
            this.columnHeader4.Tag = "IssueDate";
            this.columnHeader5.Text = "Действует до";
            this.columnHeader5.Tag = "ValidThrough";
            this.columnHeader6.Text = "ЛПУ";
            this.columnHeader6.Tag = "Lpu";
            this.columnHeader7.Text = "Сумма";
            this.columnHeader7.Tag = "Summa";
            this.mDirectionList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader3, this.columnHeader4, this.columnHeader5, this.columnHeader6, this.columnHeader7 });
            this.mDirectionList.HideSelection = false;
            this.mDirectionList.Location = new System.Drawing.Point(8, 134);
            this.mDirectionList.Name = "DirectionList";
            this.mDirectionList.Size = new System.Drawing.Size(596, 110);
            this.mDirectionList.ParentAddLinkLabel = this.mAddLink;
            this.mDirectionList.DeleteLinkLabel = this.mDeleteLink;
            this.mDirectionList.UserAdd += new GEst.UI.UserAddEventHandler(this.DirectionListUserAdd);
            this.mAddLink.AutoSize = true;
            this.mAddLink.Location = new System.Drawing.Point(8, 250);
            this.mAddLink.Name = "AddLink";
            this.mAddLink.Text = "Добавить";
            this.mDeleteLink.AutoSize = true;
            this.mDeleteLink.Location = new System.Drawing.Point(90, 250);
            this.mDeleteLink.Name = "DeleteLink";
            this.mDeleteLink.Text = "Удалить";
            this.groupBox1.Controls.Add(this.ResultGrid);
            this.groupBox1.Controls.Add(this.mDirectionList);
            this.groupBox1.Controls.Add(this.mAddLink);
            this.groupBox1.Controls.Add(this.mDeleteLink);
            this.groupBox1.Location = new System.Drawing.Point(7, 255);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(612, 274);
            this.groupBox1.Text = "Направления";
            this.ClientSize = new System.Drawing.Size(626, 536);
            this.Controls.Add(this.groupBox1);
            this.Name = "DirectionForm";
            this.Text = "Направление";
            this.EntityChanged += new System.EventHandler(this.InsuredChanged);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>A found insured: his persons are shown, none of them chosen.</summary>
        private void InsuredChanged(object sender, System.EventArgs e)
        {
            this.ResultGrid.RefreshItems();
            this.ResultSelectionChanged(sender, e);
        }
    }
}
