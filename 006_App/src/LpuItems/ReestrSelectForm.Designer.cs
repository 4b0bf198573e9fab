namespace LpuItems
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using DataLayer;
    using GEst.UI;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using VCLib.Client;
    using VCLib.Common;
    using VCLib.Entities;
    using VCLib.Expressions;
    using VCLib.WinForms.Controls;
    using FormContext = VCLib.Entities.EntityData;
    using LexemCodes = VCLib.Expressions.LexemCodes;
    public partial class ReestrSelectForm : App.Base.DataFormBase
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer mainSplitContainer = null;
        private System.Windows.Forms.Panel topPanel = null;
        private System.Windows.Forms.SplitContainer listSplitContainer = null;
        private System.Windows.Forms.GroupBox filterGroupBox = null;
        private System.Windows.Forms.Panel listPanel = null;
        private GEst.UI.DbcListView2 reestrListView = null;
        private System.Windows.Forms.TreeView accountTree = null;
        private System.Windows.Forms.ImageList treeImageList = null;
        private System.Windows.Forms.Label dateFromLabel = null;
        private System.Windows.Forms.DateTimePicker dateToPicker = null;
        private System.Windows.Forms.Label dateToLabel = null;
        private System.Windows.Forms.DateTimePicker dateFromPicker = null;
        private System.Windows.Forms.ComboBox filterComboBox = null;
        private System.Windows.Forms.RadioButton periodRadioButton = null;
        private System.Windows.Forms.RadioButton statusRadioButton = null;
        private System.Windows.Forms.RadioButton accountRadioButton = null;
        private bool isFirstLoad = true;
        public ReestrSelectForm()
        {
            DataLayer.Singleton346.InitializeComponent(this);
        }
        private ReestrSelectData ResolveBinding()
        {
            return (ReestrSelectData)DataLayer.BindingAccess.GetBinding(this);
        }
        protected override void CustomInitControls()
        {
            ControlUtils.SetBindableField(reestrListView, string.Join(".", new __n311cf7ddb24ca552cab15fc6.AttributeKey(ReestrSelectData.Reestrs.Name).Names));
            DataLayer.SortHandleKind.SetSettingsKey(reestrListView, "reestrSelectForm");
            this.RegisterControl(reestrListView);
        }
        public override AttributeSet GetRequiredAttributes(AttributeContext context)
        {
            AttributeSet attributes = DataLayer.BaseFormCalls.GetRequiredAttributes(this, context);
            attributes.Add(DataLayer.AttributePaths.Create(new AttributeDescriptor[] { ReestrSelectData.SourceOrganization, OrganizationEntity.Name }));
            attributes.Add(DataLayer.AttributePaths.Create(new AttributeDescriptor[] { ReestrSelectData.TargetOrganization, OrganizationEntity.Name }));
            return attributes;
        }
        public override void OnFormLoaded()
        {
            if (isFirstLoad)
            {
                isFirstLoad = false;
                dateFromPicker.Value = DateTime.ParseExact("01.01." + DateTime.Now.Year.ToString(), "dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture);
                dateToPicker.Value = DateTime.Now;
                EntityQuery query = new QueryModel.EntityQuery("IDES.LPU");
                query.Selection = new __n311cf7ddb24ca552cab15fc6.AttributeKey(Lpu.Name.Name);
                query.Attributes.Add(new FieldRef(Lpu.Code.Name));
                query.Attributes.Add(new FieldRef(DataLayer.AttributePaths.Create(new AttributeDescriptor[] { Lpu.Group, LpuGroup.Code }).Text));
                query.Attributes.Add(new FieldRef(DataLayer.AttributePaths.Create(new AttributeDescriptor[] { Lpu.Group, LpuGroup.Name }).Text));
                ((QueryBase)query).OrderBy = DataLayer.ArgumentLists.Create();
                ((QueryBase)query).OrderBy.Add(DataLayer.AttributePaths.Create(new AttributeDescriptor[] { Lpu.Group, LpuGroup.Name }));
                ((QueryBase)query).OrderBy.Add(DataLayer.AttributePaths.Create(new AttributeDescriptor[] { Lpu.Group, LpuGroup.Code }));
                ((QueryBase)query).OrderBy.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(Lpu.Name.Name));
                SelectedGroup lpus = DataLayer.QueryRunner.Execute(query);
                TreeNode rootNode = new TreeNode("Все");
                Dictionary<string, TreeNode> groupNodes = new Dictionary<string, TreeNode>();
                IEnumerator<FormContext> lpuEnumerator = DataLayer.ResultEnumeration.GetEnumerator(lpus);
                try
                {
                    while (lpuEnumerator.MoveNext())
                    {
                        Lpu lpu = (Lpu)lpuEnumerator.Current;
                        TreeNode groupNode;
                        if (DataLayer.LpuAccess.GetGroup(lpu) == null)
                        {
                            groupNode = rootNode;
                        }
                        else if (!groupNodes.TryGetValue(DataLayer.ThemeAccent.AsString(DataLayer.GroupAccess.GetCode(DataLayer.LpuAccess.GetGroup(lpu))), out groupNode))
                        {
                            groupNode = new TreeNode();
                            groupNode.Text = DataLayer.ThemeAccent.AsString(DataLayer.GroupAccess.GetName(DataLayer.LpuAccess.GetGroup(lpu)));
                            groupNode.Tag = DataLayer.LpuAccess.GetGroup(lpu);
                            groupNodes.Add(DataLayer.ThemeAccent.AsString(DataLayer.GroupAccess.GetCode(DataLayer.LpuAccess.GetGroup(lpu))), groupNode);
                            rootNode.Nodes.Add(groupNode);
                        }
                        TreeNode lpuNode = new TreeNode();
                        lpuNode.Text = DataLayer.ThemeAccent.AsString(DataLayer.LpuFields.GetName(lpu));
                        lpuNode.Tag = lpu;
                        groupNode.Nodes.Add(lpuNode);
                    }
                }
                finally
                {
                    if (lpuEnumerator != null)
                    {
                        lpuEnumerator.Dispose();
                    }
                }
                rootNode.Expand();
                accountTree.Nodes.Add(rootNode);
                accountTree.SelectedNode = rootNode;
                DataLayer.Singleton346.RunReport(this);
            }
            DataLayer.Singleton315.LoadReestrs(this);
            this.RefreshState();
            ((GEst.UI.BaseDataForm)this).caption = "Выбор счетов-реестров";
        }
        private void HandleSelectReestrsProcess(object sender, ProcessListEventArgs args)
        {
            foreach (VCLib.Common.Process process in args.Processes)
            {
                if (string.Equals(process.Name, "SelectReestrs", StringComparison.Ordinal) && DataLayer.DigestAlgorithm.GetTarget(process) is SchetEntity)
                {
                    bool alreadyAdded = false;
                    IEnumerator<FormContext> itemEnumerator = DataLayer.ItemEnumeration.GetEnumerator(DataLayer.FormBinding.ResolveBinding(this));
                    try
                    {
                        while (itemEnumerator.MoveNext())
                        {
                            if (DataLayer.EntityComparison.AreEqual(DataLayer.ReestrItemAccess.GetSchet((ReestrItem)itemEnumerator.Current), (SchetEntity)DataLayer.DigestAlgorithm.GetTarget(process)))
                            {
                                alreadyAdded = true;
                                break;
                            }
                        }
                    }
                    finally
                    {
                        if (itemEnumerator != null)
                        {
                            itemEnumerator.Dispose();
                        }
                    }
                    if (!alreadyAdded)
                    {
                        SchetEntity schet = (SchetEntity)DataLayer.DigestAlgorithm.GetTarget(process);
                        EntityGraph.SetReference((ReestrItem)DataLayer.ItemCollections.AddNew(DataLayer.FormBinding.ResolveBinding(this)), "Schet", schet);
                    }
                }
            }
            DataLayer.Singleton003.SetHandled(args, true);
            DataLayer.ListViewOps.Rebind(reestrListView);
            reestrListView.Refresh();
        }
        private void RunReport()
        {
            if (accountTree.SelectedNode != null)
            {
                DataSession session = new GEst.Expression.DataSession();
                LexemBuilder lexemBuilder = new LexemBuilder();
                lexemBuilder.LinkProperty = new __n311cf7ddb24ca552cab15fc6.AttributeKey(SchetEntity.Id.Name);
                if ((ClientContext.GetCurrentInsuranceCompany() != null) || false)
                {
                    ((QueryBase)lexemBuilder).Condition = GEst.Expression.CompareCondition.Create(DataLayer.AttributePaths.Create(new AttributeDescriptor[] { SchetOwner.Reestr, ReestrHeader.Sender, LexemCodes.Insurer, InsurerEntity.Organization }), DataLayer.Parameters.Create(ClientContext.GetCurrentInsuranceCompany(), null), GEst.DataModel.ComparisonKind.Equal);
                }
                else
                {
                    ((QueryBase)lexemBuilder).Condition = GEst.Expression.CompareCondition.Create(DataLayer.AttributePaths.Create(new AttributeDescriptor[] { SchetOwner.Reestr, ReestrHeader.Sender, LexemCodes.Clinic }), DataLayer.Parameters.Create(ClientContext.GetLpu(ClientContext.GetCurrentUser()), null), GEst.DataModel.ComparisonKind.Equal);
                }
                LpuGroup selectedGroup;
                if (accountTree.SelectedNode.Tag != null)
                {
                    if (accountTree.SelectedNode.Tag is LpuGroup)
                    {
                        selectedGroup = (LpuGroup)accountTree.SelectedNode.Tag;
                        session.Add(GEst.Expression.CompareCondition.Create(DataLayer.AttributePaths.Create(new AttributeDescriptor[] { SchetEntity.Lpu, Lpu.Group }), DataLayer.Parameters.Create(selectedGroup, null), GEst.DataModel.ComparisonKind.Equal));
                    }
                    else if (accountTree.SelectedNode.Tag is Lpu)
                    {
                        session.Add(GEst.Expression.CompareCondition.Create(new __n311cf7ddb24ca552cab15fc6.AttributeKey(SchetEntity.LpuCode.Name), new ConstantExpression(DataLayer.ThemeAccent.AsString(DataLayer.LpuFields.GetCode((Lpu)accountTree.SelectedNode.Tag))), GEst.DataModel.ComparisonKind.Equal));
                    }
                }
                if (!string.IsNullOrEmpty(DataLayer.FilterAccess.GetFilterText(DataLayer.FormBinding.ResolveBinding(this))))
                {
                    session.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(((AttributeDescriptor)DataLayer.ConditionParser.Parse(DataLayer.ThemeAccent.AsString(DataLayer.FilterAccess.GetFilterText(DataLayer.FormBinding.ResolveBinding(this))))).Name));
                }
                session.Add(GEst.Expression.CompareCondition.Create(new __n311cf7ddb24ca552cab15fc6.AttributeKey(SchetEntity.Lpu.Name), DataLayer.NullConstants.Create(null), true ? GEst.DataModel.ComparisonKind.NotEqual : GEst.DataModel.ComparisonKind.Equal));
                session.Add(GEst.Expression.CompareCondition.Create(new __n311cf7ddb24ca552cab15fc6.AttributeKey(SchetEntity.StatusColumn.Name), new ConstantExpression((object)5), GEst.DataModel.ComparisonKind.Equal));

                ArgumentList fromDateArgs = DataLayer.ArgumentLists.Create();
                ArgumentList fromStringArgs = DataLayer.ArgumentLists.Create();
                ArithmeticNode fromDayNumber = new GEst.Expression.ArithmeticNode();
                fromDayNumber.Operator = "+";
                ArithmeticNode fromYearMonth = new GEst.Expression.ArithmeticNode();
                fromYearMonth.Operator = "+";
                ArithmeticNode fromYearPart = new GEst.Expression.ArithmeticNode();
                fromYearPart.Operator = "*";
                fromYearPart.Left = new ConstantExpression((object)10000);
                fromYearPart.Right = new __n311cf7ddb24ca552cab15fc6.AttributeKey(SchetEntity.Year.Name);
                fromYearMonth.Left = fromYearPart;
                ArithmeticNode fromMonthPart = new GEst.Expression.ArithmeticNode();
                fromMonthPart.Operator = "*";
                fromMonthPart.Left = new ConstantExpression((object)100);
                fromMonthPart.Right = new __n311cf7ddb24ca552cab15fc6.AttributeKey(SchetEntity.Month.Name);
                fromYearMonth.Right = fromMonthPart;
                fromDayNumber.Left = fromYearMonth;
                fromDayNumber.Right = new ConstantExpression((object)1);
                fromStringArgs.Add(fromDayNumber);
                fromStringArgs.Add(new ConstantExpression("String"));
                fromDateArgs.Add(DataLayer.FunctionNodes.Convert(fromStringArgs));
                fromDateArgs.Add(new ConstantExpression("DateTime"));
                FunctionNode fromPeriodStart = DataLayer.FunctionNodes.Convert(fromDateArgs);
                System.DateTime selectedDate = dateFromPicker.Value;
                session.Add(GEst.Expression.CompareCondition.Create(fromPeriodStart, new ConstantExpression((object)selectedDate.Date), ComparisonKind.GreaterOrEqual));

                ArgumentList toDateArgs = DataLayer.ArgumentLists.Create();
                ArgumentList toStringArgs = DataLayer.ArgumentLists.Create();
                ArithmeticNode toDayNumber = new GEst.Expression.ArithmeticNode();
                toDayNumber.Operator = "+";
                ArithmeticNode toYearMonth = new GEst.Expression.ArithmeticNode();
                toYearMonth.Operator = "+";
                ArithmeticNode toYearPart = new GEst.Expression.ArithmeticNode();
                toYearPart.Operator = "*";
                toYearPart.Left = new ConstantExpression((object)10000);
                toYearPart.Right = new __n311cf7ddb24ca552cab15fc6.AttributeKey(SchetEntity.Year.Name);
                toYearMonth.Left = toYearPart;
                ArithmeticNode toMonthPart = new GEst.Expression.ArithmeticNode();
                toMonthPart.Operator = "*";
                toMonthPart.Left = new ConstantExpression((object)100);
                toMonthPart.Right = new __n311cf7ddb24ca552cab15fc6.AttributeKey(SchetEntity.Month.Name);
                toYearMonth.Right = toMonthPart;
                toDayNumber.Left = toYearMonth;
                toDayNumber.Right = new ConstantExpression((object)1);
                toStringArgs.Add(toDayNumber);
                toStringArgs.Add(new ConstantExpression("String"));
                toDateArgs.Add(DataLayer.FunctionNodes.Convert(toStringArgs));
                toDateArgs.Add(new ConstantExpression("DateTime"));
                FunctionNode toPeriodStart = DataLayer.FunctionNodes.Convert(toDateArgs);
                selectedDate = dateToPicker.Value;
                session.Add(GEst.Expression.CompareCondition.Create(toPeriodStart, new ConstantExpression((object)selectedDate.Date), ComparisonKind.LessOrEqual));

                if (reestrGrid.Settings != null)
                {
                    DataLayer.ListNumbering.Refresh(reestrGrid, session);
                }
                else
                {
                    DictionaryItem dictionaryItem = new DictionaryItem();
                    ((TableBinding)dictionaryItem).EntityName = "IDES.SCHET";
                    ((TableBinding)dictionaryItem).ViewName = "reestrselect";
                    dictionaryItem.ReadOnly = true;
                    dictionaryItem.MultiSelect = true;
                    dictionaryItem.Session = session;
                    dictionaryItem.ColorColumn = "COLOR_TYPE2";
                    reestrGrid.Settings = dictionaryItem;
                    DataLayer.MarkerShape.Load(reestrGrid, dictionaryItem);
                }
            }
        }
        protected override void Save()
        {
            DataLayer.SymbolSet.Save(this);
        }
        public override bool CanCloseForm()
        {
            return this.CanCloseFormDefault();
        }
        public override bool ApplyChanges(bool e)
        {
            return DataLayer.ChangeApplier.ApplyChanges(this, e);
        }
        private void OnCancelClick(object sender, System.EventArgs e)
        {
            DataLayer.Singleton346.RunReport(this);
        }
        private void OnAccountTreeNodeClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            accountTree.SelectedNode = e.Node;
            DataLayer.Singleton346.RunReport(this);
        }
        private void OnFilterComboSelected(object sender, System.EventArgs e)
        {
            if (filterComboBox.SelectedItem != null)
            {
                LpuEntry entry = (LpuEntry)filterComboBox.SelectedItem;
                TreeNode foundNode = DataLayer.TreeSearch.FindTreeNode(this, null, entry.Context);
                if (foundNode != null)
                {
                    accountTree.SelectedNode = foundNode;
                    accountTree.Focus();
                    foundNode.Expand();
                    DataLayer.Singleton346.RunReport(this);
                }
            }
        }
        private TreeNode FindTreeNode(TreeNode parentNode, FormContext context)
        {
            if (parentNode == null)
            {
                System.Collections.IEnumerator nodeEnumerator;
                nodeEnumerator = accountTree.Nodes.GetEnumerator();
                try
                {
                    while (nodeEnumerator.MoveNext())
                    {
                        TreeNode node = (TreeNode)nodeEnumerator.Current;
                        if (!ReferenceEquals(node.Tag, null) && DataLayer.ObjectComparison.AreEqual(node.Tag, context))
                        {
                            return node;
                        }
                        if (node.Nodes.Count > 0)
                        {
                            TreeNode childMatch = DataLayer.TreeSearch.FindTreeNode(this, node, context);
                            if (childMatch != null)
                            {
                                return childMatch;
                            }
                        }
                    }
                }
                finally
                {
                    System.IDisposable disposable = nodeEnumerator as System.IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
            else
            {
                System.Collections.IEnumerator nodeEnumerator;
                nodeEnumerator = parentNode.Nodes.GetEnumerator();
                try
                {
                    while (nodeEnumerator.MoveNext())
                    {
                        TreeNode node = (TreeNode)nodeEnumerator.Current;
                        if (!ReferenceEquals(node.Tag, null) && DataLayer.ObjectComparison.AreEqual(node.Tag, context))
                        {
                            return node;
                        }
                        if (node.Nodes.Count > 0)
                        {
                            TreeNode childMatch = DataLayer.TreeSearch.FindTreeNode(this, node, context);
                            if (childMatch != null)
                            {
                                return childMatch;
                            }
                        }
                    }
                }
                finally
                {
                    System.IDisposable disposable = nodeEnumerator as System.IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
            return null;
        }
        private void OnRefreshClick(object sender, System.EventArgs e)
        {
            DataLayer.Singleton346.RunReport(this);
        }
        private void OnFilterKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && filterComboBox.SelectedItem == null)
            {
                accountTree.SelectedNode = accountTree.Nodes[0];
                accountTree.Focus();
                DataLayer.Singleton346.RunReport(this);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && !ReferenceEquals(components, null))
            {
                components.Dispose();
            }
            DataLayer.Singleton316.Dispose(this, disposing);
        }
    }
}
