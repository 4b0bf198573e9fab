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
            DataLayer.CommandPriority.SetDataPath(reestrListView, DataLayer.PathExpressions.FromAttribute(ReestrSelectData.Reestrs));
            DataLayer.SortHandleKind.SetSettingsKey(reestrListView, "reestrSelectForm");
            DataLayer.FormSetup.RegisterListView(this, reestrListView);
        }
        public override AttributeSet GetRequiredAttributes(AttributeContext context)
        {
            AttributeSet attributes = DataLayer.BaseFormCalls.GetRequiredAttributes(this, context);
            DataLayer.ColorBlindMode.Add(attributes, DataLayer.AttributePaths.Create(new AttributeDescriptor[] { ReestrSelectData.SourceOrganization, OrganizationEntity.Name }));
            DataLayer.ColorBlindMode.Add(attributes, DataLayer.AttributePaths.Create(new AttributeDescriptor[] { ReestrSelectData.TargetOrganization, OrganizationEntity.Name }));
            return attributes;
        }
        public override void OnFormLoaded()
        {
            if (isFirstLoad)
            {
                isFirstLoad = false;
                dateFromPicker.Value = DateTime.ParseExact("01.01." + DateTime.Now.Year.ToString(), "dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture);
                dateToPicker.Value = DateTime.Now;
                EntityQuery query = DataLayer.QueryFactory.Create("IDES.LPU");
                DataLayer.QuerySetup.SetSelection(query, DataLayer.SelectionFactory.Create(Lpu.Name));
                DataLayer.AttributeSets.AddAttribute(DataLayer.QueryAccess.GetAttributes(query), Lpu.Code);
                DataLayer.ColorBlindMode.Add(DataLayer.QueryAccess.GetAttributes(query), DataLayer.AttributePaths.Create(new AttributeDescriptor[] { Lpu.Group, LpuGroup.Code }));
                DataLayer.ColorBlindMode.Add(DataLayer.QueryAccess.GetAttributes(query), DataLayer.AttributePaths.Create(new AttributeDescriptor[] { Lpu.Group, LpuGroup.Name }));
                ((QueryBase)query).OrderBy = DataLayer.ArgumentLists.Create();
                ((QueryBase)query).OrderBy.Add(DataLayer.AttributePaths.Create(new AttributeDescriptor[] { Lpu.Group, LpuGroup.Name }));
                ((QueryBase)query).OrderBy.Add(DataLayer.AttributePaths.Create(new AttributeDescriptor[] { Lpu.Group, LpuGroup.Code }));
                DataLayer.ListOps.Add(((QueryBase)query).OrderBy, Lpu.Name);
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
            DataLayer.JustifyMode.UpdateControls(this);
            ((GEst.UI.BaseDataForm)this).caption = "Выбор счетов-реестров";
        }
        private void HandleSelectReestrsProcess(object sender, ProcessListEventArgs args)
        {
            foreach (VCLib.Common.Process process in args.Processes)
            {
                if (string.Equals(DataLayer.ImageCompression.GetName(process), "SelectReestrs", StringComparison.Ordinal) && DataLayer.DigestAlgorithm.GetTarget(process) is SchetEntity)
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
                        DataLayer.ReestrItemSetter.SetSchet((ReestrItem)DataLayer.ItemCollections.AddNew(DataLayer.FormBinding.ResolveBinding(this)), schet);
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
                DataSession session = DataLayer.SessionFactory.Create();
                LexemBuilder lexemBuilder = DataLayer.LexemFactory.Create();
                DataLayer.LexemSetup.SetSelect(lexemBuilder, DataLayer.PathExpressions.FromAttribute(SchetEntity.Id));
                if (DataLayer.CurrentUser.IsInsurer() || false)
                {
                    ((QueryBase)lexemBuilder).Condition = DataLayer.Conditions.Equal(DataLayer.AttributePaths.Create(new AttributeDescriptor[] { SchetOwner.Reestr, ReestrHeader.Sender, LexemCodes.Insurer, InsurerEntity.Organization }), DataLayer.Parameters.Create(DataLayer.CurrentInsurer.Get(), null));
                }
                else
                {
                    ((QueryBase)lexemBuilder).Condition = DataLayer.Conditions.Equal(DataLayer.AttributePaths.Create(new AttributeDescriptor[] { SchetOwner.Reestr, ReestrHeader.Sender, LexemCodes.Clinic }), DataLayer.Parameters.Create(DataLayer.CurrentClinic.Get(), null));
                }
                LpuGroup selectedGroup;
                if (accountTree.SelectedNode.Tag != null)
                {
                    if (accountTree.SelectedNode.Tag is LpuGroup)
                    {
                        selectedGroup = (LpuGroup)accountTree.SelectedNode.Tag;
                        DataLayer.SessionConditions.Add(session, DataLayer.Conditions.Equal(DataLayer.AttributePaths.Create(new AttributeDescriptor[] { SchetEntity.Lpu, Lpu.Group }), DataLayer.Parameters.Create(selectedGroup, null)));
                    }
                    else if (accountTree.SelectedNode.Tag is Lpu)
                    {
                        DataLayer.SessionConditions.Add(session, DataLayer.Conditions.Equal(DataLayer.PathExpressions.FromAttribute(SchetEntity.LpuCode), DataLayer.Constants.Create(DataLayer.ThemeAccent.AsString(DataLayer.LpuFields.GetCode((Lpu)accountTree.SelectedNode.Tag)))));
                    }
                }
                if (!string.IsNullOrEmpty(DataLayer.FilterAccess.GetFilterText(DataLayer.FormBinding.ResolveBinding(this))))
                {
                    DataLayer.SessionConditions.Add(session, (AttributeDescriptor)DataLayer.ConditionParser.Parse(DataLayer.ThemeAccent.AsString(DataLayer.FilterAccess.GetFilterText(DataLayer.FormBinding.ResolveBinding(this)))));
                }
                DataLayer.SessionConditions.Add(session, DataLayer.Comparisons.Compare(DataLayer.PathExpressions.FromAttribute(SchetEntity.Lpu), DataLayer.NullConstants.Create(null), true));
                DataLayer.SessionConditions.Add(session, DataLayer.Conditions.Equal(DataLayer.PathExpressions.FromAttribute(SchetEntity.StatusColumn), DataLayer.EnumValues.Create((object)5, "IDES.SCHET", "Status")));

                ArgumentList fromDateArgs = DataLayer.ArgumentLists.Create();
                ArgumentList fromStringArgs = DataLayer.ArgumentLists.Create();
                ArithmeticNode fromDayNumber = DataLayer.ArithmeticNodes.Create();
                DataLayer.GutterStyle.SetOperator(fromDayNumber, "+");
                ArithmeticNode fromYearMonth = DataLayer.ArithmeticNodes.Create();
                DataLayer.GutterStyle.SetOperator(fromYearMonth, "+");
                ArithmeticNode fromYearPart = DataLayer.ArithmeticNodes.Create();
                DataLayer.GutterStyle.SetOperator(fromYearPart, "*");
                DataLayer.ArithmeticNodeSetter.SetLeft(fromYearPart, DataLayer.Constants.Create((object)10000));
                DataLayer.ArithmeticNodeSetter.SetRight(fromYearPart, DataLayer.PathExpressions.FromAttribute(SchetEntity.Year));
                DataLayer.ArithmeticNodeSetter.SetLeft(fromYearMonth, fromYearPart);
                ArithmeticNode fromMonthPart = DataLayer.ArithmeticNodes.Create();
                DataLayer.GutterStyle.SetOperator(fromMonthPart, "*");
                DataLayer.ArithmeticNodeSetter.SetLeft(fromMonthPart, DataLayer.Constants.Create((object)100));
                DataLayer.ArithmeticNodeSetter.SetRight(fromMonthPart, DataLayer.PathExpressions.FromAttribute(SchetEntity.Month));
                DataLayer.ArithmeticNodeSetter.SetRight(fromYearMonth, fromMonthPart);
                DataLayer.ArithmeticNodeSetter.SetLeft(fromDayNumber, fromYearMonth);
                DataLayer.ArithmeticNodeSetter.SetRight(fromDayNumber, DataLayer.Constants.Create((object)1));
                fromStringArgs.Add(fromDayNumber);
                fromStringArgs.Add(DataLayer.Constants.Create("String"));
                fromDateArgs.Add(DataLayer.FunctionNodes.Convert(fromStringArgs));
                fromDateArgs.Add(DataLayer.Constants.Create("DateTime"));
                FunctionNode fromPeriodStart = DataLayer.FunctionNodes.Convert(fromDateArgs);
                System.DateTime selectedDate = dateFromPicker.Value;
                DataLayer.SessionConditions.Add(session, DataLayer.ComparisonFactory.Create(fromPeriodStart, DataLayer.Constants.Create((object)selectedDate.Date), ComparisonKind.GreaterOrEqual));

                ArgumentList toDateArgs = DataLayer.ArgumentLists.Create();
                ArgumentList toStringArgs = DataLayer.ArgumentLists.Create();
                ArithmeticNode toDayNumber = DataLayer.ArithmeticNodes.Create();
                DataLayer.GutterStyle.SetOperator(toDayNumber, "+");
                ArithmeticNode toYearMonth = DataLayer.ArithmeticNodes.Create();
                DataLayer.GutterStyle.SetOperator(toYearMonth, "+");
                ArithmeticNode toYearPart = DataLayer.ArithmeticNodes.Create();
                DataLayer.GutterStyle.SetOperator(toYearPart, "*");
                DataLayer.ArithmeticNodeSetter.SetLeft(toYearPart, DataLayer.Constants.Create((object)10000));
                DataLayer.ArithmeticNodeSetter.SetRight(toYearPart, DataLayer.PathExpressions.FromAttribute(SchetEntity.Year));
                DataLayer.ArithmeticNodeSetter.SetLeft(toYearMonth, toYearPart);
                ArithmeticNode toMonthPart = DataLayer.ArithmeticNodes.Create();
                DataLayer.GutterStyle.SetOperator(toMonthPart, "*");
                DataLayer.ArithmeticNodeSetter.SetLeft(toMonthPart, DataLayer.Constants.Create((object)100));
                DataLayer.ArithmeticNodeSetter.SetRight(toMonthPart, DataLayer.PathExpressions.FromAttribute(SchetEntity.Month));
                DataLayer.ArithmeticNodeSetter.SetRight(toYearMonth, toMonthPart);
                DataLayer.ArithmeticNodeSetter.SetLeft(toDayNumber, toYearMonth);
                DataLayer.ArithmeticNodeSetter.SetRight(toDayNumber, DataLayer.Constants.Create((object)1));
                toStringArgs.Add(toDayNumber);
                toStringArgs.Add(DataLayer.Constants.Create("String"));
                toDateArgs.Add(DataLayer.FunctionNodes.Convert(toStringArgs));
                toDateArgs.Add(DataLayer.Constants.Create("DateTime"));
                FunctionNode toPeriodStart = DataLayer.FunctionNodes.Convert(toDateArgs);
                selectedDate = dateToPicker.Value;
                DataLayer.SessionConditions.Add(session, DataLayer.ComparisonFactory.Create(toPeriodStart, DataLayer.Constants.Create((object)selectedDate.Date), ComparisonKind.LessOrEqual));

                if (DataLayer.GridAccess.GetDictionaryItem(reestrGrid) != null)
                {
                    DataLayer.ListNumbering.Refresh(reestrGrid, session);
                }
                else
                {
                    DictionaryItem dictionaryItem = DataLayer.DictionaryItems.Create();
                    ((TableBinding)dictionaryItem).EntityName = "IDES.SCHET";
                    ((TableBinding)dictionaryItem).ViewName = "reestrselect";
                    dictionaryItem.ReadOnly = true;
                    dictionaryItem.MultiSelect = true;
                    dictionaryItem.Session = session;
                    dictionaryItem.ColorColumn = "COLOR_TYPE2";
                    DataLayer.Singleton409.SetDictionaryItem(reestrGrid, dictionaryItem);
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
            return DataLayer.CloseChecks.CanCloseForm(this);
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
