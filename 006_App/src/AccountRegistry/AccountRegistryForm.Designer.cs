using System;
using System.Windows.Forms;
using VCLib.Entities;
using SchetModule = Ides.Client.Billing.SchetCreationModule;
using __ne225b5f44556b7c99bcb4a27;
using Attributes;
using VCLib.Client;
using __n73371b1cb23c9ca966f34be8;
using f787b02aa3d84b85a62b2f6e924ab589;
using __nd650ac0f59ffd6aeed0c9fde;
using __nb9776b314314053fed7604eb;
using ae549e94c49b4b9bb21e32e873d38f66;
using __ne1af2be30c9db8a407863250;
using __n08e5e8c877697f162e4a598d;
using __n7e79dd081d2c2b9d0e821fd1;
using __n42936a35ef21371c67b6e1a0;
using a9a47747cf9444d2af26b4b9ca3ac15a;

namespace AccountRegistry
{
    /// <summary>
    /// Представляет собой экранную форму Свод Счет-реестра.
    /// </summary>
    public partial class AccountRegistryForm : App.Base.DataFormBase
    {
        System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private GEst.UI.DbcTextBox field2TextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private GEst.UI.VCLibLinkBox field6LinkBox;
        private System.Windows.Forms.Label label5;
        private GEst.UI.DbcTextBox field5TextBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label6;
        private GEst.UI.VCLibDateBox date2Box;
        private System.Windows.Forms.Label label7;
        private GEst.UI.VCLibDateBox date1Box;
        private System.Windows.Forms.Button sendButton;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.LinkLabel removeLinkLabel;
        private System.Windows.Forms.LinkLabel addLinkLabel;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Button actButton;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Label label9;
        private GEst.UI.VCLibDateBox date3Box;

        /// <summary>
        /// Выполняет инициализацию экранной формы.
        /// </summary>
        public AccountRegistryForm()
        {
            this.InitializeComponent();
        }
        public override string Title
        => this.GetType().Namespace + "." +
            this.GetType().Name;
        private SchetEntity Schet
        => (SchetEntity)this.DataContext;
        #region Обработка событий.

        /// <summary>
        /// Обработчик инициализации формы
        /// </summary>
        protected override void CustomInitControls()
        {
            this.field1Box.Bind(SchetEntity.Field1Column);
            this.RegisterControl(this.field1Box);
            this.field2TextBox.Bind(SchetEntity.Field2Column);
            this.RegisterControl(this.field2TextBox);
            this.field3Box.Bind(SchetEntity.Field3Column);
            this.RegisterControl(this.field3Box);
            this.field4Box.Bind(SchetEntity.Field4Column);
            this.RegisterControl(this.field4Box);
            this.field5TextBox.Bind(SchetEntity.Field5Column);
            this.RegisterControl(this.field5TextBox);
            this.field6LinkBox.Bind(SchetEntity.Field6Column);
            this.field6LinkBox.SetReference(ReferenceInfo.Get(ReferenceBooks.Field6Source));
            this.RegisterControl(this.field6LinkBox);
            this.date1Box.Bind(SchetEntity.Date1Column);
            this.RegisterControl(this.date1Box);
            this.date2Box.Bind(SchetEntity.Date2Column);
            this.RegisterControl(this.date2Box);
            this.itemsGrid.DataMember = SchetEntity.ItemsColumn.Name;
            this.itemsGrid.SettingsKey = this.Name;
            this.itemsGrid.DisplayColumns = ColumnList.Create(
                new EntityColumn[]{
                    SchetItemEntity.Column1,
                    SchetItemEntity.Column2,
                    SchetItemEntity.Column3,
                    SchetItemEntity.Column4,
                    SchetItemEntity.Column5,
                    SchetItemEntity.Column6,
                    SchetItemEntity.Column7});
            this.itemsGrid.AddLink = this.addLinkLabel;
            this.itemsGrid.RemoveLink = this.removeLinkLabel;
            this.itemsGrid.ColorMember = "COLOR_TYPE";
            this.itemsGrid.AddItemParams = this.itemsGrid.GetAddItemParams();
            this.RegisterControl(this.itemsGrid);
            this.field7Box.Bind(SchetEntity.Field7Column);
            this.RegisterControl(this.field7Box);
            this.date3Box.Bind(SchetEntity.Date3Column);
            this.RegisterControl(this.date3Box);
        }
        public override AttributeSet GetRequiredAttributes(AttributeContext context)
        {
            AttributeSet attributes = base.GetRequiredAttributes(context);
            attributes.Add(SchetEntity.ActColumn);
            attributes.Add(SchetEntity.StatusColumn);
            attributes.AddPath(AttributePath.Create(new EntityAttribute[]{
                                SchetEntity.ItemsColumn,
                                SchetItemEntity.RecordColumn,
                                RecordEntity.Field1Column}));
            attributes.AddPath(AttributePath.Create(new EntityAttribute[]{
                                SchetEntity.ItemsColumn,
                                SchetItemEntity.RecordColumn,
                                RecordEntity.Field2Column}));
            attributes.AddPath(AttributePath.Create(new EntityAttribute[]{
                                SchetEntity.ItemsColumn,
                                SchetItemEntity.RecordColumn,
                                RecordEntity.Field3Column}));
            attributes.AddPath(AttributePath.Create(new EntityAttribute[]{
                                SchetEntity.ActColumn,
                                SchetActEntity.SchetColumn,
                                SchetEntity.OwnerColumn}));
            return attributes;
        }
        public override void RefreshState()
        {
            this.SetReadOnly(!(this.Entity.Status.Code == 1));
            this.sendButton.Enabled = this.Entity.Status.Code == 1 || this.Entity.Status.Code == 2 && (SchetModule.canSendSchet || VCLib.Client.Security.SecurityContext.IsFundUser());
            if (this.Entity.Status.Code == 1)
            { this.sendButton.Text = string.Format("Направить на проверку абонентом"); }
            else if (this.Entity.Status.Code == 2)
            { this.sendButton.Text = string.Format("Направить на проверку в ТФОМС"); }
            this.actButton.Enabled = this.Entity.Act != null;
            base.RefreshState();
        }
        /// <summary>
        /// Срабатывает при выполнении операции
        /// </summary>
        private void OnSendButtonClick(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Вы действительно хотите " +
            this.sendButton.Text.ToLower() +
            "?", "Операции со счет-реестром.", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                if (this.Entity.Status.Code == 1)
                {
                    var dtm = System.DateTime.Now;
                    this.Entity.Number.Value = string.Format("m{0:00}{1:00}{2:00}{3:00}{4:00}", dtm.Month, dtm.Day, dtm.Hour, dtm.Minute, dtm.Second);
                    this.ValidationContext = new EntityValidationContext();
                    if (EntityDataExt.CommonSave(this))
                    {
                        this.Context = EntityCloner.Clone<FormContext>(this.Context, null);
                        VCLib.Client.UI.MainForm.RefreshForm(this);
                        this.Entity.Status.Code = 2;
                        if (!VCLib.Client.Security.SecurityContext.IsFundUser())
                        {
                            var validationContext = new EntityValidationContext();
                            validationContext.Name = "LpuSendValidationContext";
                            this.ValidationContext = validationContext;
                        }
                        EntityDataExt.CommonSave(this);
                        VCLib.Client.UI.MainForm.RefreshForm(this);
                    }
                }
                else if (this.Entity.Status.Code == 2)
                {
                    this.Entity.Status.Code = 4;
                    EntityDataExt.CommonSave(this);
                    VCLib.Client.UI.MainForm.RefreshForm(this);
                }
            }
        }

        /// <summary>
        /// Срабатывает при выполнении операции
        /// </summary>
        private void OnReferenceChanged(object sender, System.EventArgs e)
        {
            if (this.Entity.Recipient != null)
            {
                this.Entity.Description.Value = System.Convert.ToString(this.Entity.Recipient.Name);
            }
        }

        /// <summary>
        /// Срабатывает при выполнении операции
        /// </summary>
        private void OnItemsUserAdd(object sender, UserAddEventArgs e)
        {
            if (EntityDataExt.CommonSave(this))
            {
                VCLib.Common.Process process = new VCLib.Common.Process("CreateSchetZap");
                process.SetArgument("IDES.SCHET", this.Entity);
                VCLib.Client.ServerExt.Execute(process);
                VCLib.Client.UI.MainForm.RefreshForm(this);
            }
        }

        /// <summary>
        /// Срабатывает при выполнении операции
        /// </summary>
        private void OnActButtonClick(object sender, System.EventArgs e)
        {
            if (this.Entity.Act != null)
            {
                EntityCommands.Execute(this.Entity.Act,
                VCLib.Client.Security.SecurityContext.CurrentUser(),
                    (act, args) =>
                    {
                        VCLib.Client.UI.MainForm.OpenEntityForm(EntityCloner.Clone<SchetActEntity>(act, null), "schet_act", true, false, args);
                        return true;
                    }
                );
            }
        }
        #endregion
        #region IDisposable Support
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
