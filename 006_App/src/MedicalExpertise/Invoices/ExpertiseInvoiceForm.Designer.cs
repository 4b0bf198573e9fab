namespace MedicalExpertise.Invoices
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Entities.Items;
    using UI.Lists.Controls;

    public partial class ExpertiseInvoiceForm
    {
        /// <summary>The invoice's own items by the Guid of their case.</summary>
        private SortedList<Guid, ExpertiseItem> ModelEntityIds;

        /// <summary>The items of other invoices of the same period by the Guid of their case.</summary>
        private SortedList<Guid, ExpertiseItem> existingItems;

        /// <summary>The cases of the invoice's schets; checked ones belong to the invoice.</summary>
        private EntityListView invoiceListView;

        internal void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            imageList1 = new ImageList(components);
            label1 = new Label { Text = "Случаи", Dock = DockStyle.Top, Height = 20 };
            splitContainer1 = new SplitContainer { Dock = DockStyle.Fill };
            invoiceListView = new EntityListView { Name = "invoiceListView", Dock = DockStyle.Fill, CheckBoxes = true, FullRowSelect = true };
            splitContainer1.Panel1.Controls.Add(invoiceListView);
            splitContainer2 = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            itemsListView = new GEst.UI.DbcListView2 { Name = "itemsListView", Dock = DockStyle.Fill };
            splitContainer2.Panel1.Controls.Add(itemsListView);
            panel1 = new Panel { Dock = DockStyle.Fill };
            itemsCheckedListBox = new App.Controls.DesignModeCheckedListBox { Name = "itemsCheckedListBox", Left = 4, Top = 4, Width = 300, Height = 120 };
            label2 = new Label { Text = "Отбор:", Left = 310, Top = 4, AutoSize = true };
            radioButton1 = new RadioButton { Name = "radioButton1", Text = "1", Left = 310, Top = 24, AutoSize = true };
            radioButton2 = new RadioButton { Name = "radioButton2", Text = "2", Left = 310, Top = 44, AutoSize = true };
            radioButton3 = new RadioButton { Name = "radioButton3", Text = "3", Left = 310, Top = 64, AutoSize = true };
            radioButton4 = new RadioButton { Name = "radioButton4", Text = "4", Left = 310, Top = 84, AutoSize = true };
            radioButton5 = new RadioButton { Name = "radioButton5", Text = "5", Left = 360, Top = 24, AutoSize = true };
            radioButton6 = new RadioButton { Name = "radioButton6", Text = "6", Left = 360, Top = 44, AutoSize = true };
            label3 = new Label { Left = 360, Top = 64, AutoSize = true };
            label4 = new Label { Left = 360, Top = 84, AutoSize = true };
            button1 = new Button { Name = "button1", Text = "Выбрать все", Left = 4, Top = 130, Width = 100 };
            button2 = new Button { Name = "button2", Text = "Не отмечать", Left = 110, Top = 130, Width = 100 };
            label5 = new Label { Text = "Код:", Left = 4, Top = 162, AutoSize = true };
            textBox1 = new TextBox { Name = "textBox1", Left = 40, Top = 160, Width = 150, Visible = false };
            linkLabel1 = new LinkLabel { Name = "linkLabel1", Text = "Заменить", Left = 196, Top = 162, AutoSize = true };
            linkLabel2 = new LinkLabel { Name = "linkLabel2", Text = "Удалить", Left = 260, Top = 162, AutoSize = true, Visible = false };
            panel1.Controls.AddRange(new Control[] { itemsCheckedListBox, label2, radioButton1, radioButton2, radioButton3, radioButton4, radioButton5, radioButton6, label3, label4, button1, button2, label5, textBox1, linkLabel1, linkLabel2 });
            splitContainer2.Panel2.Controls.Add(panel1);
            splitContainer1.Panel2.Controls.Add(splitContainer2);
            invoiceListView.SelectedIndexChanged += OnSelectionChanged;
            invoiceListView.ItemChecked += OnItemChecked;
            invoiceListView.ProcessesExecuted += OnProcessesExecuted;
            itemsCheckedListBox.ItemCheck += OnItemCheck;
            itemsCheckedListBox.SelectedIndexChanged += OnSelectedItemChanged;
            itemsListView.SelectedIndexChanged += OnListChanged;
            button1.Click += OnSelectAllClicked;
            button2.Click += OnUnselectAllClicked;
            linkLabel1.Click += OnReplaceClicked;
            linkLabel2.LinkClicked += OnDeleteLinkClicked;
            ClientSize = new System.Drawing.Size(800, 560);
            Controls.AddRange(new Control[] { splitContainer1, label1 });
            Name = "ExpertiseInvoiceForm";
            Text = "Счёт экспертизы";
        }
    }
}
