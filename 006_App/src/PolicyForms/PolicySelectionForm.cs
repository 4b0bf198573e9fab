/*
 * Lays out the form and routes the list's add, the edit link and the template button to handlers.
 */
namespace PolicyForms
{
    using System.Drawing;
    using System.Windows.Forms;

    // The main half of the mass direction form: its controls (name, active, note, the directions with
    // their add and edit links, the button that shows the prototype direction) and the prototype
    // direction that the directions added for the chosen policies copy.
    public partial class PolicySelectionForm
    {
        private global::cd330cc86f484cfb86a499e51259b2a5.DirectionFieldNames templateDirection;

        /// <summary>
        /// Layout stays suspended until every control is added, so it runs once.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            groupBox = new GroupBox();
            directionsListView = new GEst.UI.DbcListView2();
            nameLabel = new Label();
            nameTextBox = new GEst.UI.DbcTextBox();
            editLinkLabel = new LinkLabel();
            addLinkLabel = new LinkLabel();
            showDirectionButton = new Button();
            activeCheckBox = new GEst.UI.DbcCheckBox();
            noteLabel = new Label();
            noteTextBox = new GEst.UI.DbcTextBox();
            groupBox.SuspendLayout();
            SuspendLayout();
            nameLabel.Location = new Point(8, 12);
            nameLabel.Size = new Size(90, 20);
            nameLabel.Text = "Название";
            nameTextBox.Location = new Point(105, 9);
            nameTextBox.Size = new Size(300, 20);
            nameTextBox.Name = "nameTextBox";
            activeCheckBox.Location = new Point(415, 9);
            activeCheckBox.Size = new Size(100, 20);
            activeCheckBox.Text = "Выполнять";
            activeCheckBox.Name = "activeCheckBox";
            noteLabel.Location = new Point(8, 40);
            noteLabel.Size = new Size(90, 20);
            noteLabel.Text = "Примечание";
            noteTextBox.Location = new Point(105, 37);
            noteTextBox.Size = new Size(410, 20);
            noteTextBox.Name = "noteTextBox";
            directionsListView.Location = new Point(8, 20);
            directionsListView.Size = new Size(490, 200);
            directionsListView.Name = "directionsListView";
            directionsListView.UserAdd += directionsListView_UserAdd;
            addLinkLabel.Location = new Point(8, 225);
            addLinkLabel.Size = new Size(80, 20);
            addLinkLabel.Text = "Добавить";
            addLinkLabel.Name = "addLinkLabel";
            editLinkLabel.Location = new Point(95, 225);
            editLinkLabel.Size = new Size(80, 20);
            editLinkLabel.Text = "Изменить";
            editLinkLabel.Name = "editLinkLabel";
            editLinkLabel.LinkClicked += directionsListView_EditItem;
            showDirectionButton.Location = new Point(350, 222);
            showDirectionButton.Size = new Size(148, 23);
            showDirectionButton.Text = "Шаблон направления";
            showDirectionButton.Name = "showDirectionButton";
            showDirectionButton.Click += ShowTemplateDirection;
            groupBox.Controls.AddRange(new Control[] { directionsListView, addLinkLabel, editLinkLabel, showDirectionButton });
            groupBox.Location = new Point(8, 65);
            groupBox.Size = new Size(507, 252);
            groupBox.Text = "Направления";
            ClientSize = new Size(525, 325);
            Controls.AddRange(new Control[] { nameLabel, nameTextBox, activeCheckBox, noteLabel, noteTextBox, groupBox });
            Name = "PolicySelectionForm";
            Text = "Массовое направление";
            groupBox.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
