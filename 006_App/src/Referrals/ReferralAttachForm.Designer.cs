namespace Referrals
{
    // The designer half of the referral attach form (the missing half of ReferralAttachForm.cs): the
    // schet's case-direction groups (records), the cases of the current group's insured that have no
    // direction and the directions that have no case, with their sums and the attach commands.
    partial class ReferralAttachForm
    {
        private System.Windows.Forms.BindingSource recordsBindingSource;
        private System.Windows.Forms.DataGridView recordsGridView;
        private GEst.UI.CheckedEntityListView sluchListView;
        private GEst.UI.CheckedEntityListView directionListView;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            recordsBindingSource = new System.Windows.Forms.BindingSource(components);
            buttonsImageList = new System.Windows.Forms.ImageList(components);
            mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            recordsGroupBox = new System.Windows.Forms.GroupBox();
            recordsGridView = new System.Windows.Forms.DataGridView();
            sluchGroupBox = new System.Windows.Forms.GroupBox();
            sluchPanel = new System.Windows.Forms.Panel();
            sluchListView = new GEst.UI.CheckedEntityListView();
            schet_numColumnHeader = new System.Windows.Forms.ColumnHeader();
            sluch_numColumnHeader = new System.Windows.Forms.ColumnHeader();
            num_zapColumnHeader = new System.Windows.Forms.ColumnHeader();
            sluchInfoPanel = new System.Windows.Forms.Panel();
            uslInfoLabel = new System.Windows.Forms.Label();
            refreshButton = new System.Windows.Forms.Button();
            selectButton = new System.Windows.Forms.Button();
            directionGroupBox = new System.Windows.Forms.GroupBox();
            directionPanel = new System.Windows.Forms.Panel();
            directionListView = new GEst.UI.CheckedEntityListView();
            directionInfoPanel = new System.Windows.Forms.Panel();
            sluchInfoLabel = new System.Windows.Forms.Label();
            attachButton = new System.Windows.Forms.Button();
            openNextButton = new System.Windows.Forms.CheckBox();
            hintLabel = new System.Windows.Forms.Label();
            SuspendLayout();

            recordsBindingSource.DataMember = "Records";
            recordsBindingSource.CurrentChanged += new System.EventHandler(recordsBindingSource_CurrentChanged);
            recordsGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            recordsGridView.Name = "recordsGridView";
            recordsGridView.ReadOnly = true;
            recordsGridView.AllowUserToAddRows = false;
            recordsGridView.AutoGenerateColumns = false;
            recordsGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            recordsGridView.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "FirstMatchValue", HeaderText = "Полис" });
            recordsGridView.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "SecondMatchValue", HeaderText = "Программа" });
            recordsGridView.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "ThirdMatchValue", HeaderText = "Договор ЛПУ" });
            recordsGridView.DataSource = recordsBindingSource;
            recordsGroupBox.Controls.Add(recordsGridView);
            recordsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            recordsGroupBox.Name = "recordsGroupBox";
            recordsGroupBox.Text = "Записи счёта";

            schet_numColumnHeader.Text = "Счёт";
            schet_numColumnHeader.Tag = "Schet.NSCHET";
            sluch_numColumnHeader.Text = "Случай";
            sluch_numColumnHeader.Tag = "IDCASE";
            num_zapColumnHeader.Text = "Запись";
            num_zapColumnHeader.Tag = "SchetZap.N_ZAP";
            sluchListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { schet_numColumnHeader, sluch_numColumnHeader, num_zapColumnHeader });
            sluchListView.Dock = System.Windows.Forms.DockStyle.Fill;
            sluchListView.EntityName = "RENVIFEN.SCHET_SLUCH";
            sluchListView.Name = "sluchListView";
            sluchListView.CurrentChanged += new System.EventHandler(sluchListView_CurrentChanged);
            sluchListView.CheckedChanged += new System.EventHandler(sluchListView_CheckedChanged);
            uslInfoLabel.AutoSize = true;
            uslInfoLabel.Location = new System.Drawing.Point(4, 8);
            uslInfoLabel.Name = "uslInfoLabel";
            refreshButton.Location = new System.Drawing.Point(300, 3);
            refreshButton.Name = "refreshButton";
            refreshButton.Text = "Обновить";
            refreshButton.Click += new System.EventHandler(refreshButton_Click);
            selectButton.Location = new System.Drawing.Point(380, 3);
            selectButton.Name = "selectButton";
            selectButton.Text = "Отметить все";
            selectButton.Click += new System.EventHandler(selectButton_Click);
            sluchInfoPanel.Controls.Add(uslInfoLabel);
            sluchInfoPanel.Controls.Add(refreshButton);
            sluchInfoPanel.Controls.Add(selectButton);
            sluchInfoPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            sluchInfoPanel.Height = 30;
            sluchInfoPanel.Name = "sluchInfoPanel";
            sluchPanel.Controls.Add(sluchListView);
            sluchPanel.Controls.Add(sluchInfoPanel);
            sluchPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            sluchPanel.Name = "sluchPanel";
            sluchGroupBox.Controls.Add(sluchPanel);
            sluchGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            sluchGroupBox.Name = "sluchGroupBox";
            sluchGroupBox.Text = "Случаи без направлений";

            directionListView.Columns.Add(new System.Windows.Forms.ColumnHeader { Text = "Номер", Tag = "Number" });
            directionListView.Columns.Add(new System.Windows.Forms.ColumnHeader { Text = "Сумма", Tag = "Summa" });
            directionListView.Dock = System.Windows.Forms.DockStyle.Fill;
            directionListView.EntityName = "RENVIFEN.DIRECTION";
            directionListView.Name = "directionListView";
            directionListView.CurrentChanged += new System.EventHandler(directionListView_CurrentChanged);
            directionListView.CheckedChanged += new System.EventHandler(directionListView_CheckedChanged);
            sluchInfoLabel.AutoSize = true;
            sluchInfoLabel.Location = new System.Drawing.Point(4, 8);
            sluchInfoLabel.Name = "sluchInfoLabel";
            attachButton.Location = new System.Drawing.Point(300, 3);
            attachButton.Name = "attachButton";
            attachButton.Text = "Прикрепить";
            attachButton.Click += new System.EventHandler(attachButton_Click);
            openNextButton.AutoSize = true;
            openNextButton.Location = new System.Drawing.Point(380, 7);
            openNextButton.Name = "openNextButton";
            openNextButton.Text = "Прикреплять при переходе";
            directionInfoPanel.Controls.Add(sluchInfoLabel);
            directionInfoPanel.Controls.Add(attachButton);
            directionInfoPanel.Controls.Add(openNextButton);
            directionInfoPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            directionInfoPanel.Height = 30;
            directionInfoPanel.Name = "directionInfoPanel";
            directionPanel.Controls.Add(directionListView);
            directionPanel.Controls.Add(directionInfoPanel);
            directionPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            directionPanel.Name = "directionPanel";
            directionGroupBox.Controls.Add(directionPanel);
            directionGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            directionGroupBox.Name = "directionGroupBox";
            directionGroupBox.Text = "Направления без случаев";

            hintLabel.AutoSize = true;
            hintLabel.Name = "hintLabel";
            hintLabel.Text = "Отметьте случаи и направление, затем нажмите «Прикрепить»";
            mainTableLayoutPanel.ColumnCount = 1;
            mainTableLayoutPanel.RowCount = 4;
            mainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            mainTableLayoutPanel.Controls.Add(recordsGroupBox, 0, 0);
            mainTableLayoutPanel.Controls.Add(sluchGroupBox, 0, 1);
            mainTableLayoutPanel.Controls.Add(directionGroupBox, 0, 2);
            mainTableLayoutPanel.Controls.Add(hintLabel, 0, 3);

            ClientSize = new System.Drawing.Size(640, 560);
            Controls.Add(mainTableLayoutPanel);
            Name = "ReferralAttachForm";
            Text = "Прикрепление направлений";
            ResumeLayout(false);
        }
    }
}
