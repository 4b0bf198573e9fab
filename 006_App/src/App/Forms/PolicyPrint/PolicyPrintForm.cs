/*
 * Edits one field of a policy print template: its name, data path, format, visibility, comment and
 * alignment, with the owning table's name shown read-only. BindControls fills that table name from
 * table metadata before the base binding runs. The path button opens an expression picker for the
 * table that the field's column leads to. A chosen path is written back into the field's
 * expression, the path box is rebound and the form is marked modified.
 */
using System;
using App.Base;

namespace App.Forms.PolicyPrint
{
    using ControlResources = VCLib.Printing.PrintTemplateKeys;
    /// <summary>
    /// Форма настройки поля печати полиса.
    /// </summary>
    public partial class PolicyPrintForm : DataFormBase
    {
        private System.ComponentModel.IContainer components;
        /// <summary>The print field the form edits.</summary>
        private PolicyPrintEntity PrintField => Record;
        private GEst.UI.DbcTextBox tbName;
        private GEst.UI.DbcTextBox tbPath;
        private GEst.UI.DbcTextBox tbFormat;
        private GEst.UI.DbcCheckBox cbIsVisible;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button SelectPathButton;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label4;
        private GEst.UI.DbcTextBox tbComment;
        private GEst.UI.DbcComboBoxTbl cbAlignment;
        private System.Windows.Forms.Label label5;

        private new PolicyPrintEntity Record
        {
            get { return (PolicyPrintEntity)base.Record; }
        }

        public PolicyPrintForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация контролов.
        /// </summary>
        protected override void CustomInitControls()
        {
            SetPropertyBinding(tbName, PolicyPrintEntity.NAME);
            ApplyFieldOptions(tbName);
            SetPropertyBinding(tbPath, PolicyPrintEntity.PATH);
            ApplyFieldOptions(tbPath);
            SetPropertyBinding(tbTable, PolicyPrintEntity.TABLE);
            // The table box is made read-only before its field options are applied; its value is
            // set in BindControls, not typed by the user.
            tbTable.ReadOnly = true;
            ApplyFieldOptions(tbTable);
            SetPropertyBinding(tbFormat, PolicyPrintEntity.FORMAT);
            ApplyFieldOptions(tbFormat);
            SetPropertyBinding(cbIsVisible, PolicyPrintEntity.IS_VISIBLE);
            ApplyFieldOptions(cbIsVisible);
            SetPropertyBinding(tbComment, PolicyPrintEntity.COMMENT);
            ApplyFieldOptions(tbComment);
            SetPropertyBinding(cbAlignment, PolicyPrintEntity.ALIGNMENT);
            ApplyFieldOptions(cbAlignment);
        }

        /// <summary>
        /// Возвращает необходимые атрибуты для установки первоначальных значений.
        /// </summary>
        /// <param name="opMode">Режим данных формы</param>
        /// <returns>Атрибуты для запроса на сервер</returns>
        public override AttributeSet GetRequiredAttributes(AttributeContext opMode)
        {
            AttributeSet q = base.GetRequiredAttributes(opMode);
            // The template's name and text are loaded together with the record.
            q.Add(AttributePath.Combine(PolicyPrintEntity.TEMPLATE, ControlResources.NAME));
            q.Add(AttributePath.Combine(PolicyPrintEntity.TEMPLATE, ControlResources.TEXT));
            return q;
        }

        /// <summary>
        /// Привязка контролов.
        /// </summary>
        public override void BindControls()
        {
            // Looks up the metadata of the table behind the column's source and shows its name;
            // this runs before base.BindControls.
            tbTable.Value = TableMetadata.Get(PrintField.Column.Table.Source.TableID).Name;
            base.BindControls();
        }

        /// <summary>
        /// Обработчик выбора пути к данным.
        /// </summary>
        /// <param name="sender">Отправитель запроса (sender)</param>
        /// <param name="e">Рассылка событий (e)</param>
        private void SelectPathButtonClick(object sender, EventArgs e)
        {
            using (ExpressionSession session = new ExpressionSession())
            {
                // Calculated fields are hidden in the picker, and it starts at the root path
                // unless the field already has an expression.
                session.ShowCalculated = false;
                GEst.Expression.Path path = ExpressionFields.ROOT.Path;

                if (!PrintField.Expression.IsEmpty)
                {
                    // An expression that fails to parse is ignored, so the picker falls back to
                    // the root path.
                    try
                    {
                        path = GEst.Expression.Path.Parse(PrintField.Expression.Text);
                    }
                    catch
                    {
                    }
                }

                // The picker's table is the base table of the column's source. If that column,
                // looked up by name in that table, is a link column, the linked table's base table
                // is used instead, so a link field picks paths in the table it points to.
                int tableID = TableMetadata.Get(PrintField.Column.Table.Source.TableID).BaseTableID;
                LinkColumnInfo linkColumn = TableMetadata.Get(tableID).FindColumn(PrintField.Column.Name, false) as LinkColumnInfo;
                if (linkColumn != null)
                {
                    tableID = linkColumn.LinkedTable.BaseTableID;
                }

                session.Initialize(TableMetadata.Get(tableID).Name, path);
                // Only a Path result is taken; a null or non-Path result leaves the field
                // unchanged.
                GEst.Expression.Path selectedPath = session.ShowDialog(true) as GEst.Expression.Path;
                if (selectedPath != null)
                {
                    // The selected path is combined with the table's path before it is stored as
                    // the expression text; tbPath is then rebound to show the new text and
                    // SetModified marks the change as unsaved.
                    GEst.Expression.Path fullPath = TableMetadata.Get(tableID).CombinePath(selectedPath);
                    PrintField.Expression.Text = fullPath.ToString();
                    tbPath.DataBind();
                    SetModified();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
