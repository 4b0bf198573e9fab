using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AttributeGroups;
using AttributeChoices;

namespace UniteObjectsDialog
{
    public partial class UniteObjectsForm : System.Windows.Forms.Form
    {
        public static ContextMenu FormContextMenu = new ContextMenu();
        public static MenuItem FormMenuItem = new MenuItem("Форма объекта");

        private VCLib.Common.Process FToPerformProcess;
        private System.ComponentModel.IContainer components;
        private Button UniteButton;
        private Button CancelButton;
        private FlowLayoutPanel AttributeGroupsPanel;
        private Label HelpLabel;
        private List<AttributeGroup> AttributeGroups = new List<AttributeGroup>();

        public UniteObjectsForm()
        {
            InitializeComponent();
        }

        public void LoadGroups(Dictionary<AttributeDescription, List<FormContext>> attributeGroups)
        {
            AttributeGroups.Clear();

            foreach (KeyValuePair<AttributeDescription, List<FormContext>> ag in attributeGroups)
            {
                AttributeGroup agb = new AttributeGroup(this, ag.Key);

                foreach (FormContext obj in ag.Value)
                {
                    ObjectField attr = obj.Fields[ag.Key.Name];
                    agb.AddOption(new AttributeOption(obj, attr, agb));
                }

                AttributeGroups.Add(agb);
            }

            this.IncreasePositions();
        }

        private void IncreasePositions()
        {
            this.SuspendLayout();

            foreach (AttributeGroup ag in AttributeGroups)
            {
                ag.LayoutOptions();
                ag.groupBox.AutoSize = true;
                this.AttributeGroupsPanel.Controls.Add(ag.groupBox);
            }

            this.ResumeLayout(false);
        }

        private void UniteButton_Click(object sender, EventArgs args)
        {
            string errMsg = string.Empty;

            List<AttributeOption> unitableObjects = new List<AttributeOption>();
            List<object[]> curveFields = new List<object[]>();

            foreach (AttributeGroup ag in AttributeGroups)
            {
                bool found = false;

                foreach (AttributeOption vm in ag)
                {
                    if (vm.radioButton.Checked)
                    {
                        unitableObjects.Add(vm);
                        found = true;
                    }
                    else if (vm.GetGroup().GetAttributeDescription().IsMultiAttribute &&
                        !vm.GetDescription().IsNull)
                    {
                        curveFields.Add(new object[] { vm.GetDescription().Value, vm.GetAttribute(),
                            vm.GetGroup().GetAttributeDescription().Name });
                    }
                }

                if (!found)
                {
                    errMsg += "Группа \"" + ag.groupBox.Text + "\" - не выбран атрибут объединения.\n";
                }
            }

            if (errMsg.Length > 0)
            {
                MessageBox.Show(this, errMsg, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (unitableObjects.Count > 0)
            {
                foreach (object[] objInfo in curveFields)
                {
                    VCLib.Common.Process process = ProcUtils.GetCreateObjectProcess((FormContext)objInfo[0]);
                    ProcUtils.PutValue(process, "NO_CONFIRM", true);

                    if (FToPerformProcess == null)
                    {
                        ProcUtils.Execute(this, process);
                    }
                    else
                    {
                        ProcUtils.SilentExecute(FToPerformProcess, process);
                    }

                    ((FormContext)objInfo[1]).Fields[(string)objInfo[2]].Value = null;

                    process = ProcUtils.GetPerformActionProcess((FormContext)objInfo[1]);
                    ProcUtils.PutValue(process, "UniteObjects", "UniteObjects");

                    ProcUtils.SilentExecute(FToPerformProcess, process);
                }

                this.SetTargetObject(unitableObjects[0].GetAttribute());

                for (int i = 0; i < unitableObjects.Count; i++)
                {
                    AttributeOption option = unitableObjects[i];

                    if (!object.Equals(GetTargetObject(), option.GetAttribute()))
                    {
                        AttributeDescription description = option.GetGroup().GetAttributeDescription();
                        ObjectField targetField = GetTargetObject().Fields[description.Name];

                        if (description.IsAttribute)
                        {
                            targetField.Value = option.GetDescription().IsNull ? null : option.GetDescription().Value;
                        }
                        else if (option.GetDescription().IsNull)
                        {
                            targetField.IsNull = true;
                        }
                        else
                        {
                            targetField.Value = option.GetDescription().Value;
                        }
                    }
                }

                this.DialogResult = DialogResult.OK;
                Close();
                return;
            }
        }

        public FormContext GetTargetObject()
        {
            return FTargetObject;
        }

        private void SetTargetObject(FormContext value)
        {
            FTargetObject = value;
        }

        public VCLib.Common.Process GetProcess()
        {
            return FToPerformProcess;
        }

        private void SetProcess(VCLib.Common.Process value)
        {
            FToPerformProcess = value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
