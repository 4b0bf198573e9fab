/*
 * Holds the expertise card's layout together with the pieces of a selection run. The list that
 * AtomListToCriteriaList fills is what LexemValuesDialog.Show takes. ExpertiseSelection.Run then
 * hands the chosen reestrs and the expertise to the server process and returns its count of
 * selected cases.
 */
namespace MedicalExpertise
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using GEst.Expression;
    using IDES.Entities;
    using VCLib.Entities;

    public partial class ExpertiseForm
    {
        /// <summary>Writes the controls into the expertise and saves it; false when it isn't valid.</summary>
        private new bool Save() => SaveEntity(false);

        /// <summary>The cancel button acts on the selected reestrs only.</summary>
        private void UpdateButtons()
        {
            button2.Enabled = listReestrs.Items.Count > 0;
        }

        /// <summary>Collects the criterion lexems (the values the user gives) of the expression.</summary>
        private void AtomListToCriteriaList(Lexem expression, List<CriterionLexem> items)
        {
            // Walks the tree depth first: a CriterionLexem is a leaf and is appended, and a
            // DataSession is a group whose items are visited in order. Any other lexem is skipped,
            // so criteria keep their left-to-right order, and a name that appears twice is added
            // twice.
            if (expression is CriterionLexem lexem)
                items.Add(lexem);
            else if (expression is DataSession group)
                foreach (Lexem item in group.Items)
                    AtomListToCriteriaList(item, items);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            imageList1 = new ImageList(components);
            label1 = new Label { Text = "Экспертиза", Dock = DockStyle.Top, Height = 20 };
            panel5 = new Panel { Dock = DockStyle.Top, Height = 56 };
            label4 = new Label { Text = "Родительская:", Left = 4, Top = 6, AutoSize = true };
            vcLibLinkBox1 = new GEst.UI.VCLibLinkBox { Name = "vcLibLinkBox1", Left = 100, Top = 4, Width = 300 };
            label5 = new Label { Text = "Наименование:", Left = 4, Top = 32, AutoSize = true };
            dbcTextBox1 = new GEst.UI.DbcTextBox { Name = "dbcTextBox1", Left = 100, Top = 30, Width = 300 };
            panel5.Controls.AddRange(new Control[] { label4, vcLibLinkBox1, label5, dbcTextBox1 });
            splitContainer1 = new SplitContainer { Dock = DockStyle.Fill };
            panel6 = new Panel { Dock = DockStyle.Top, Height = 24 };
            label3 = new Label { Text = "Реестры", Dock = DockStyle.Left, Width = 80 };
            labelReestrs = new LinkLabel { Name = "labelReestrs", Text = "Добавить реестры", Dock = DockStyle.Fill };
            panel6.Controls.AddRange(new Control[] { labelReestrs, label3 });
            listReestrs = new GEst.UI.DbcListView2 { Name = "listReestrs", Dock = DockStyle.Fill, DisplayAttributes = AttributePath.Of(new Columns.ColumnKey("Schet"), new Columns.ColumnKey("NSCHET")), RowObject = e => new ExpertiseReestr(e) };
            button2 = new Button { Name = "button2", Text = "Отменить отбор", Dock = DockStyle.Bottom };
            splitContainer1.Panel1.Controls.AddRange(new Control[] { listReestrs, button2, panel6 });
            splitContainer2 = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            treeView1 = new TreeView { Name = "treeView1", Dock = DockStyle.Fill, CheckBoxes = true, ImageList = imageList1 };
            radioButtonUnion = new RadioButton { Name = "radioButtonUnion", Text = "Объединение", Checked = true, Dock = DockStyle.Bottom };
            radioButtonExcept = new RadioButton { Name = "radioButtonExcept", Text = "Исключение", Dock = DockStyle.Bottom };
            button1 = new Button { Name = "button1", Text = "Отобрать", Dock = DockStyle.Bottom };
            splitContainer2.Panel1.Controls.AddRange(new Control[] { treeView1, radioButtonUnion, radioButtonExcept, button1 });
            label2 = new Label { Text = "Результаты", Dock = DockStyle.Top, Height = 20 };
            checkBoxResultsOnly = new CheckBox { Name = "checkBoxResultsOnly", Text = "Только с результатами", Dock = DockStyle.Top };
            dbcListView2 = new GEst.UI.DbcListView2 { Name = "dbcListView2", Dock = DockStyle.Fill };
            splitContainer2.Panel2.Controls.AddRange(new Control[] { dbcListView2, checkBoxResultsOnly, label2 });
            splitContainer1.Panel2.Controls.Add(splitContainer2);
            labelReestrs.LinkClicked += HandleLinkClickedEvent;
            button1.Click += HandleTreeviewCriteriaLnkClickBtn;
            button2.Click += HandleCancelSelectionClick;
            checkBoxResultsOnly.CheckedChanged += HandleResultsOnlyCheckedChanged;
            treeView1.AfterCheck += HandleTreeAfterCheck;
            treeView1.Click += HandleControlClick;
            panel5.Paint += HandlePanelPaint;
            vcLibLinkBox1.ValueChosen += (sender, e) => HandleParentValueChanged(sender, null);
            ClientSize = new System.Drawing.Size(760, 520);
            Controls.AddRange(new Control[] { splitContainer1, panel5, label1 });
            Name = "ExpertiseForm";
            Text = "Медицинская экспертиза";
        }
    }

    /// <summary>A value that the user gives for a criterion's expression (by its name).</summary>
    public partial class CriterionLexem : Lexem
    {
        public string Name { get; }

        public CriterionLexem(string name) : base(name)
        {
            Name = name;
        }
    }

    /// <summary>Asks the user the values of the criterion lexems.</summary>
    public static partial class LexemValuesDialog
    {
        /// <summary>The values given by name (only the filled ones); null when there is nothing to ask or the user cancelled.</summary>
        public static Dictionary<string, Lexem> Show(List<CriterionLexem> lexems)
        {
            // An empty list returns null before any form is built, the same result as a cancel.
            if (lexems.Count == 0)
                return null;
            // The dialog grows by 28 pixels per row, so three lexems give a height of 80 + 84 =
            // 164.
            using (Form form = new Form { Text = "Параметры отбора", Width = 420, Height = 80 + 28 * lexems.Count, StartPosition = FormStartPosition.CenterParent })
            {
                List<TextBox> boxes = new List<TextBox>();
                for (int i = 0; i < lexems.Count; i++)
                {
                    form.Controls.Add(new Label { Text = lexems[i].Name, Left = 8, Top = 10 + 28 * i, Width = 150 });
                    TextBox box = new TextBox { Left = 160, Top = 8 + 28 * i, Width = 230 };
                    boxes.Add(box);
                    form.Controls.Add(box);
                }
                // The OK button sits one row below the last box, at top 12 + 56 = 68 for two
                // lexems. As the AcceptButton, it also closes the dialog with OK when Enter is
                // pressed in any box, while closing the window any other way returns null.
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 230, Top = 12 + 28 * lexems.Count };
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                if (form.ShowDialog() != DialogResult.OK)
                    return null;
                Dictionary<string, Lexem> values = new Dictionary<string, Lexem>();
                // Empty boxes are left out, so a missing key means no value was given, and a
                // repeated name keeps the later box's text.
                for (int i = 0; i < lexems.Count; i++)
                    if (boxes[i].Text.Length > 0)
                        values[lexems[i].Name] = new VCLib.Expressions.ConstantExpression(boxes[i].Text);
                return values;
            }
        }
    }

    /// <summary>Runs the medical expertise (the server's MedicalExpertiseProcess) over the cases of the reestrs' schets.</summary>
    public static partial class ExpertiseSelection
    {
        /// <summary>The number of cases selected.</summary>
        public static int Run(MedicalExpertiseEntity expertise, ExpertiseReestr[] reestrs, System.Collections.IList criteria, Dictionary<string, Lexem> values, bool except)
        {
            // Reestrs without a document are dropped, and the keys of the rest pick the
            // SCHET_SLUCH rows whose Schet is among them.
            List<object> schets = reestrs.Select(r => r.Document?.Key).Where(k => k != null).ToList();
            VCLib.Common.Process process = new VCLib.Common.Process("MedicalExpertiseProcess");
            process["Argument"] = DataStore.Current.Select(Definitions.EntityDefinition.Get("IDES.SCHET_SLUCH"), r => schets.Contains(r.Get("Schet")));
            process["IDES.MEDICAL_EXPERTISE"] = expertise.Entity;
            process["IDES.MEDICAL_EXPERTISE_SCHET"] = reestrs.Select(r => r.Entity).ToList();
            process["MODE"] = except;
            // A null result is read as zero cases.
            return Convert.ToInt32(VCLib.Common.ProcessRegistry.Run(process).Result ?? 0);
        }
    }
}
