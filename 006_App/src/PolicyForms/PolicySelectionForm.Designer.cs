using System;
using System.ComponentModel;
using System.Windows.Forms;
using App.Base;
using GEst.UI;
using VCLib.Entities;
using IDES.Entities;

namespace PolicyForms
{
    using Policy = global::Policies.Policy2;
    using DirectionGroup = global::MassDirections.MassDirection;
    using DirectionFieldNames = global::cd330cc86f484cfb86a499e51259b2a5.DirectionFieldNames;
    using RecordFields = global::fc3d8eb7b61c41b583fdaa1027ada889.RecordFields;
    using Patient = global::Insurance2.Insured;
    using LexemCodes = global::__na535f75d02a70d004da02477.LexemCodes;
    using PersonalSum = global::PersonalSums.PersonalSumProgram;
    using ContractSubjectLink = global::ContractSubjectLinks.ContractSubjectLinkLpuContract;
    using LpuContract = global::Lpu.Contracts.LpuContract;
    public partial class PolicySelectionForm : DataFormBase
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox groupBox;

        private GEst.UI.DbcListView2 directionsListView;

        private System.Windows.Forms.Label nameLabel;

        private GEst.UI.DbcTextBox nameTextBox;

        private System.Windows.Forms.LinkLabel editLinkLabel;

        private System.Windows.Forms.LinkLabel addLinkLabel;

        private System.Windows.Forms.Button showDirectionButton;

        private GEst.UI.DbcCheckBox activeCheckBox;

        private System.Windows.Forms.Label noteLabel;

        private GEst.UI.DbcTextBox noteTextBox;

        private DirectionGroup CurrentEntity
        {
            get { return (DirectionGroup)this._Entity; }
        }

        private System.Boolean firstActivation = true;

        public PolicySelectionForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            directionsListView.DataPath = DirectionGroup.FLD_DIRECTIONS;
            directionsListView.AddLinkLabel = addLinkLabel;
            directionsListView.EditLinkLabel = editLinkLabel;
            AddDataControl(directionsListView);
            nameTextBox.DataField = DirectionGroup.FLD_NAME;
            AddDataControl(nameTextBox);
            activeCheckBox.DataField = DirectionGroup.FLD_ACTIVE;
            AddDataControl(activeCheckBox);
            noteTextBox.DataField = DirectionGroup.FLD_NOTE;
            AddDataControl(noteTextBox);
        }

        public override AttributeSet GetRequiredAttributes(AttributeContext context)
        {
            AttributeSet result = base.GetRequiredAttributes(context);
            result.Add(new FieldDescriptor[]
            {
                DirectionGroup.FLD_DIRECTIONS, DirectionFieldNames.FLD_PROGRAM
            });
            result.Add(new FieldDescriptor[]
            {
                DirectionGroup.FLD_DIRECTIONS, DirectionFieldNames.FLD_ORGANIZATION
            });
            result.Add(new FieldDescriptor[]
            {
                DirectionGroup.FLD_DIRECTIONS, DirectionFieldNames.FLD_PERSON
            });
            result.Add(new FieldDescriptor[]
            {
                DirectionGroup.FLD_DIRECTIONS, DirectionFieldNames.FLD_KIND
            });
            result.Add(new FieldDescriptor[]
            {
                DirectionGroup.FLD_DIRECTIONS, DirectionFieldNames.FLD_POLICY
            });
            result.Add(new FieldDescriptor[]
            {
                DirectionGroup.FLD_DIRECTIONS, DirectionFieldNames.FLD_PATIENT, Patient.FLD_NAME
            });
            result.Add(new FieldDescriptor[]
            {
                DirectionGroup.FLD_DIRECTIONS, DirectionFieldNames.FLD_PATIENT, Patient.FLD_BIRTH_DATE
            });
            result.Add(new FieldDescriptor[]
            {
                DirectionGroup.FLD_DIRECTIONS, DirectionFieldNames.FLD_BEGIN_DATE
            });
            result.Add(new FieldDescriptor[]
            {
                DirectionGroup.FLD_DIRECTIONS, DirectionFieldNames.FLD_END_DATE
            });
            result.Add(new FieldDescriptor[]
            {
                DirectionGroup.FLD_DIRECTIONS, DirectionFieldNames.FLD_DIAGNOSIS
            });
            result.Add(new FieldDescriptor[]
            {
                DirectionGroup.FLD_DIRECTIONS, DirectionFieldNames.FLD_NOTE
            });
            result.Add(new FieldDescriptor[]
            {
                DirectionGroup.FLD_DIRECTIONS, DirectionFieldNames.FLD_RECORDS
            });
            result.Add(new FieldDescriptor[]
            {
                DirectionGroup.FLD_DIRECTIONS, DirectionFieldNames.FLD_CONTRACT_SUBJECT, ContractSubject.FLD_CONTRACT
            });
            result.Add(new FieldDescriptor[]
            {
                DirectionGroup.FLD_DIRECTIONS, DirectionFieldNames.FLD_CONTRACT_SUBJECT, ContractSubject.FLD_ORGANIZATION
            });
            return result;
        }

        public override void OnFormLoaded()
        {
            if (this.firstActivation)
            {
                if (CurrentEntity.State.IsNew)
                {
                    this.Modified = true;
                }

                this.firstActivation = false;
            }

            base.OnFormLoaded();
        }

        private void directionsListView_UserAdd(System.Object sender, UserAddEventArgs e)
        {
            this.ApplyChanges(this, EventArgs.Empty);
            if (this.templateDirection != null)
            {
                DataSession conditions = new DataSession();
                conditions.Add(new FilterCondition(Policy.FLD_PERSON, new FilterValue(this.templateDirection.Person, null)));
                DataSession sumConditions = new DataSession(GroupOperator.Or);
                LexemBuilder sumLexem = new LexemBuilder();
                sumLexem.LexemName = "IDES.PERSONAL_SUM_PROGRAM";
                sumLexem.Attribute = Policy.FLD_SUM_PROGRAM;
                sumLexem.Condition = new FilterCondition(PersonalSum.FLD_PROGRAM, new FilterValue(this.templateDirection.Program, null));
                sumConditions.Add(sumLexem);
                sumConditions.Add(new DictionaryCondition(Policy.FLD_USING_SUM_TYPE, DictionaryValue.Get(1, "IDES.POLICY", "UsingSumType"), true));
                conditions.Add(sumConditions);
                DataSession filter;
                if (this.templateDirection.ContractSubject != null)
                {
                    LexemBuilder contractLexem = new LexemBuilder();
                    contractLexem.Attribute = new FieldDescriptor[] { Policy.FLD_PERSON, LexemCodes.FLD_ID };
                    contractLexem.LexemName = "IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT";
                    contractLexem.Condition = new FilterCondition(new FieldDescriptor[] { ContractSubjectLink.FLD_CONTRACT, LpuContract.FLD_ID }, new FilterValue(this.templateDirection.ContractSubject.Contract, null));
                    conditions.Add(contractLexem);
                    if (this.templateDirection.ContractSubject.Organization != null)
                    {
                        conditions.Add(new FilterCondition(new FieldDescriptor[] { Policy.FLD_PERSON, LexemCodes.FLD_ORGANIZATION }, new FilterValue(this.templateDirection.ContractSubject.Organization, null)));
                    }
                }

                filter = new DataSession();
                filter.Add(new FilterCondition(Policy.FLD_ACTIVE, new FilterValue(true)));
                if (CurrentEntity.Directions.Count > 0)
                {
                    System.Guid[] addedPolicies = new System.Guid[CurrentEntity.Directions.Count];
                    for (System.Int32 i = 0; i < CurrentEntity.Directions.Count; i++)
                    {
                        addedPolicies[i] = ((DirectionFieldNames)CurrentEntity.Directions[i]).Policy.Id.Guid;
                    }

                    filter.Add(new FilterCondition(Policy.FLD_ID, new FilterValue(addedPolicies), ConditionOperator.NotIn, true));
                }

                DictionaryItem dictionary = new DictionaryItem();
                dictionary.TableName = "IDES.POLICY";
                dictionary.MultiSelect = true;
                dictionary.Filter = filter;
                dictionary.Title = "Выберите полисы";
                dictionary.AllowAdd = false;
                dictionary.Constraints = conditions;
                System.Object selected = dictionary.Select(true);
                if (selected == null)
                {
                    return;
                }

                if (selected is FormContext)
                {
                    this.AddPolicy((Policy)selected);
                }
                else
                {
                    foreach (Policy policy in (SelectedGroup)selected)
                    {
                        this.AddPolicy(policy);
                    }
                }

                this.RefreshData();
                directionsListView.Reload();
                this.RefreshStatus();
            }
        }

        private void AddPolicy(Policy policy)
        {
            DirectionFieldNames direction = (DirectionFieldNames)CurrentEntity.Directions.AddNew();
            direction.Policy = policy;
            this.CopyDirection(direction);
        }

        private void ShowTemplateDirection(System.Object sender, System.EventArgs e)
        {
            System.Boolean created = false;
            if (this.templateDirection == null)
            {
                if (CurrentEntity.Directions.Count == 0)
                {
                    created = true;
                    DirectionFieldNames direction = (DirectionFieldNames)BasePresenter.CreateEntity("IDES.DIRECTION", true);
                    direction.Owner = CurrentEntity;
                    direction = (DirectionFieldNames)BasePresenter.EditEntity(direction, true, "PrototypeContext", this, DirectionGroup.FLD_DIRECTIONS);
                    if (direction == null)
                    {
                        return;
                    }

                    this.templateDirection = direction;
                }
                else
                {
                    this.templateDirection = (DirectionFieldNames)BasePresenter.SeekEntity(CurrentEntity.Directions[0]);
                }
            }

            if (sender == (System.Object)this.showDirectionButton && !created)
            {
                BasePresenter.EditEntity(this.templateDirection, true, "ReadOnlyContextPrototypeContext", this, DirectionGroup.FLD_DIRECTIONS);
            }
        }

        private void directionsListView_EditItem(System.Object sender, System.EventArgs e)
        {
            if (this.directionsListView.SelectedItem != null)
            {
                DirectionFieldNames edited = BasePresenter.EditEntity(BasePresenter.SeekEntity(this.directionsListView.SelectedItem), true, this.directionsListView.ContextName, this, this.directionsListView.RequiredAttributes) as DirectionFieldNames;
                if (edited != null)
                {
                    if (!edited.IsChanged && this.directionsListView.SelectedItem.IsChanged)
                    {
                        this.directionsListView.SelectedItem.AcceptChanges();
                        ((GEst.UI.BaseForm)this)._IsDirty = false;
                        this.ResetModified();
                        if (!((GEst.UI.BaseDataForm)this).refreshCommand.Enabled)
                        {
                            ((GEst.UI.BaseDataForm)this).refreshCommand.Enabled = true;
                            this.UpdateCommands();
                        }
                    }
                    else
                    {
                        this.RefreshStatus();
                    }

                    this.directionsListView.SelectedItem.Assign(edited, PersistMode.Replace, null);
                    this.RefreshControls();
                }
            }
        }

        private void CopyDirection(DirectionFieldNames target)
        {
            target.Address.Value = this.templateDirection.Address.Value;
            target.BeginDate.Value = this.templateDirection.BeginDate.Value;
            target.EndDate.Value = this.templateDirection.EndDate.Value;
            target.Program = this.templateDirection.Program;
            target.Organization = this.templateDirection.Organization;
            target.Person = this.templateDirection.Person;
            target.Kind = this.templateDirection.Kind;
            if (!this.templateDirection.Diagnosis.IsEmpty)
            {
                target.Diagnosis.Value = this.templateDirection.Diagnosis.Value;
            }

            if (!this.templateDirection.Note.IsEmpty)
            {
                target.Note.Value = this.templateDirection.Note.Value;
            }

            if (this.templateDirection.ContractSubject != null)
            {
                target.ContractSubject = (ContractSubject)this.templateDirection.ContractSubject.Clone(null);
            }

            if (this.templateDirection.Records.Count > 0)
            {
                foreach (RecordFields source in this.templateDirection.Records)
                {
                    RecordFields record = target.Records.AddNew() as RecordFields;
                    record.Amount.Value = source.Amount.Value;
                    record.Service = source.Service;
                }
            }
        }

        protected override void Dispose(System.Boolean disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
