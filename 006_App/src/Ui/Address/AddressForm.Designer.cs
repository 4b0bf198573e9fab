using System.Drawing;
using System.Windows.Forms;

namespace Ui.Address
{
    // The designer half of the addresses form: below the insured search, the list of the insured's
    // persons (his policies) with their name, birth date, SNILS, contract and relation, and the links
    // that add and delete a person; and the insured the form shows with his persons.
    public partial class AddressForm
    {
        private GEst.UI.DbcListView2 mPersonList;

        /// <summary>The insured the form shows (the one the search found) with his persons; null before a search.</summary>
        private InsuredPersons CurrentInsured => Entity is Insured insured ? new InsuredPersons(insured) : null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new GroupBox();
            this.mPersonList = new GEst.UI.DbcListView2();
            this.columnHeader1 = new ColumnHeader { Text = "Фамилия", Width = 110 };
            this.columnHeader2 = new ColumnHeader { Text = "Имя", Width = 90 };
            this.columnHeader3 = new ColumnHeader { Text = "Дата рождения", Width = 90 };
            this.columnHeader4 = new ColumnHeader { Text = "СНИЛС", Width = 90 };
            this.columnHeader5 = new ColumnHeader { Text = "Договор", Width = 100 };
            this.columnHeader6 = new ColumnHeader { Text = "Отношение", Width = 80 };
            this.mAddLink = new LinkLabel();
            this.mDeleteLink = new LinkLabel();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.mPersonList.Columns.AddRange(new ColumnHeader[] { this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4, this.columnHeader5, this.columnHeader6 });
            this.mPersonList.Location = new Point(8, 20);
            this.mPersonList.Size = new Size(560, 160);
            this.mPersonList.Name = "mPersonList";
            this.mPersonList.DataAttribute = new Columns.ColumnKey(Insured.PersonsAttribute.Name);
            this.mPersonList.UserAdd += this.PersonListUserAdd;
            this.mAddLink.Location = new Point(8, 185);
            this.mAddLink.Size = new Size(80, 20);
            this.mAddLink.Text = "Добавить";
            this.mAddLink.Name = "mAddLink";
            this.mDeleteLink.Location = new Point(95, 185);
            this.mDeleteLink.Size = new Size(80, 20);
            this.mDeleteLink.Text = "Удалить";
            this.mDeleteLink.Name = "mDeleteLink";
            this.groupBox1.Controls.AddRange(new Control[] { this.mPersonList, this.mAddLink, this.mDeleteLink });
            this.groupBox1.Dock = DockStyle.Bottom;
            this.groupBox1.Size = new Size(580, 212);
            this.groupBox1.Text = "Застрахованные лица";
            this.Controls.Add(this.groupBox1);
            this.ClientSize = new Size(this.ClientSize.Width, this.ClientSize.Height + this.groupBox1.Height);
            this.Name = "AddressForm";
            this.Text = "Адреса застрахованных";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>An insured and his persons: the policies the model keeps for him.</summary>
        private sealed class InsuredPersons
        {
            public InsuredPersons(Insured insured)
            {
                Entity = insured;
            }

            public Insured Entity { get; }

            public Acts.EntityCollection Persons => Entity.Persons;
        }
    }
}
