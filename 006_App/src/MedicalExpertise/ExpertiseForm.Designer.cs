namespace MedicalExpertise
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    using App.Base;

    using GEst.Expression;
    using GEst.UI;

    using IDES.Entities;

    using VCLib.Entities;
    using GEst.Expression.Selection;
    using SortOrder = GEst.Expression.Selection.SortOrder;
    using EntityTypes = VCLib.Client.EntityTypes;
    using ExpressionParser = Core.Holders.ExpressionParser;
    using ExpressionNode = GEst.Expression.Lexem;

    public partial class ExpertiseForm : DataFormBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel labelReestrs;
        private GEst.UI.DbcListView2 listReestrs;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Label label2;
        private GEst.UI.DbcListView2 dbcListView2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label4;
        private GEst.UI.VCLibLinkBox vcLibLinkBox1;
        private GEst.UI.DbcTextBox dbcTextBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton radioButtonUnion;
        private System.Windows.Forms.RadioButton radioButtonExcept;
        private System.Windows.Forms.CheckBox checkBoxResultsOnly;
        private System.Windows.Forms.ImageList imageList1;
        private bool hasDesignerInitialized = true;

        public ExpertiseForm()
        {
            this.InitializeComponent();
        }

        private MedicalExpertiseEntity Expertise
        {
            get
            {
                return (MedicalExpertiseEntity)DataItem;
            }
        }

        protected override void CustomInitControls()
        {
            vcLibLinkBox1.Bind(MedicalExpertiseEntity.ParentProperty);
            vcLibLinkBox1.SetAdditionalFilter(PropertyPath.Create(ExpertiseFilters.ReestrPortion));
            NotifyControlSubscribe(this, vcLibLinkBox1);
            dbcTextBox1.Bind(MedicalExpertiseEntity.NameProperty);
            NotifyControlSubscribe(this, dbcTextBox1);
            listReestrs.Bind(PropertyPath.Create(MedicalExpertiseEntity.ReestrsProperty));
            NotifyControlSubscribe(this, listReestrs);
            dbcListView2.Bind(PropertyPath.Create(MedicalExpertiseEntity.ResultsProperty));
            NotifyControlSubscribe(this, dbcListView2);
        }

        public override void OnFormLoaded()
        {
            if (hasDesignerInitialized)
            {
                hasDesignerInitialized = false;

                LoadCriteriaTree();
            }

            base.OnFormLoaded();
        }

        private void LoadCriteriaTree()
        {
            EntityDataSource source = EntityDataSource.Get("IDES.CRITERIA_GROUP");
            AttributeSet attributes = new AttributeSet();

            attributes.Add(PropertyPath.Create(CriteriaGroup.IdProperty));
            attributes.Add(PropertyPath.Create(CriteriaGroup.ExpertiseTypeProperty));
            attributes.Add(PropertyPath.Chain(new ExpressionNode[] { CriteriaGroup.ItemsProperty, NamedEntity.NameProperty }));
            attributes.Add(PropertyPath.Chain(new ExpressionNode[] { CriteriaGroup.DocumentTypeProperty, EntityTypeInfo.NameProperty }));
            attributes.Add(PropertyPath.Chain(new ExpressionNode[] { CriteriaGroup.ResultTypeProperty, EntityTypeInfo.NameProperty }));
            attributes.Add(PropertyPath.Chain(new ExpressionNode[] { CriteriaGroup.ItemsProperty, EntityTypes.Cast("IDES.CRITERIA_ITEM_LEXEM"), CriteriaItemLexem.LexemProperty, LexemEntity.TextProperty }));
            attributes.Add(PropertyPath.Chain(new ExpressionNode[] { CriteriaGroup.ItemsProperty, EntityTypes.Cast("IDES.CRITERIA_ITEM_LEXEM"), CriteriaItemLexem.LexemProperty, LexemEntity.KindProperty }));
            attributes.Add(PropertyPath.Chain(new ExpressionNode[] { CriteriaGroup.ItemsProperty, EntityTypes.Cast("IDES.CRITERIA_ITEM_LEXEM"), CriteriaItemLexem.DescriptionProperty }));
            attributes.Add(PropertyPath.Chain(new ExpressionNode[] { CriteriaGroup.ItemsProperty, EntityTypes.Cast("IDES.CRITERIA_ITEM_LEXEM"), CriteriaItemLexem.ExpressionProperty }));
            attributes.Add(PropertyPath.Chain(new ExpressionNode[] { CriteriaGroup.ItemsProperty, EntityTypes.Cast("IDES.CRITERIA_ITEM_CODE"), CriteriaItemCode.CodeProperty }));

            source.Attributes = attributes;

            DataSession filter = new DataSession();
            filter.Add(Condition.Equal(PropertyPath.Create(CriteriaGroup.ExpertiseTypeProperty), EnumValue.Get(3, "IDES.CRITERIA_GROUP", "ExpertiseType")));
            filter.Add(Condition.Equal(PropertyPath.Create(CriteriaGroup.DocumentTypeProperty), Constant.Of(EntityTypes.Get("IDES.SCHET").Id)));

            source.Filter = filter;
            source.AllowCaching = true;
            source.IsReadOnly = true;
            source.IsolationLevel = IsolationLevel.ReadUncommitted;

            foreach (CriteriaGroup group in source.Load())
            {
                TreeNode node = new TreeNode(Convert.ToString(group.Name));
                group.Items.Sort(SortOrder.Create(new ExpressionNode[] { CriteriaEntity.OrderProperty }));

                foreach (CriteriaEntity item in group.Items)
                {
                    if (item is CriteriaItemLexem && ((CriteriaItemLexem)item).Lexem != null)
                    {
                        if (Convert.ToInt32(((CriteriaItemLexem)item).Lexem.Kind) == 1 ||
                            Convert.ToInt32(((CriteriaItemLexem)item).Lexem.Kind) == 2)
                        {
                            TreeNode itemNode = new TreeNode(Convert.ToString(item.Name));
                            itemNode.Checked = true;
                            itemNode.Tag = item;
                            node.Nodes.Add(itemNode);
                        }
                    }
                }

                node.Checked = true;

                if (node.Nodes.Count > 0)
                {
                    treeView1.Nodes.Add(node);
                }
            }
        }

        private void HandleLinkClickedEvent(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (IsDataSetEditing || Expertise.IsNew || Expertise.IsModified)
            {
                if (MessageBoxEx.Show(this, "Для продолжения необходимо сохранить текущую экспертизу\n\rСохранить данные?", "Медицинская экспертиза", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (!Save())
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }

            MedicalExpertiseEntity reestrParent = Knowledge.GetSelectedItem((MedicalExpertiseEntity)Expertise.Parent, true, "SelectReestrs", this, null) as MedicalExpertiseEntity;

            if (reestrParent != null)
            {
                foreach (ExpertiseReestr reestr in reestrParent.Reestrs)
                {
                    bool found = false;

                    foreach (ExpertiseReestr reestrExist in Expertise.Reestrs)
                    {
                        if (object.Equals(reestrExist.Document, reestr.Document))
                        {
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        ((ExpertiseReestr)Expertise.Reestrs.AddNew()).Document = reestr.Document;
                    }
                }

                RefreshBindings();

                listReestrs.Refresh();

                UpdateButtons();
            }
        }

        private IList GetCheckedItems()
        {
            List<CriteriaEntity> rows = new List<CriteriaEntity>();

            foreach (TreeNode groupNode in treeView1.Nodes)
            {
                foreach (TreeNode node in groupNode.Nodes)
                {
                    if (node.Checked)
                    {
                        rows.Add((CriteriaEntity)node.Tag);
                    }
                }
            }

            return rows.ToArray();
        }

        private void HandleTreeviewCriteriaLnkClickBtn(object sender, System.EventArgs e)
        {
            if (IsDataSetEditing || Expertise.IsNew || Expertise.IsModified)
            {
                if (MessageBoxEx.Show(this, "Для продолжения необходимо сохранить текущую экспертизу\n\rСохранить данные?", "Медицинская экспертиза", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (!Save())
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }

            ExpertiseReestr[] reestrs = new ExpertiseReestr[Expertise.Reestrs.Count];

            for (int i = 0; i < Expertise.Reestrs.Count; i++)
            {
                reestrs[i] = (ExpertiseReestr)Expertise.Reestrs[i];
            }

            List<CriterionLexem> lexems = GetCriteriaLexems();
            Dictionary<string, ExpressionNode> exLexems = LexemValuesDialog.Show(lexems);

            if ((exLexems == null && lexems.Count == 0) || (exLexems != null && exLexems.Count == lexems.Count))
            {
                int count = ExpertiseSelection.Run((MedicalExpertiseEntity)Expertise.GetSnapshot(null), reestrs, GetCheckedItems(), exLexems, radioButtonExcept.Checked);

                MessageBoxEx.Show(this, string.Format("Отбор выполнен. Отобрано {0} записей.", count), "Медицинская экспертиза", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (exLexems != null)
            {
                MessageBoxEx.Show(this, "Не заполнены все параметры отбора!", "Медицинская экспертиза", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            RefreshData();
        }

        private List<CriterionLexem> GetCriteriaLexems()
        {
            Dictionary<string, ExpressionNode> criterias = new Dictionary<string, ExpressionNode>();
            List<CriterionLexem> result = new List<CriterionLexem>();

            foreach (CriteriaEntity item in GetCheckedItems())
            {
                if (item is CriteriaItemLexem)
                {
                    List<CriterionLexem> items = new List<CriterionLexem>();

                    AtomListToCriteriaList((GEst.Expression.Lexem)ExpressionParser.Parse(Convert.ToString(((CriteriaItemLexem)item).Expression)), items);

                    foreach (CriterionLexem lexem in items)
                    {
                        criterias[lexem.Name] = lexem;
                    }
                }
            }

            result.Clear();

            foreach (CriterionLexem item in criterias.Values)
            {
                result.Add(item);
            }

            return result;
        }

        private void HandleControlClick(object sender, System.EventArgs e)
        {
        }

        private void HandlePanelPaint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void HandleResultsOnlyCheckedChanged(object sender, System.EventArgs e)
        {
            Expertise.ResultsOnly = checkBoxResultsOnly.Checked;

            RefreshData();
        }

        private void HandleTreeAfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            if (e.Node.Parent == null)
            {
                if (!e.Node.Checked)
                {
                    e.Node.ForeColor = treeView1.ForeColor;
                }

                if (!e.Node.Checked || !e.Node.ForeColor.Equals(Color.Gray))
                {
                    if (e.Node.Nodes.Count > 0)
                    {
                        for (int i = 0; i < e.Node.Nodes.Count; i++)
                        {
                            e.Node.Nodes[i].Checked = e.Node.Checked;
                        }
                    }
                }
            }
            else if (e.Node.Parent.Checked)
            {
                bool has = false;
                int j = 0;

                for (int i = 0; i < e.Node.Parent.Nodes.Count; i++)
                {
                    if (!e.Node.Parent.Nodes[i].Checked)
                    {
                        j++;
                        has = true;
                    }
                }

                if (has)
                {
                    if (j == e.Node.Parent.Nodes.Count)
                    {
                        e.Node.Parent.ForeColor = treeView1.ForeColor;
                        e.Node.Parent.Checked = false;
                    }
                    else
                    {
                        e.Node.Parent.ForeColor = Color.Gray;
                    }
                }
                else
                {
                    e.Node.Parent.ForeColor = treeView1.ForeColor;
                }
            }
            else if (e.Node.Checked)
            {
                e.Node.Parent.ForeColor = Color.Gray;
                e.Node.Parent.Checked = true;
            }
        }

        private void HandleCancelSelectionClick(object sender, System.EventArgs e)
        {
            if (listReestrs.SelectedItems.Count > 0)
            {
                List<ExpertiseReestr> cancelIds = new List<ExpertiseReestr>();

                foreach (ListViewItem cancelItem in listReestrs.SelectedItems)
                {
                    ExpertiseReestr reestr = (ExpertiseReestr)cancelItem.Tag;

                    reestr.InvalidateProperty(PropertySet.Of(ExpertiseReestr.RequestProperty));

                    reestr.Refresh();

                    if (reestr.Request != null)
                    {
                        MessageBoxEx.Show(this, "По одному из выделенных реестров была сформирована заявка! Отмена отбора невозможна.", "Отмена отбора", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    cancelIds.Add((ExpertiseReestr)reestr.GetSnapshot(null));
                }

                ActionRunner.Run(ActionRequest.Create("MedicalExpertiseCancel", cancelIds));

                MessageBoxEx.Show(this, "Выбранные отборы успешно отменены.", "Отмена отбора", MessageBoxButtons.OK, MessageBoxIcon.Information);

                RefreshData();
            }
        }

        private void HandleParentValueChanged(object sender, UserListModel e)
        {
            if (IsDataSetEditing || Expertise.IsNew || Expertise.IsModified)
            {
                if (MessageBoxEx.Show(this, "Для продолжения необходимо сохранить текущую экспертизу\n\rСохранить данные?", "Медицинская экспертиза", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (!Save())
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }

            if (EntityResolver.Resolve(listReestrs.BoundEntity.Parent, true) is FormContext)
            {
                RefreshData();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
