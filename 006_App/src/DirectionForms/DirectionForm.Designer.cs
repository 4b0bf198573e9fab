// The designer half of the direction form (IDES.DIRECTION): the direction's boxes on the main page,
// the person's other directions and the direction's cases on the other pages, the services list and the
// buttons; the handlers of DirectionForm.cs are joined to the controls' events.
using System.Windows.Forms;
using GEst.UI;

namespace DirectionForms
{
    public partial class DirectionForm
    {
        /// <summary>The attributes that the lookups of the form read (made once).</summary>
        private static AttributeSet eky;

        /// <summary>The direction's reserved services.</summary>
        private ListViewSettings elc;

        /// <summary>The direction's spent sum (its cases).</summary>
        private DbcNumBox emi;

        /// <summary>The rest: the account's amount, or the direction's own.</summary>
        private DbcNumBox ely;

        /// <summary>The direction's sum, highlighted for a moment when its services change.</summary>
        private DbcNumBox fa51dac0eb4e41fcbd17f5a79d1a0065;

        internal void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl = new TabControl();
            this.mainTabPage = new TabPage();
            this.mainPanel = new Panel();
            this.directionsTabPage = new TabPage();
            this.relatedTabPage = new TabPage();
            this.buttonsPanel = new TableLayoutPanel();
            this.refreshTimer = new Timer(this.components);
            this.label1 = new Label(); this.label2 = new Label(); this.label3 = new Label(); this.label4 = new Label();
            this.label5 = new Label(); this.label6 = new Label(); this.label7 = new Label(); this.label8 = new Label();
            this.label9 = new Label(); this.label10 = new Label(); this.label11 = new Label(); this.label12 = new Label();
            this.label13 = new Label(); this.label14 = new Label(); this.label15 = new Label(); this.label16 = new Label();
            this.label17 = new Label(); this.label18 = new Label(); this.label19 = new Label(); this.label20 = new Label();
            this.numberTextBox = new DbcTextBox();
            this.statusComboBox = new DbcComboBoxTbl();
            this.typeComboBox = new DbcComboBoxTbl();
            this.insuredGroupBox = new GroupBox();
            this.insuredLinkBox = new DbcLinkBox2();
            this.insuredNameTextBox = new DbcTextBox();
            this.birthDateBox = new VCLibDateBox();
            this.policyLinkBox = new DbcLinkBox2();
            this.contractTextBox = new DbcTextBox();
            this.policyDetailsTextBox = new DbcTextBox();
            this.programLinkBox = new DbcLinkBox2();
            this.appealLinkBox = new DbcLinkBox2();
            this.serviceLinkBox = new LinkBox();
            this.secondServiceLinkBox = new DbcLinkBox2();
            this.issueDateBox = new VCLibDateBox();
            this.expiryDateBox = new VCLibDateBox();
            this.beginDateBox = new VCLibDateBox();
            this.endDateBox = new VCLibDateBox();
            this.fa51dac0eb4e41fcbd17f5a79d1a0065 = new DbcNumBox();
            this.ely = new DbcNumBox();
            this.emi = new DbcNumBox();
            this.elc = new ListViewSettings();
            this.columnHeader1 = new ColumnHeader(); this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader(); this.columnHeader4 = new ColumnHeader();
            this.addItemLink = new LinkLabel();
            this.removeItemLink = new LinkLabel();
            this.addServicesLink = new LinkLabel();
            this.directionsListView = new DbcListView2();
            this.relatedListView = new DbcListView2();
            this.actionButton = new Button();
            this.editButton = new Button();
            this.addButton = new Button();
            this.extraButton = new Button();
            this.SuspendLayout();
            this.numberTextBox.Name = "numberTextBox";
            this.statusComboBox.Name = "statusComboBox";
            this.typeComboBox.Name = "typeComboBox";
            this.insuredLinkBox.Name = "insuredLinkBox";
            this.insuredNameTextBox.Name = "insuredNameTextBox";
            this.birthDateBox.Name = "birthDateBox";
            this.policyLinkBox.Name = "policyLinkBox";
            this.contractTextBox.Name = "contractTextBox";
            this.policyDetailsTextBox.Name = "policyDetailsTextBox";
            this.programLinkBox.Name = "programLinkBox";
            this.appealLinkBox.Name = "appealLinkBox";
            this.serviceLinkBox.Name = "serviceLinkBox";
            this.secondServiceLinkBox.Name = "secondServiceLinkBox";
            this.issueDateBox.Name = "issueDateBox";
            this.expiryDateBox.Name = "expiryDateBox";
            this.beginDateBox.Name = "beginDateBox";
            this.endDateBox.Name = "endDateBox";
            this.elc.Name = "servicesListView";
            this.directionsListView.Name = "directionsListView";
            this.relatedListView.Name = "relatedListView";
            this.actionButton.Name = "actionButton";
            this.editButton.Name = "editButton";
            this.addButton.Name = "addButton";
            this.extraButton.Name = "extraButton";
            this.addServicesLink.Name = "addServicesLink";
            this.fa51dac0eb4e41fcbd17f5a79d1a0065.Name = "sumBox";
            this.ely.Name = "restBox";
            this.emi.Name = "spentSumBox";

            Place(this.mainPanel, this.label9, "Номер:", this.numberTextBox, 8, 200);
            Place(this.mainPanel, this.label7, "Статус:", this.statusComboBox, 34, 200);
            Place(this.mainPanel, this.label8, "Тип:", this.typeComboBox, 60, 200);
            this.insuredGroupBox.Text = "Застрахованный";
            this.insuredGroupBox.SetBounds(4, 86, 560, 160);
            Place(this.insuredGroupBox, this.label6, "Полис:", this.insuredLinkBox, 18, 420);
            Place(this.insuredGroupBox, this.label3, "ФИО:", this.insuredNameTextBox, 44, 420);
            Place(this.insuredGroupBox, this.label4, "Дата рождения:", this.birthDateBox, 70, 130);
            Place(this.insuredGroupBox, this.label10, "Последний полис:", this.policyLinkBox, 96, 420);
            Place(this.insuredGroupBox, this.label5, "Договор:", this.contractTextBox, 122, 200);
            this.policyDetailsTextBox.SetBounds(340, 122, 214, 20);
            this.insuredGroupBox.Controls.Add(this.policyDetailsTextBox);
            this.mainPanel.Controls.Add(this.insuredGroupBox);
            Place(this.mainPanel, this.label14, "Программа:", this.programLinkBox, 252, 420);
            Place(this.mainPanel, this.label18, "Счёт:", this.appealLinkBox, 278, 420);
            Place(this.mainPanel, this.label1, "ЛПУ (договор):", this.serviceLinkBox, 304, 420);
            Place(this.mainPanel, this.label20, "ЛПУ фактическое:", this.secondServiceLinkBox, 330, 420);
            Place(this.mainPanel, this.label16, "Дата выдачи:", this.issueDateBox, 356, 130);
            Place(this.mainPanel, this.label17, "Действует до:", this.expiryDateBox, 382, 130);
            Place(this.mainPanel, this.label11, "Начало лечения:", this.beginDateBox, 408, 130);
            Place(this.mainPanel, this.label12, "Окончание:", this.endDateBox, 434, 130);
            Place(this.mainPanel, this.label2, "Сумма:", this.fa51dac0eb4e41fcbd17f5a79d1a0065, 460, 130);
            Place(this.mainPanel, this.label13, "Остаток:", this.ely, 486, 130);
            this.label15.Text = "Услуги:";
            this.label15.SetBounds(8, 514, 130, 16);
            this.elc.Columns.AddRange(new[] { this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4 });
            this.columnHeader1.Text = "Код"; this.columnHeader2.Text = "Услуга"; this.columnHeader3.Text = "Цена"; this.columnHeader4.Text = "Кол-во";
            this.elc.SetBounds(8, 532, 556, 120);
            this.elc.MouseClick += new MouseEventHandler(this.OnServicesMouseClick);
            this.elc.UserAdd += new UserAddEventHandler(this.OnBeforeAddServices);
            this.elc.ItemsAdded += new UserListEventHandler(this.OnServicesAdded);
            this.addItemLink.Text = "Добавить";
            this.addItemLink.SetBounds(8, 656, 80, 16);
            this.removeItemLink.Text = "Удалить";
            this.removeItemLink.SetBounds(96, 656, 80, 16);
            this.addServicesLink.Text = "Добавить услуги ЛПУ";
            this.addServicesLink.SetBounds(184, 656, 160, 16);
            this.addServicesLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnAddServicesLinkClicked);
            this.mainPanel.Controls.AddRange(new Control[] { this.label15, this.elc, this.addItemLink, this.removeItemLink, this.addServicesLink });
            this.mainPanel.AutoScroll = true;
            this.mainPanel.Dock = DockStyle.Fill;
            this.mainTabPage.Text = "Направление";
            this.mainTabPage.Controls.Add(this.mainPanel);

            this.directionsListView.Dock = DockStyle.Fill;
            this.directionsTabPage.Text = "Направления застрахованного";
            this.directionsTabPage.Controls.Add(this.directionsListView);
            this.relatedListView.SetBounds(8, 34, 556, 300);
            Place(this.relatedTabPage, this.label19, "Израсходовано:", this.emi, 8, 130);
            this.relatedTabPage.Text = "Случаи";
            this.relatedTabPage.Controls.Add(this.relatedListView);
            this.tabControl.TabPages.AddRange(new[] { this.mainTabPage, this.directionsTabPage, this.relatedTabPage });
            this.tabControl.Dock = DockStyle.Fill;

            this.actionButton.Text = "Исполнить";
            this.actionButton.Click += new System.EventHandler(this.OnExecuteClick);
            this.editButton.Text = "Распоряжение";
            this.editButton.Click += new System.EventHandler(this.OnPrintOrderClick);
            this.addButton.Text = "Акт РВЛ";
            this.addButton.Click += new System.EventHandler(this.OnPrintRvlActClick);
            this.extraButton.Text = "Печать";
            this.extraButton.Click += new System.EventHandler(this.OnPrintPolicyClick);
            this.buttonsPanel.ColumnCount = 4;
            this.buttonsPanel.RowCount = 1;
            this.buttonsPanel.Controls.Add(this.addButton, 0, 0);
            this.buttonsPanel.Controls.Add(this.actionButton, 1, 0);
            this.buttonsPanel.Controls.Add(this.editButton, 2, 0);
            this.buttonsPanel.Controls.Add(this.extraButton, 3, 0);
            this.buttonsPanel.Dock = DockStyle.Bottom;
            this.buttonsPanel.Height = 32;

            this.insuredLinkBox.Click += new System.EventHandler(this.OnInsuredLookup);
            this.insuredLinkBox.ValueChosen += new System.EventHandler(this.OnInsuredChanged);
            this.appealLinkBox.Click += new System.EventHandler(this.OnAppealLookup);
            this.appealLinkBox.ValueChosen += new System.EventHandler(this.OnTemplateChanged);
            this.serviceLinkBox.Click += new System.EventHandler(this.OnServiceLookup);
            this.serviceLinkBox.ValueChosen += new System.EventHandler(this.OnServiceChanged);
            this.programLinkBox.Click += new System.EventHandler(this.OnProgramLookup);
            this.refreshTimer.Interval = 1500;
            this.refreshTimer.Tick += new System.EventHandler(this.OnRefreshTimerTick);

            this.ClientSize = new System.Drawing.Size(600, 760);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.buttonsPanel);
            this.Text = "Направление";
            this.ResumeLayout(false);
        }

        /// <summary>A caption and its control on one line of the container.</summary>
        private static void Place(Control container, Label label, string text, Control control, int top, int width)
        {
            label.Text = text;
            label.SetBounds(8, top + 2, 130, 16);
            control.SetBounds(140, top, width, 20);
            container.Controls.Add(label);
            container.Controls.Add(control);
        }
    }
}
