using System.Windows.Forms;
using GEst.Controls.ObjectList;
using GEst.UI;
using PrintBrowser;

namespace Insurance.Contracts.Forms
{
    // The designer half of the contract's form (missing; written from the fields and handlers the main
    // half uses): the menu, the contract's and the current policy's boxes, the policies list, the units
    // and transactions grids, the agreements tab (its add handler) and the tabs of the insurer's policies and the print preview.
    public partial class InsurancePolicyForm
    {
        private EntityListController<global::Contracts.Subjects.ContractSubject> policyController;
        private CollectionGrid<VCLib.Entities.EntityData> transactionGrid;
        private CollectionGrid<global::App.ContractSubjects.ContractSubjectUnit> unitGrid;
        private DbcLinkBox2 insurerBox;
        private EntityListPanel policyListPanel;
        private DefinitionGrid insurerPolicyGrid;
        private CollectionGrid<VCLib.Entities.EntityData> agreementGrid;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            mainMenuStrip = new MenuStrip();
            fileMenuItem = new ToolStripMenuItem("Файл");
            saveMenuItem = new ToolStripMenuItem("Сохранить") { Name = "SaveMenuItem" };
            fileMenuSeparator = new ToolStripSeparator();
            closeMenuItem = new ToolStripMenuItem("Закрыть") { Name = "CloseMenuItem" };
            listsMenuItem = new ToolStripMenuItem("Списки");
            insuredsMenuItem = new ToolStripMenuItem("Застрахованные") { Name = "InsuredsMenuItem" };
            policiesMenuItem = new ToolStripMenuItem("Полисы") { Name = "PolicysMenuItem" };
            newPolicyMenuItem = new ToolStripMenuItem("Новый договор") { Name = "NewContractSubjectMenuItem" };
            contractorLinkBox = new DbcLinkBox2 { Name = "contractorLinkBox" };
            contractorLabel = new Label { Text = "Страхователь" };
            divisionsButton = new Button { Name = "divisionsButton", Text = "Подразделения" };
            endDateLabel = new Label { Text = "Окончание" };
            endDateBox = new VCLibDateBox { Name = "endDateBox" };
            titleTextBox = new DbcTextBox { Name = "titleTextBox" };
            titleLabel = new Label { Text = "Наименование" };
            beginDateLabel = new Label { Text = "Начало" };
            beginDateBox = new VCLibDateBox { Name = "beginDateBox" };
            contractGroupBox = new GroupBox { Text = "Договор" };
            unitsGroupBox = new GroupBox { Text = "Подразделения договора" };
            dateColumnHeader = new ColumnHeader();
            unitListLinkLabel = new LinkLabel();
            unitCountLinkLabel = new LinkLabel();
            tabControl = new TabControl();
            generalTabPage = new TabPage("Общие");
            transactionsGroupBox = new GroupBox { Text = "Транзакции" };
            numberColumnHeader = new ColumnHeader();
            titleColumnHeader = new ColumnHeader();
            endDateColumnHeader = new ColumnHeader();
            transactionCountLinkLabel = new LinkLabel();
            transactionListLinkLabel = new LinkLabel();
            transactionDateColumnHeader = new ColumnHeader();
            transactionKindColumnHeader = new ColumnHeader();
            transactionAmountColumnHeader = new ColumnHeader();
            insurerColumnHeader = new ColumnHeader();
            numberTextBox = new DbcTextBox { Name = "numberTextBox" };
            numberLabel = new Label { Text = "Номер" };
            seriesTextBox = new DbcTextBox { Name = "seriesTextBox" };
            seriesLabel = new Label { Text = "Серия" };
            agentColumnHeader = new ColumnHeader();
            insurerLabel = new Label { Text = "Страховщик" };
            printControl = new WebPrintControl();
            printPanel = new Panel();
            policiesTabPage = new TabPage("Полисы");
            policiesPanel = new Panel();
            deletePoliciesLinkLabel = new LinkLabel { Text = "Удалить" };
            printPoliciesLinkLabel = new LinkLabel { Text = "Печать" };
            signDateLabel = new Label { Text = "Подписан" };
            signDateBox = new VCLibDateBox { Name = "signDateBox" };
            insurerGroupBox = new GroupBox { Text = "Страховщик" };
            insurerPoliciesPanel = new Panel();
            insurerPoliciesTabPage = new TabPage("Полисы страховщика");
            insurerPoliciesMenuStrip = new MenuStrip();
            loadFileMenuItem = new ToolStripMenuItem("Загрузить файл");
            insurerActionsMenuItem = new ToolStripMenuItem("Действия");
            addInfoLinkLabel = new LinkLabel { Name = "addInfoLinkLabel", Text = "Дополнительно" };
            insurerMenuSeparator = new ToolStripSeparator();
            selectTransactionMenuItem = new ToolStripMenuItem("Выбрать транзакцию");
            limitCheckBox = new DbcCheckBox { Name = "limitCheckBox", Text = "Лимит" };
            toolTip = new ToolTip(components);
            enterpriseLinkBox = new LinkBox { Name = "enterpriseLinkBox" };
            enterpriseLabel = new Label { Text = "Предприятие" };
            startNumberLabel = new Label { Text = "Начальный номер" };
            startNumberTextBox = new TextBox();
            distributionLinkLabel = new LinkLabel { Name = "distributionLinkLabel", Text = "Распределение" };
            generateNumbersMenuItem = new ToolStripMenuItem("Сгенерировать номера");
            policyController = new EntityListController<global::Contracts.Subjects.ContractSubject> { Name = "policyController" };
            transactionGrid = new CollectionGrid<VCLib.Entities.EntityData> { Name = "transactionGrid" };
            unitGrid = new CollectionGrid<global::App.ContractSubjects.ContractSubjectUnit> { Name = "unitGrid" };
            insurerBox = new DbcLinkBox2 { Name = "insurerBox" };
            policyListPanel = new EntityListPanel { Dock = DockStyle.Fill };
            insurerPolicyGrid = new DefinitionGrid { Dock = DockStyle.Fill };
            agreementGrid = new CollectionGrid<VCLib.Entities.EntityData> { Name = "agreementGrid", Dock = DockStyle.Fill, AllowEdit = true, DataPath = new GEst.Expression.Path(new[] { "Agreements" }) };

            fileMenuItem.DropDownItems.AddRange(new ToolStripItem[] { saveMenuItem, fileMenuSeparator, closeMenuItem });
            listsMenuItem.DropDownItems.AddRange(new ToolStripItem[] { insuredsMenuItem, policiesMenuItem, newPolicyMenuItem });
            mainMenuStrip.Items.AddRange(new ToolStripItem[] { fileMenuItem, listsMenuItem });
            foreach (ToolStripMenuItem item in new[] { saveMenuItem, closeMenuItem, insuredsMenuItem, policiesMenuItem, newPolicyMenuItem })
                item.Click += onClickAddMenu;
            insurerActionsMenuItem.DropDownItems.AddRange(new ToolStripItem[] { insurerMenuSeparator, selectTransactionMenuItem, generateNumbersMenuItem });
            insurerPoliciesMenuStrip.Items.AddRange(new ToolStripItem[] { loadFileMenuItem, insurerActionsMenuItem });
            loadFileMenuItem.Click += onClickLoadFile;
            generateNumbersMenuItem.Click += onClickGeneratePolicyNumbers;
            divisionsButton.Click += onClickShowDivisions;
            deletePoliciesLinkLabel.LinkClicked += onClickDeletePolicies;
            printPoliciesLinkLabel.LinkClicked += onClickPrintPolicies;
            addInfoLinkLabel.LinkClicked += onClickEditAddInfo;
            distributionLinkLabel.LinkClicked += onClickSelectDistribution;
            tabControl.SelectedIndexChanged += onChangeTabPage;
            policyController.CurrentChanged += onChangeObject;
            unitGrid.BeforeAdd += onBeforeAddUnit;
            agreementGrid.BeforeAdd += onBeforeAddAgreement;
            agreementGrid.Columns = new VCLib.Entities.PathList();
            foreach (string column in new[] { "DateBegin", "DateEnd", "Amount" })
                agreementGrid.Columns.Add(new GEst.Expression.Path(new[] { column }));
            policyController.AddControl(agreementGrid);
            insurerPolicyGrid.RowActivated += onTransactionRowActivated;

            Place(contractGroupBox, 8, 8, 600, 100, contractorLabel, contractorLinkBox, signDateLabel, signDateBox, divisionsButton);
            Place(insurerGroupBox, 8, 112, 600, 220, numberLabel, numberTextBox, seriesLabel, seriesTextBox, titleLabel, titleTextBox,
                beginDateLabel, beginDateBox, endDateLabel, endDateBox, insurerLabel, insurerBox, limitCheckBox, addInfoLinkLabel, distributionLinkLabel);
            policyController.SetBounds(616, 8, 300, 324);
            Place(unitsGroupBox, 8, 336, 450, 180, unitCountLinkLabel, unitListLinkLabel);
            unitGrid.SetBounds(8, 44, 434, 128);
            unitsGroupBox.Controls.Add(unitGrid);
            Place(transactionsGroupBox, 466, 336, 450, 180, transactionCountLinkLabel, transactionListLinkLabel);
            transactionGrid.SetBounds(8, 44, 434, 128);
            transactionsGroupBox.Controls.Add(transactionGrid);
            generalTabPage.Controls.AddRange(new Control[] { contractGroupBox, insurerGroupBox, policyController, unitsGroupBox, transactionsGroupBox });
            policiesPanel.Dock = DockStyle.Top;
            policiesPanel.Height = 24;
            deletePoliciesLinkLabel.Location = new System.Drawing.Point(4, 4);
            printPoliciesLinkLabel.Location = new System.Drawing.Point(120, 4);
            policiesPanel.Controls.AddRange(new Control[] { deletePoliciesLinkLabel, printPoliciesLinkLabel });
            policiesTabPage.Controls.Add(policyListPanel);
            policiesTabPage.Controls.Add(policiesPanel);
            insurerPoliciesPanel.Dock = DockStyle.Top;
            insurerPoliciesPanel.Height = 56;
            Place(insurerPoliciesPanel, 0, 0, 0, 0, enterpriseLabel, enterpriseLinkBox, startNumberLabel, startNumberTextBox);
            insurerPoliciesTabPage.Controls.Add(insurerPolicyGrid);
            insurerPoliciesTabPage.Controls.Add(insurerPoliciesPanel);
            insurerPoliciesTabPage.Controls.Add(insurerPoliciesMenuStrip);
            printPanel.Dock = DockStyle.Fill;
            printControl.Dock = DockStyle.Fill;
            printPanel.Controls.Add(printControl);
            TabPage agreementsTabPage = new TabPage("Соглашения");
            agreementsTabPage.Controls.Add(agreementGrid);
            tabControl.TabPages.AddRange(new[] { generalTabPage, agreementsTabPage, policiesTabPage, insurerPoliciesTabPage });
            tabControl.SetBounds(0, 24, 930, 550);
            Controls.Add(tabControl);
            Controls.Add(mainMenuStrip);
            MainMenuStrip = mainMenuStrip;
            ClientSize = new System.Drawing.Size(930, 574);
            Text = "Договор";
        }

        /// <summary>Lays the label/box pairs of a group out in rows (designer layout).</summary>
        private static void Place(Control parent, int x, int y, int width, int height, params Control[] controls)
        {
            if (width > 0)
                parent.SetBounds(x, y, width, height);
            for (int i = 0; i < controls.Length; i++)
            {
                controls[i].Location = new System.Drawing.Point(8 + (i % 2) * 140, 18 + (i / 2) * 24);
                if (controls[i] is Label || controls[i] is CheckBox)
                    controls[i].AutoSize = true;
                else
                    controls[i].Width = 160;
                parent.Controls.Add(controls[i]);
            }
        }
    }
}
