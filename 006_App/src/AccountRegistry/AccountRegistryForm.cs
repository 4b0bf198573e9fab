/*
 * Builds the schet register summary's controls in code and gives the form a typed view of its
 * schet. InitializeComponent fills three group boxes from parallel arrays and wires the buttons
 * and the grid to handlers. Entity wraps base.Entity in a SchetSummary on each read.
 */
using System.Windows.Forms;
using GEst.UI;

namespace AccountRegistry
{
    /// <summary>
    /// The half of the schet register's summary form that its file calls and doesn't hold: the
    /// controls it binds (InitializeComponent) and the schet as the form reads it (Entity).
    /// </summary>
    public partial class AccountRegistryForm
    {
        private DbcTextBox field1Box;
        private DbcNumBox field3Box;
        private DbcNumBox field4Box;
        private VCLibLinkBox field7Box;
        private ListViewSettings itemsGrid;

        /// <summary>
        /// Each read casts base.Entity to Billing2.Invoice and builds a new wrapper.
        /// </summary>
        private new SchetSummary Entity => new SchetSummary((Billing2.Invoice)base.Entity);

        /// <summary>
        /// The captions, boxes, groups and names arrays run in parallel and must stay aligned. The
        /// first box of each group creates that group's four-column table, so the caption and box
        /// pairs sit two to a row. The label fields take their labels by index, for example label5
        /// = labels[3] (ЛПУ).
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            field1Box = new DbcTextBox(); field2TextBox = new DbcTextBox(); field5TextBox = new DbcTextBox();
            field3Box = new DbcNumBox(); field4Box = new DbcNumBox { Name = "field4Box" };
            field6LinkBox = new VCLibLinkBox { TargetName = ReferenceBooks.Field6Source };
            field7Box = new VCLibLinkBox { TargetName = "IDES.LPU" };
            date1Box = new VCLibDateBox(); date2Box = new VCLibDateBox(); date3Box = new VCLibDateBox();
            itemsGrid = new ListViewSettings { Dock = DockStyle.Fill };
            addLinkLabel = new LinkLabel { Text = "Добавить", AutoSize = true };
            removeLinkLabel = new LinkLabel { Text = "Удалить", AutoSize = true };
            sendButton = new Button { Name = "sendButton", Text = "Направить", AutoSize = true };
            actButton = new Button { Text = "Акт", AutoSize = true };
            panel1 = new Panel { Dock = DockStyle.Top, Height = 300 };
            groupBox1 = new GroupBox { Text = "Счет", Dock = DockStyle.Top, Height = 110 };
            groupBox2 = new GroupBox { Text = "Страховая", Dock = DockStyle.Top, Height = 80 };
            groupBox3 = new GroupBox { Text = "Период", Dock = DockStyle.Top, Height = 80 };
            groupBox4 = new GroupBox { Text = "Записи", Dock = DockStyle.Fill };
            string[] captions = { "Номер", "Код ЛПУ", "Дата", "ЛПУ", "Страховая", "Комментарий", "Начало", "Конец", "Сумма" };
            Control[] boxes = { field1Box, field2TextBox, date3Box, field7Box, field6LinkBox, field5TextBox, date1Box, date2Box, field3Box };
            GroupBox[] groups = { groupBox1, groupBox1, groupBox1, groupBox1, groupBox2, groupBox2, groupBox3, groupBox3, groupBox3 };
            Label[] labels = new Label[captions.Length];
            TableLayoutPanel[] tables = new TableLayoutPanel[3];
            string[] names = { "field1Box", "field2TextBox", "date3Box", "field7Box", "field6LinkBox", "field5TextBox", "date1Box", "date2Box", "field3Box" };
            for (int i = 0; i < boxes.Length; i++)
            {
                boxes[i].Name = names[i];
                int g = groups[i] == groupBox1 ? 0 : groups[i] == groupBox2 ? 1 : 2;
                if (tables[g] == null)
                {
                    tables[g] = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4 };
                    groups[i].Controls.Add(tables[g]);
                }
                labels[i] = new Label { Text = captions[i], AutoSize = true, Anchor = AnchorStyles.Left };
                boxes[i].Dock = DockStyle.Fill;
                tables[g].Controls.Add(labels[i]);
                tables[g].Controls.Add(boxes[i]);
            }
            tables[2].Controls.Add(new Label { Text = "Принято", AutoSize = true, Anchor = AnchorStyles.Left });
            tables[2].Controls.Add(field4Box);
            label1 = labels[0]; label2 = labels[1]; label3 = labels[4]; label4 = labels[5]; label5 = labels[3];
            label6 = labels[6]; label7 = labels[7]; label8 = labels[8]; label9 = labels[2];
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            buttons.Controls.AddRange(new Control[] { sendButton, actButton, addLinkLabel, removeLinkLabel });
            panel1.Controls.Add(groupBox3);
            panel1.Controls.Add(groupBox2);
            panel1.Controls.Add(groupBox1);
            groupBox4.Controls.Add(itemsGrid);
            sendButton.Click += OnSendButtonClick;
            actButton.Click += OnActButtonClick;
            field6LinkBox.TextChanged += OnReferenceChanged;
            itemsGrid.UserAdd += OnItemsUserAdd;
            Controls.Add(groupBox4);
            Controls.Add(buttons);
            Controls.Add(panel1);
            ClientSize = new System.Drawing.Size(640, 560);
            Text = "Свод счет-реестра";
        }

        /// <summary>The schet as the summary reads and changes it: status, act, number, recipient (the insurer) and comment.</summary>
        private sealed class SchetSummary
        {
            private readonly Billing2.Invoice schet;

            public SchetSummary(Billing2.Invoice schet)
            {
                this.schet = schet;
            }

            public ActCatalog.CodeValue Status => schet.Status;

            public Billing4.SchetAct Act => schet.SchetAct;

            public Quantities.TextValue Number => schet.AccountNumber;

            /// <summary>
            /// This is null when the schet has no insurer, so callers must check it before reading
            /// Name.
            /// </summary>
            public Recipient Recipient => schet.InsuranceCompany == null ? null : new Recipient(schet.InsuranceCompany);

            public Quantities.TextValue Description => (Quantities.TextValue)schet.Record.GetValue("COMENTS");

            /// <summary>The schet itself where a process takes it as its argument.</summary>
            public static implicit operator Billing2.Invoice(SchetSummary summary) => summary.schet;
        }

        /// <summary>The schet's recipient (its insurer) by name.</summary>
        private sealed class Recipient
        {
            public Recipient(Insurance6.InsuranceCompany insurer)
            {
                Name = insurer.GetName();
            }

            public Quantities.TextValue Name { get; }
        }
    }
}
