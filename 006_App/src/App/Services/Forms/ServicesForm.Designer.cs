using System.Drawing;
using System.Windows.Forms;
using GEst.UI;

namespace App.Services.Forms
{
    // The designer half of the services form of a medical service group: name, number, user and the
    // list of the group's services with its add, remove and import links.
    public partial class ServicesForm
    {
        private void InitializePage()
        {
            components = new System.ComponentModel.Container();
            _label1 = new Label();
            _label2 = new Label();
            _label3 = new Label();
            _nameTextBox = new DbcTextBox();
            _numberTextBox = new DbcTextBox();
            _userLinkBox = new VCLibLinkBox();
            _servicesGroupBox = new GroupBox();
            _servicesLv = new DbcListView2();
            _addServicesLink = new LinkLabel();
            _removeServicesLink = new LinkLabel();
            _importServicesLink = new LinkLabel();
            _servicesGroupBox.SuspendLayout();
            SuspendLayout();
            _label1.Location = new Point(8, 12);
            _label1.Size = new Size(90, 20);
            _label1.Text = "Название";
            _nameTextBox.Location = new Point(105, 9);
            _nameTextBox.Size = new Size(330, 20);
            _nameTextBox.Name = "_nameTextBox";
            _label2.Location = new Point(8, 40);
            _label2.Size = new Size(90, 20);
            _label2.Text = "Номер";
            _numberTextBox.Location = new Point(105, 37);
            _numberTextBox.Size = new Size(330, 20);
            _numberTextBox.Name = "_numberTextBox";
            _label3.Location = new Point(8, 68);
            _label3.Size = new Size(90, 20);
            _label3.Text = "Пользователь";
            _userLinkBox.Location = new Point(105, 65);
            _userLinkBox.Size = new Size(330, 20);
            _userLinkBox.Name = "_userLinkBox";
            _servicesLv.Location = new Point(8, 20);
            _servicesLv.Size = new Size(410, 170);
            _servicesLv.Name = "_servicesLv";
            _servicesLv.UserAdd += AddServices;
            _addServicesLink.Location = new Point(8, 195);
            _addServicesLink.Size = new Size(80, 20);
            _addServicesLink.Text = "Добавить";
            _removeServicesLink.Location = new Point(95, 195);
            _removeServicesLink.Size = new Size(80, 20);
            _removeServicesLink.Text = "Удалить";
            _importServicesLink.Location = new Point(182, 195);
            _importServicesLink.Size = new Size(120, 20);
            _importServicesLink.Text = "Импорт из Excel";
            _importServicesLink.LinkClicked += ImportServices;
            _servicesGroupBox.Controls.AddRange(new Control[] { _servicesLv, _addServicesLink, _removeServicesLink, _importServicesLink });
            _servicesGroupBox.Location = new Point(8, 95);
            _servicesGroupBox.Size = new Size(427, 222);
            _servicesGroupBox.Text = "Услуги";
            ClientSize = new Size(445, 325);
            Controls.AddRange(new Control[] { _label1, _nameTextBox, _label2, _numberTextBox, _label3, _userLinkBox, _servicesGroupBox });
            Name = "ServicesForm";
            Text = "Группа услуг";
            _servicesGroupBox.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
