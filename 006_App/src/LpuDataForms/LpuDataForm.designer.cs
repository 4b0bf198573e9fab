using System.ComponentModel;
using System.Windows.Forms;
using App.Base;
using GEst.UI;
using RENVIFEN.Entities;

namespace LpuDataForms
{
    public partial class LpuDataForm : DataFormBase
    {
        #region Designer generated code

        private IContainer components;
        private Label label1;
        private DbcTextBox dbcTextBox1;
        private DbcTextBox dbcTextBox2;
        private Label label2;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private LinkLabel addLinkLabel1;
        private LinkLabel deleteLinkLabel1;
        private Label label3;
        private DbcTextBox dbcTextBox3;
        private DbcTextBox dbcTextBox4;
        private VCLibLinkBox vcLibLinkBox1;
        private Label label4;
        private Label label5;
        private Panel panel1;
        private TabPage tabPage3;
        private GroupBox groupBox1;
        private DbcListView2 dbcListView1;
        private GroupBox groupBox2;
        private LinkLabel addLinkLabel2;
        private LinkLabel deleteLinkLabel2;
        private DbcListView2 dbcListView2;
        private LinkLabel addLinkLabel3;
        private LinkLabel deleteLinkLabel3;
        private DbcListView2 dbcListView3;
        private Label label6;
        private DbcLinkBox2 dbcLinkBox1;
        private DbcComboBoxTbl dbcComboBoxTbl1;
        private Label label7;
        private Label label8;
        private VCLibDateBox vcLibDateBox1;
        private Label label9;
        private VCLibDateBox vcLibDateBox2;
        private Label label10;
        private DbcTextBox dbcTextBox5;
        private DbcTextBox dbcTextBox6;
        private DbcTextBox dbcTextBox7;
        private Label label11;
        private DbcTextBox dbcTextBox8;
        private GroupBox groupBox3;
        private DbcListView2 dbcListView4;
        private GroupBox groupBox4;
        private Label label12;
        private DbcComboBoxTbl dbcComboBoxTbl2;
        private GroupBox groupBox5;
        private Label label13;
        private DbcTextBox dbcTextBox9;
        private GroupBox groupBox6;
        private LinkLabel addLinkLabel4;
        private LinkLabel deleteLinkLabel4;
        private DbcListView2 dbcListView5;
        private VCLibLinkBox vcLibLinkBox2;
        private Label label14;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        public LpuDataForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            dbcTextBox1.DataMember = LpuData.Text1Field;
            RegisterControl(dbcTextBox1);
            dbcTextBox4.DataMember = LpuData.Text4Field;
            RegisterControl(dbcTextBox4);
            dbcTextBox2.DataMember = LpuData.Text2Field;
            RegisterControl(dbcTextBox2);
            vcLibLinkBox2.DataMember = LpuData.Link2Field;
            RegisterControl(vcLibLinkBox2);
            vcLibLinkBox1.DataMember = LpuData.Link1Field;
            RegisterControl(vcLibLinkBox1);
            dbcTextBox3.DataMember = LpuData.Text3Field;
            RegisterControl(dbcTextBox3);
            dbcListView1.ListDataMember = LpuData.List1Field.ToString();
            dbcListView1.AddLink = addLinkLabel1;
            dbcListView1.DeleteLink = deleteLinkLabel1;
            RegisterControl(dbcListView1);
            dbcListView2.ListDataMember = LpuData.List2Field.ToString();
            dbcListView2.AddLink = addLinkLabel2;
            dbcListView2.DeleteLink = deleteLinkLabel2;
            RegisterControl(dbcListView2);
            dbcListView5.ListDataMember = LpuData.List5Field.ToString();
            dbcListView5.AddLink = addLinkLabel4;
            dbcListView5.DeleteLink = deleteLinkLabel4;
            RegisterControl(dbcListView5);
            dbcListView3.ListDataMember = LpuData.List3Field.ToString();
            dbcListView3.AddLink = addLinkLabel3;
            dbcListView3.DeleteLink = deleteLinkLabel3;
            dbcListView3.ColorMember = "COLOR_TYPE";
            RegisterControl(dbcListView3);
            dbcLinkBox1.DataMember = LpuData.Link3Field;
            RegisterControl(dbcLinkBox1);
            dbcComboBoxTbl1.DataMember = LpuData.Combo1Field;
            RegisterControl(dbcComboBoxTbl1);
            vcLibDateBox2.DataMember = LpuData.Date2Field;
            RegisterControl(vcLibDateBox2);
            vcLibDateBox1.DataMember = LpuData.Date1Field;
            RegisterControl(vcLibDateBox1);
            dbcTextBox8.DataMember = LpuData.Text8Field;
            RegisterControl(dbcTextBox8);
            dbcTextBox7.DataMember = LpuData.Text7Field;
            RegisterControl(dbcTextBox7);
            dbcTextBox6.DataMember = LpuData.Text6Field;
            RegisterControl(dbcTextBox6);
            dbcTextBox5.DataMember = LpuData.Text5Field;
            RegisterControl(dbcTextBox5);
            dbcListView4.ListDataMember = LpuData.List4Field.ToString();
            RegisterControl(dbcListView4);
            dbcComboBoxTbl2.ListDataMember = LpuData.Combo2Field.ToString();
            RegisterControl(dbcComboBoxTbl2);
            lpuListControl.ListDataMember = LpuData.LpuListField.ToString();
            lpuListControl.AddColumn(new ListColumn(Lpu.CodeField.ToString(), "Код ЛПУ", 100));
            lpuListControl.ReadOnly = !UserRights.IsAdministrator() && !UserRights.IsOperator();
            RegisterControl(lpuListControl);
            dbcTextBox9.DataMember = LpuData.Text9Field;
            RegisterControl(dbcTextBox9);
        }

        public override void OnFormLoaded()
        {
            dbcListView3.ColorTypes = ColorTypeProvider.GetColorTypes(DataContext);
            base.OnFormLoaded();
        }

        private void OnUserAdded(object sender, UserAddEventArgs e)
        {
            if (e.Action == UserChangeKind.Added)
            {
                foreach (User user in ((UserListModel)e).Users)
                {
                    foreach (FormContext context in user.Contexts)
                    {
                        foreach (FormContext child in ((ContextGroup)(object)context).Contexts)
                        {
                            ((AdministratorRole)(object)child).AddUser(user);
                        }
                    }
                }
            }
            e.Cancel = false;
        }
    }
}
