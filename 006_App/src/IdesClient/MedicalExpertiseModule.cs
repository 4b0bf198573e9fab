/*
 * Sets up the client side of the IDES medical expertise module: the navigator lists, the commands
 * offered on each kind of record, and the handlers that run them. RegisterDictionaries builds a
 * working group and an archive group of lists for expertises, requests and acts, and registers
 * this object as the handler for every command ID that ExecuteProcess switches on. DefineCommands
 * chooses the menu entries for a record from its type, its archive and closed state, the list's
 * TypeFilter and whether the target is a folder or a single record. ExecuteProcess runs a chosen
 * command, and HandleStepResult picks the form for a Violation before a form-open step runs.
 * Choices made in dialogs, such as the unload folder or a closing date, are kept as XML tags on
 * the process info so that later calls can read them back.
 */
using System;
using System.IO;
using System.Collections;
using System.Windows.Forms;

using VCLib.Common;
using VCLib.Common.Collections;
using Domain;
using VCLib.Client;


namespace IdesClient
{
	using MedicalExpertise = global::MedicalExpertiseModels.MedicalExpertise2;
	using Application = global::VCLib.Client.ClientApplication;
	using UserRights = global::RENVIFEN.Entities.UserRights;
	using Organization = global::Insurance5.UserRecord;
	using Patient = global::bg.BillingRecord;
	internal partial class MedicalExpertiseModule : ClientModule, ICommandHandler
	{
		/// <summary>
		/// Looks up the registry entry for IDES / MedicalExpertiseClientModule and returns whether
		/// it is enabled.
		/// </summary>
		public static bool IsModuleEnabled()
		{
			return ModuleRegistry.IsEnabled(ModuleRegistry.Find("IDES", "MedicalExpertiseClientModule"));
		}

		/// <summary>
		/// Builds two groups of lists under desk: a working group and, inside it, an archive group.
		/// Each group holds one list per expertise folder, plus one for requests and one for acts.
		/// Each list's filter combines an archive-state condition with an owner condition, and the
		/// owner condition is left out for privileged users. The method ends by registering this
		/// object for every command that ExecuteProcess handles. Context is not used.
		/// </summary>
		public override void RegisterDictionaries(ItemGroup desk, Hashtable Context)
		{
			// Both groups are added with an empty caption. The archive group is nested inside this
			// one.
			ItemGroup tablegroup = desk.AddGroup("");

			// The current user's record is the value that every owner condition compares with. It
			// stays null when no user is signed in.
			object archiveCreater = null;
			if (Application.CurrentUser != null)
				archiveCreater = Application.CurrentUser.GetRecord();

			DataSession expertiseFilter = new DataSession();
			// The OR group counts a record as not archived when IsArchive is false or has no value
			// at all. Records that were never archived therefore appear in the working lists.
			DataSession notArchived = new DataSession(ConditionGroupType.Or);
			notArchived.Add(new EqualCondition(MedicalExpertise.IsArchiveVar, new ConstantValue(false)));
			notArchived.Add(new EqualCondition(MedicalExpertise.IsArchiveVar, new NullValue(null)));
			expertiseFilter.Add(notArchived);
			DataSession expertiseDefaults = new DataSession();
			// Administrators and super users see all working expertises. Everyone else sees only
			// those whose Owner's Parent equals the current user's record.
			if (!UserRights.IsAdministrator() && !UserRights.IsSuperUser())
			{
				expertiseFilter.Add(new EqualCondition(new FieldPath(new FieldRef[] { MedicalExpertise.OwnerVar, Organization.ParentVar }), new ConstantValue(archiveCreater)));
			}
			// The defaults set the Owner of new records to the current organization. The same
			// defaults object is assigned to every folder item in the loop below.
			expertiseDefaults.Add(new EqualCondition(new FieldPath(MedicalExpertise.OwnerVar), new RecordValue(Application.CurrentOrganization, null)));
			Folders mecxfolder = new Folders("IDES.MEDICAL_EXPERTISE_FOLDER");
			mecxfolder.IsDefault = true;
			mecxfolder.FolderType = new ObjectSelectCondition(FolderTypes.FolderTypeVar);
			// Adds one working list per expertise folder that Select returns. The list's
			// TypeFilter is the folder's Code, the same value COMMAND_OPEN_FORM compares folder
			// codes with when it opens a new expertise.
			foreach (ExpertiseFolder expsp in mecxfolder.Select())
			{
				DictionaryItem expertiseItem = new DictionaryItem();
				expertiseItem.Caption = expsp.Name.ToString();
				expertiseItem.Entity = "IDES.MEDICAL_EXPERTISE";
				expertiseItem.TypeFilter = expsp.Code.ToString();
				// The folder condition goes onto a clone. expertiseFilter itself keeps only the
				// archive and owner conditions for the next folder.
				DataSession folderFilter = (DataSession)expertiseFilter.Clone();
				folderFilter.Add(new EqualCondition(MedicalExpertise.FolderVar, new RecordValue(expsp, null)));
				expertiseItem.Filter = folderFilter;
				expertiseItem.Defaults = expertiseDefaults;
				// Each item is passed through ClientStorage Encode and then Decode, and the result
				// is what gets added to the group.
				tablegroup.Add((ItemEntry)ClientStorage.Decode(ClientStorage.Encode(expertiseItem)));
			}

			// Requests use the same pattern as expertises: not-archived OR group, owner
			// restriction for ordinary users, and the current organization as default owner.
			DataSession requestFilter = new DataSession();
			DataSession requestDefaults = new DataSession();
			notArchived = new DataSession(ConditionGroupType.Or);
			notArchived.Add(new EqualCondition(MedicalRequest.IsArchiveVar, new ConstantValue(false)));
			notArchived.Add(new EqualCondition(MedicalRequest.IsArchiveVar, new NullValue(null)));
			requestFilter.Add(notArchived);
			if (!UserRights.IsAdministrator() && !UserRights.IsSuperUser())
			{
				requestFilter.Add(new EqualCondition(new FieldPath(new FieldRef[] { MedicalRequest.OwnerVar, Organization.ParentVar }), new ConstantValue(archiveCreater)));
			}
			requestDefaults.Add(new EqualCondition(new FieldPath(MedicalRequest.OwnerVar), new RecordValue(Application.CurrentOrganization, null)));
			DictionaryItem requests = new DictionaryItem();
			requests.Caption = "Заявки";
			requests.Entity = "IDES.MEDICAL_REQUEST";
			requests.TypeFilter = "IDES.MEDICAL_REQUEST";
			// Both list kinds set ColorType and IsReestrFolder, which the expertise folder items
			// do not.
			requests.ColorType = "COLOR_TYPE";
			requests.IsReestrFolder = true;
			requests.Defaults = requestDefaults;
			requests.Filter = requestFilter;
			tablegroup.Add((ItemEntry)ClientStorage.Decode(ClientStorage.Encode(requests)));

			// Acts follow the same pattern as requests, on the MedicalAct fields.
			DataSession actFilter = new DataSession();
			DataSession actDefaults = new DataSession();
			notArchived = new DataSession(ConditionGroupType.Or);
			notArchived.Add(new EqualCondition(MedicalAct.IsArchiveVar, new ConstantValue(false)));
			notArchived.Add(new EqualCondition(MedicalAct.IsArchiveVar, new NullValue(null)));
			actFilter.Add(notArchived);
			if (!UserRights.IsAdministrator() && !UserRights.IsSuperUser())
			{
				actFilter.Add(new EqualCondition(new FieldPath(new FieldRef[] { MedicalAct.OwnerVar, Organization.ParentVar }), new ConstantValue(archiveCreater)));
			}
			actDefaults.Add(new EqualCondition(new FieldPath(MedicalAct.OwnerVar), new RecordValue(Application.CurrentOrganization, null)));
			DictionaryItem acts = new DictionaryItem();
			acts.Caption = "Медицинские акты";
			acts.Entity = "IDES.MEDICAL_ACT";
			acts.TypeFilter = "IDES.MEDICAL_ACT";
			acts.ColorType = "COLOR_TYPE";
			acts.IsReestrFolder = true;
			acts.Defaults = actDefaults;
			acts.Filter = actFilter;
			tablegroup.Add((ItemEntry)ClientStorage.Decode(ClientStorage.Encode(acts)));

			// The archive lists use IsArchive = true only, so a record with no IsArchive value
			// never appears here.
			ItemGroup archive = tablegroup.AddGroup("");
			DataSession archiveFilter = new DataSession();
			DataSession archiveDefaults = new DataSession();
			archiveFilter.Add(new EqualCondition(MedicalExpertise.IsArchiveVar, new ConstantValue(true)));
			// In the archive lists only administrators skip the owner condition. Super users get
			// it, unlike in the working lists.
			if (!UserRights.IsAdministrator())
			{
				archiveFilter.Add(new EqualCondition(new FieldPath(new FieldRef[] { MedicalExpertise.OwnerVar, Organization.ParentVar }), new ConstantValue(archiveCreater)));
			}
			Folders archiveFolders = new Folders("IDES.MEDICAL_EXPERTISE_FOLDER");
			archiveFolders.IsDefault = true;
			archiveFolders.FolderType = new ObjectSelectCondition(FolderTypes.FolderTypeVar);
			foreach (ExpertiseFolder folder in archiveFolders.Select())
			{
				DictionaryItem archiveItem = new DictionaryItem();
				archiveItem.Caption = folder.Name.ToString();
				archiveItem.Entity = "IDES.MEDICAL_EXPERTISE";
				// The "_archive" suffix is what DefineCommands looks for to offer UndoArchive
				// instead of DoArchive on a folder. For example, a folder with Code K1 gets the
				// TypeFilter K1_archive.
				archiveItem.TypeFilter = folder.Code.ToString() + "_archive";
				DataSession folderFilter = (DataSession)archiveFilter.Clone();
				folderFilter.Add(new EqualCondition(MedicalExpertise.FolderVar, new RecordValue(folder, null)));
				archiveItem.Filter = folderFilter;
				// archiveDefaults is created but no conditions are ever added to it.
				archiveItem.Defaults = archiveDefaults;
				archive.Add((ItemEntry)ClientStorage.Decode(ClientStorage.Encode(archiveItem)));
			}

			// The request archive uses the same rules as the expertise archive, and its TypeFilter
			// IDES.MEDICAL_REQUEST_archive also contains "archive".
			DataSession requestArchiveFilter = new DataSession();
			DataSession requestArchiveDefaults = new DataSession();
			requestArchiveFilter.Add(new EqualCondition(MedicalRequest.IsArchiveVar, new ConstantValue(true)));
			if (!UserRights.IsAdministrator())
			{
				requestArchiveFilter.Add(new EqualCondition(new FieldPath(new FieldRef[] { MedicalRequest.OwnerVar, Organization.ParentVar }), new ConstantValue(archiveCreater)));
			}
			requestArchiveDefaults.Add(new EqualCondition(new FieldPath(MedicalRequest.OwnerVar), new RecordValue(Application.CurrentOrganization, null)));
			DictionaryItem requestArchive = new DictionaryItem();
			requestArchive.Caption = "Заявки";
			requestArchive.Entity = "IDES.MEDICAL_REQUEST";
			requestArchive.TypeFilter = "IDES.MEDICAL_REQUEST_archive";
			requestArchive.ColorType = "COLOR_TYPE";
			requestArchive.IsReestrFolder = true;
			requestArchive.Defaults = requestArchiveDefaults;
			requestArchive.Filter = requestArchiveFilter;
			archive.Add((ItemEntry)ClientStorage.Decode(ClientStorage.Encode(requestArchive)));

			// The act archive follows the same rules, with the TypeFilter
			// IDES.MEDICAL_ACT_archive.
			DataSession actArchiveFilter = new DataSession();
			DataSession actArchiveDefaults = new DataSession();
			actArchiveFilter.Add(new EqualCondition(MedicalAct.IsArchiveVar, new ConstantValue(true)));
			if (!UserRights.IsAdministrator())
			{
				actArchiveFilter.Add(new EqualCondition(new FieldPath(new FieldRef[] { MedicalAct.OwnerVar, Organization.ParentVar }), new ConstantValue(archiveCreater)));
			}
			actArchiveDefaults.Add(new EqualCondition(new FieldPath(MedicalAct.OwnerVar), new RecordValue(Application.CurrentOrganization, null)));
			DictionaryItem actArchive = new DictionaryItem();
			actArchive.Caption = "Медицинские акты";
			actArchive.Entity = "IDES.MEDICAL_ACT";
			actArchive.TypeFilter = "IDES.MEDICAL_ACT_archive";
			actArchive.ColorType = "COLOR_TYPE";
			actArchive.IsReestrFolder = true;
			actArchive.Defaults = actArchiveDefaults;
			actArchive.Filter = actArchiveFilter;
			archive.Add((ItemEntry)ClientStorage.Decode(ClientStorage.Encode(actArchive)));

			// Every command ID and entity pair registered here must match a case label in
			// ExecuteProcess, or a system name in its COMMAND_OPEN_FORM switch.
			CommandRegistry.Register(CommandScope.Client, "COMMAND_OPEN_FORM", "IDES.MEDICAL_ACT", this);
			CommandRegistry.Register(CommandScope.Client, "COMMAND_OPEN_FORM", "IDES.MAIN_MEDICAL_ACT", this);
			CommandRegistry.Register(CommandScope.Client, "COMMAND_OPEN_FORM", "IDES.MEDICAL_EXPERTISE", this);
			CommandRegistry.Register(CommandScope.Client, "COMMAND_OPEN_FORM", "IDES.MEDICAL_EXPERTISE_SCHET", this);
			CommandRegistry.Register(CommandScope.Client, "COMMAND_OPEN_FORM", "IDES.MEDICAL_REQUEST", this);
			CommandRegistry.Register(CommandScope.Client, "COMMAND_OPEN_FORM", "IDES.MEDICAL_REQUEST_ITEM", this);
			// IDES.MEDICAL_REQUEST_ITEM is also registered as a resolver, on top of the plain
			// registration above.
			CommandRegistry.RegisterResolver(CommandScope.Client, "COMMAND_OPEN_FORM", "IDES.MEDICAL_REQUEST_ITEM", this);
			// IDES.MEDICAL_REQEST_SUBITEM must stay spelled exactly as the case label that opens
			// MedicalErrorForm.
			CommandRegistry.Register(CommandScope.Client, "COMMAND_OPEN_FORM", "IDES.MEDICAL_REQEST_SUBITEM", this);
			CommandRegistry.Register(CommandScope.Client, "COMMAND_OPEN_FORM", "IDES.MEDICAL_DESCRIPTION", this);
			CommandRegistry.Register(CommandScope.Client, "SelectReestrs", "IDES.SCHET", this);
			CommandRegistry.Register(CommandScope.Client, "printRequest", "IDES.MEDICAL_REQUEST", this);
			CommandRegistry.Register(CommandScope.Client, "printRequestReestr", "IDES.MEDICAL_REQUEST", this);
			CommandRegistry.Register(CommandScope.Client, "WriteDescription", "IDES.MEDICAL_REQUEST_ITEM", this);
			CommandRegistry.Register(CommandScope.Client, "printAct", "IDES.MEDICAL_ACT", this);
			CommandRegistry.Register(CommandScope.Client, "printExpertReport", "IDES.MEDICAL_REQUEST", this);
			CommandRegistry.Register(CommandScope.Client, "printMedicalPersonReport", "IDES.MEDICAL_REQUEST", this);
			CommandRegistry.Register(CommandScope.Client, "openAct", "IDES.MEDICAL_ACT", this);
			CommandRegistry.Register(CommandScope.Client, "closeAct", "IDES.MEDICAL_ACT", this);
			CommandRegistry.Register(CommandScope.Client, "unloadAct", "IDES.MEDICAL_ACT", this);
			CommandRegistry.Register(CommandScope.Client, "SetDateOfPay", "IDES.MEDICAL_ACT", this);
			CommandRegistry.Register(CommandScope.Client, "UndoArchive", "IDES.MEDICAL_ACT", this);
			CommandRegistry.Register(CommandScope.Client, "DoArchive", "IDES.MEDICAL_ACT", this);
			CommandRegistry.Register(CommandScope.Client, "unloadAct", "IDES.MAIN_MEDICAL_ACT", this);
			CommandRegistry.Register(CommandScope.Client, "openAct", "IDES.MAIN_MEDICAL_ACT", this);
			CommandRegistry.Register(CommandScope.Client, "closeAct", "IDES.MAIN_MEDICAL_ACT", this);
			CommandRegistry.Register(CommandScope.Client, "SetDateOfPay", "IDES.MAIN_MEDICAL_ACT", this);
			CommandRegistry.Register(CommandScope.Client, "UndoArchive", "IDES.MAIN_MEDICAL_ACT", this);
			CommandRegistry.Register(CommandScope.Client, "DoArchive", "IDES.MAIN_MEDICAL_ACT", this);
			CommandRegistry.Register(CommandScope.Client, "printMainAct", "IDES.MAIN_MEDICAL_ACT", this);
			CommandRegistry.Register(CommandScope.Client, "UndoArchive", "IDES.MEDICAL_REQUEST", this);
			CommandRegistry.Register(CommandScope.Client, "DoArchive", "IDES.MEDICAL_REQUEST", this);
			CommandRegistry.Register(CommandScope.Client, "UndoArchive", "IDES.MEDICAL_EXPERTISE", this);
			CommandRegistry.Register(CommandScope.Client, "DoArchive", "IDES.MEDICAL_EXPERTISE", this);
			CommandRegistry.Register(CommandScope.Client, "unloadSchetAct", "IDES.SCHET", this);
		}

		/// <summary>
		/// Runs one command on the record passed as the process input. c is null when that input is
		/// not a FormContext. Each case handled here calls SetContinue(false). A process ID with no
		/// case does nothing.
		/// </summary>
		public override void ExecuteProcess(Process p, ProcessOutput o)
		{
			FormContext c = null;
			if (p.GetInputObject() is FormContext)
				c = (FormContext)p.GetInputObject();
			// Most cases cast c straight to the record type they expect. A print case run on the
			// wrong record type fails at that cast.
			switch (p.GetProcessID())
			{
				case "DoArchive":
				case "UndoArchive":
				{
					// DoArchive and UndoArchive share this code, and the flag is true only for
					// DoArchive.
					bool archive = p.GetProcessID() == "DoArchive";
					// For these three types, the IsArchive field is set and a Save subprocess is
					// queued instead of saving directly.
					if (c is MedicalExpertise || c is MedicalRequest || c is MedicalAct)
					{
						c["IsArchive"].Value = archive;
						p.SetContinue(false);
						p.AddSubProcess(RecordProcesses.Save(c));
						return;
					}
					// A main act is handled separately. Each child act's ArchiveState is set to
					// the same flag as the main act, and then only the main act is saved here.
					if (c is MainMedicalAct)
					{
						MainMedicalAct comainact = (MainMedicalAct)c;
						// The MedicalActs attribute is added before Load so that the loop below
						// can read the child acts.
						comainact.Attributes.Add(MainMedicalAct.MedicalActsVar);
						comainact.Load();
						foreach (MedicalAct act in comainact.MedicalActs)
						{
							act.ArchiveState.SetValue(archive);
						}
						comainact.ArchiveState.SetValue(archive);
						comainact.Save();
						p.SetContinue(false);
						return;
					}
					// Any other type reaches this throw, and so does a null c.
					throw new InvalidOperationException("Не верный тип объекта!");
				}
				case "unloadAct":
				{
					if (c is MedicalAct || c is MainMedicalAct)
					{
						// The unload folder is cached in the UnloadPath tag. Null means nobody has
						// asked yet, so the dialog opens. A chosen folder is stored and reused. A
						// cancel stores an empty string, so later calls that read the same tag
						// stop without asking again.
						string APath = Application.XmlTag(p.ProcessInfo, "UnloadPath") as string;
						if (APath == null)
						{
							FolderBrowserDialog fd = ClientArea.SelectDirectoryEx();
							if (fd.ShowDialog() == DialogResult.OK)
							{
								APath = ClientArea.GetDirectory(fd);
								Application.SetXmlTag(p.ProcessInfo, "UnloadPath", APath);
							}
							else
							{
								Application.SetXmlTag(p.ProcessInfo, "UnloadPath", string.Empty);
								p.SetContinue(false);
								return;
							}
						}
						else if (APath == string.Empty)
						{
							// An empty path means the folder dialog was cancelled earlier, so
							// nothing is written.
							p.SetContinue(false);
							return;
						}
						// For a single act, the export image is requested first. The bill fields
						// used in the file name are loaded only when the result is a byte array,
						// and any other result writes no file.
						if (c is MedicalAct)
						{
							MedicalAct act = (MedicalAct)c;
							Process NewProcess = new Process("GetMedicalActXmlProcess", act);
							object Image = Application.GetSession(NewProcess).ExecuteProcess(NewProcess);
							if (Image is byte[])
							{
								AttributeSet RetReps = new AttributeSet();
								RetReps.Add(new FieldPath(new FieldRef[] { MedicalAct.SchetVar, SchetEntity.DateVar }));
								RetReps.Add(new FieldPath(new FieldRef[] { MedicalAct.SchetVar, SchetEntity.NumberVar }));
								RetReps.Add(new FieldPath(new FieldRef[] { MedicalAct.SchetVar, SchetEntity.MedicalInstitutionVar, MedicalInstitution.CodeF003Var }));
								act.LoadForward(RetReps);
								act.Load();
								// The name is SCHET_M, then the institution's CodeF003, an
								// underscore, the bill date as yyMMdd, and the bill number with no
								// separator. For example, code A1 and number 7 give SCHET_MA1_
								// followed by the six date digits, then 7.zip. A file of the same
								// name is overwritten.
								File.WriteAllBytes(Path.Combine(APath, string.Format("SCHET_M{0}_{1:yyMMdd}{2}.zip", act.Schet.MedicalInstitution.CodeF003.ToString(), act.Schet.Date.Value, act.Schet.Number.ToString())), (byte[])Image);
							}
						}
						else
						{
							// For a main act, the bill fields of every child act are loaded in one
							// pass before the loop. Each child's image then gets its own file,
							// named as above.
							MainMedicalAct mainAct = (MainMedicalAct)c;
							AttributeSet RetReps = new AttributeSet();
							RetReps.Add(new FieldPath(new FieldRef[] { MainMedicalAct.MedicalActsVar, MedicalAct.SchetVar, SchetEntity.DateVar }));
							RetReps.Add(new FieldPath(new FieldRef[] { MainMedicalAct.MedicalActsVar, MedicalAct.SchetVar, SchetEntity.NumberVar }));
							RetReps.Add(new FieldPath(new FieldRef[] { MainMedicalAct.MedicalActsVar, MedicalAct.SchetVar, SchetEntity.MedicalInstitutionVar, MedicalInstitution.CodeF003Var }));
							mainAct.LoadForward(RetReps);
							mainAct.Load();
							foreach (MedicalAct child in mainAct.MedicalActs)
							{
								Process NewProcess = new Process("GetMedicalActXmlProcess", child);
								object Image = Application.GetSession(NewProcess).ExecuteProcess(NewProcess);
								if (Image is byte[])
								{
									File.WriteAllBytes(Path.Combine(APath, string.Format("SCHET_M{0}_{1:yyMMdd}{2}.zip", child.Schet.MedicalInstitution.CodeF003.ToString(), child.Schet.Date.Value, child.Schet.Number.ToString())), (byte[])Image);
								}
							}
						}
					}
					// When c is neither act type, no dialog opens and nothing is written.
					p.SetContinue(false);
					break;
				}
				case "unloadSchetAct":
				{
					// unloadSchetAct works like unloadAct on a bill record. It uses the same
					// UnloadPath tag and the same file name pattern, with the fields read from the
					// bill itself.
					if (c is SchetEntity)
					{
						string APath = Application.XmlTag(p.ProcessInfo, "UnloadPath") as string;
						if (APath == null)
						{
							FolderBrowserDialog fd = ClientArea.SelectDirectoryEx();
							if (fd.ShowDialog() == DialogResult.OK)
							{
								APath = ClientArea.GetDirectory(fd);
								Application.SetXmlTag(p.ProcessInfo, "UnloadPath", APath);
							}
							else
							{
								Application.SetXmlTag(p.ProcessInfo, "UnloadPath", string.Empty);
								p.SetContinue(false);
								return;
							}
						}
						else if (APath == string.Empty)
						{
							p.SetContinue(false);
							return;
						}
						if (c is SchetEntity)
						{
							SchetEntity schet = (SchetEntity)c;
							Process NewProcess = new Process("GetMedicalActXmlProcess", schet);
							object Image = Application.GetSession(NewProcess).ExecuteProcess(NewProcess);
							if (Image is byte[])
							{
								AttributeSet RetReps = new AttributeSet();
								RetReps.Add(new FieldPath(SchetEntity.DateVar));
								RetReps.Add(new FieldPath(SchetEntity.NumberVar));
								RetReps.Add(new FieldPath(new FieldRef[] { SchetEntity.MedicalInstitutionVar, MedicalInstitution.CodeF003Var }));
								schet.LoadForward(RetReps);
								schet.Load();
								File.WriteAllBytes(Path.Combine(APath, string.Format("SCHET_M{0}_{1:yyMMdd}{2}.zip", schet.MedicalInstitution.CodeF003.ToString(), schet.Date.Value, schet.Number.ToString())), (byte[])Image);
							}
						}
					}
					p.SetContinue(false);
					break;
				}
				case "openAct":
					if (c is MedicalAct)
					{
						// openAct passes DateTime.MinValue as the date, whereas closeAct passes
						// the date chosen in the dialog.
						MedicalActProcessing.RunActProcess((MedicalAct)c, "OpenMedicalActProcess", DateTime.MinValue);
					}
					else if (c is MainMedicalAct)
					{
						MedicalActProcessing.RunMainActProcess((MainMedicalAct)c, "OpenMedicalActProcess", DateTime.MinValue);
					}
					p.SetContinue(false);
					break;
				case "closeAct":
				{
					// The closing date is cached in the CloseSchetDate tag and reused when it
					// already holds a value. Otherwise SetClosingDateForm asks for it.
					DateTime? AClosingDate = (Application.XmlTag(p.ProcessInfo, "CloseSchetDate")) as DateTime?;
					if (!AClosingDate.HasValue)
					{
						SetClosingDateForm AFrm = new SetClosingDateForm();
						if (AFrm.ShowDialog() == DialogResult.OK)
							AClosingDate = AFrm.ClosingDateValue;
						else
							AClosingDate = null;
						// After a cancel, null is stored and the check below skips the close.
						Application.SetXmlTag(p.ProcessInfo, "CloseSchetDate", AClosingDate);
					}
					if (AClosingDate.HasValue)
					{
						if (c is MedicalAct)
						{
							MedicalActProcessing.RunActProcess((MedicalAct)c, "CloseMedicalActProcess", AClosingDate.Value);
						}
						else if (c is MainMedicalAct)
						{
							MedicalActProcessing.RunMainActProcess((MainMedicalAct)c, "CloseMedicalActProcess", AClosingDate.Value);
						}
					}
					p.SetContinue(false);
					break;
				}
				case "SetDateOfPay":
				{
					// The payment date uses the same SetClosingDateForm, but it is cached under
					// its own SetDateOfPay tag.
					DateTime? ADateOfPay = (Application.XmlTag(p.ProcessInfo, "SetDateOfPay")) as DateTime?;
					if (!ADateOfPay.HasValue)
					{
						SetClosingDateForm AFrm = new SetClosingDateForm();
						if (AFrm.ShowDialog() == DialogResult.OK)
							ADateOfPay = AFrm.ClosingDateValue;
						else
							ADateOfPay = null;

						Application.SetXmlTag(p.ProcessInfo, "SetDateOfPay", ADateOfPay);
					}
					if (ADateOfPay.HasValue)
					{
						if (c is MedicalAct)
						{
							MedicalAct e1 = (MedicalAct)c;
							// The date is applied to the act's Payment, and then the act is saved.
							MedicalActProcessing.CalcDateOfPayment(e1.Payment, ADateOfPay.Value);
							e1.Save();
						}
						else if (c is MainMedicalAct)
						{
							// For a main act, every child act's Payment and the main act's own
							// Payment get the date. Save is then called on the main act only.
							MainMedicalAct mma = (MainMedicalAct)c;
							mma.Attributes.Add(MainMedicalAct.MedicalActsVar);
							mma.Load();
							foreach (MedicalAct child in mma.MedicalActs)
							{
								MedicalActProcessing.CalcDateOfPayment(child.Payment, ADateOfPay.Value);
							}
							MedicalActProcessing.CalcDateOfPayment(mma.Payment, ADateOfPay.Value);
							mma.Save();
						}
					}
					p.SetContinue(false);
					break;
				}
				case "printRequest":
				{
					// The form name is the folder's ReportPrefix followed by "Request". For
					// example, the prefix P gives the form PRequest. The prefix is reached through
					// the request's Expertise, then its Folder.
					MedicalRequest request = (MedicalRequest)c;
					AttributeSet attributes = new AttributeSet();
					attributes.Add(new FieldPath(new FieldRef[] { MedicalRequest.ExpertiseVar, MedicalExpertise.FolderVar, ExpertiseFolder.ReportPrefixVar }));
					request.LoadForward(attributes);
					request.Load(false);
					Application.PrintFormOfRecord(request, string.Format("{0}Request", request.Expertise.Folder.ReportPrefix.ToString()), true, false, null);
					p.SetContinue(false);
					break;
				}
				case "printRequestReestr":
				{
					MedicalRequest request = (MedicalRequest)c;
					AttributeSet attributes = new AttributeSet();
					attributes.Add(new FieldPath(new FieldRef[] { MedicalRequest.ExpertiseVar, MedicalExpertise.FolderVar, ExpertiseFolder.KindVar }));
					attributes.Add(MedicalRequest.ReestrDataVar);
					request.LoadForward(attributes);
					request.Load(false);
					// A folder Kind of 1 prints Hospitalreestr, and any other Kind prints
					// Ambulatoryreestr.
					if (request.Expertise.Folder.Kind.AsInt() == 1)
						Application.PrintFormOfRecord(request, "Hospitalreestr", true, false, null);
					else
						Application.PrintFormOfRecord(request, "Ambulatoryreestr", true, false, null);
					p.SetContinue(false);
					break;
				}
				case "printAct":
				{
					MedicalAct act = (MedicalAct)c;
					AttributeSet attributes = new AttributeSet();
					attributes.Add(new FieldPath(new FieldRef[] { MedicalAct.RequestVar, MedicalRequest.ExpertiseVar, MedicalExpertise.FolderVar, ExpertiseFolder.KindVar }));
					attributes.Add(MedicalAct.ActTypeVar);
					act.LoadForward(attributes);
					act.Load(false);
					int kind = act.Request.Expertise.Folder.Kind.AsInt();
					// An ActType of 0 prints MEE_ACT_MED, and any other value prints EKMP_ACT_MED.
					if ((Int32)act.ActType == 0)
					{
						if (kind == 0)
							Application.PrintFormOfRecord(act, "MEE_ACT_MED", true, false, null);
						else
							Application.PrintFormOfRecord(act, "MEE_ACT_MED", true, false, null);
					}
					else
					{
						Application.PrintFormOfRecord(act, "EKMP_ACT_MED", true, false, null);
					}
					p.SetContinue(false);
					break;
				}
				case "printMainAct":
				{
					MainMedicalAct mainAct = (MainMedicalAct)c;
					AttributeSet attributes = new AttributeSet();
					attributes.Add(MainMedicalAct.ActTypeVar);
					mainAct.LoadForward(attributes);
					mainAct.Load(false);
					// A main act uses the same ActType rule, choosing between MEE_MAIN_ACT_MED and
					// EKMP_MAIN_ACT_MED.
					if ((Int32)mainAct.ActType == 0)
						Application.PrintFormOfRecord(mainAct, "MEE_MAIN_ACT_MED", true, false, null);
					else
						Application.PrintFormOfRecord(mainAct, "EKMP_MAIN_ACT_MED", true, false, null);
					p.SetContinue(false);
					break;
				}
				case "WriteDescription":
					// EDIT_DESCRIPTION is the same string that HandleStepResult checks for when it
					// opens ViolationDescriptionForm for a Violation.
					p.AddSubProcess(new EditRecordProcess(c, true, "EDIT_DESCRIPTION"));
					p.SetContinue(false);
					break;
				case "printExpertReport":
				case "printMedicalPersonReport":
				{
					MedicalRequest mreq = (MedicalRequest)c;
					// The savePath tag chooses the output. "NO" prints one form with all
					// violations. A non-empty folder writes one file per report. An empty string
					// does nothing. The dialog's answer is not written back to the tag here.
					String AReportFolder = (Application.XmlTag(p.ProcessInfo, "savePath")) as String;
					if (AReportFolder == null)
					{
						if (MessageWindow.Show("Сохранить в папку?", "Формирование экспертных заключений", MessageBoxButtons.YesNo) == DialogResult.Yes)
						{
							FolderBrowserDialog fd = ClientArea.SelectDirectoryEx();
							if (fd.ShowDialog() == DialogResult.OK)
								AReportFolder = ClientArea.GetDirectory(fd);
							else
								AReportFolder = string.Empty;
						}
						else
							AReportFolder = "NO";
					}
					// The request's Violations are copied into an array so that one print call
					// gets them all. The person report prints PERSON_REPORT and the expert report
					// prints EXPERT_REPORT.
					if (AReportFolder == "NO")
					{
						mreq.LoadForward(new AttributeSet(new FieldPath(MedicalRequest.ViolationsVar)));
						mreq.Load();
						Violation[] violations = new Violation[mreq.Violations.Count];
						int index = 0;
						foreach (Violation violation in mreq.Violations)
						{
							violations[index] = violation;
							index++;
						}
						Application.PrintFormOfRecord(violations, p.GetProcessID() == "printMedicalPersonReport" ? "PERSON_REPORT" : "EXPERT_REPORT", true, false, null);
					}
					else if (AReportFolder.Length > 0)
					{
						String RepFolder = AReportFolder;
						// These patient, case and bill fields are all requested before the single
						// Load, because the file names below are built from them.
						mreq.LoadForward(new AttributeSet(new FieldPath(new FieldRef[] { MedicalRequest.ViolationsVar, Violation.PatientCaseVar, PatientCase.PatientVar, Patient.FamilyVar })));
						mreq.Attributes.Add(new FieldPath(new FieldRef[] { MedicalRequest.ViolationsVar, Violation.PatientCaseVar, PatientCase.PatientVar, Patient.NameVar }));
						mreq.Attributes.Add(new FieldPath(new FieldRef[] { MedicalRequest.ViolationsVar, Violation.PatientCaseVar, PatientCase.PatientVar, Patient.PatronymicVar }));
						mreq.Attributes.Add(new FieldPath(new FieldRef[] { MedicalRequest.ViolationsVar, Violation.PatientCaseVar, PatientCase.CaseNumberVar }));
						mreq.Attributes.Add(new FieldPath(new FieldRef[] { MedicalRequest.ViolationsVar, Violation.IsMeeVar }));
						mreq.Attributes.Add(new FieldPath(new FieldRef[] { MedicalRequest.ViolationsVar, Violation.IsEkmpVar }));
						mreq.Attributes.Add(new FieldPath(new FieldRef[] { MedicalRequest.ViolationsVar, Violation.PatientCaseVar, PatientCase.CareConditionVar }));
						mreq.Attributes.Add(new FieldPath(new FieldRef[] { MedicalRequest.ViolationsVar, Violation.PatientCaseVar, PatientCase.PatientVar, Patient.BirthDateVar }));
						mreq.Attributes.Add(new FieldPath(new FieldRef[] { MedicalRequest.ViolationsVar, Violation.PatientCaseVar, PatientCase.PatientVar, Patient.SchetVar, SchetEntity.NumberVar }));
						mreq.Load(true, true);

						foreach (Violation violation in mreq.Violations)
						{
							// && binds tighter than ||. The person report keeps only violations
							// whose IsMee is set and true, the expert report keeps only those
							// whose IsEkmp is set and true, and this line and the next each pass
							// the other report.
							if (p.GetProcessID() != "printMedicalPersonReport" || !violation.IsMee.IsNull && violation.IsMee.AsBool())
							{
								if (p.GetProcessID() != "printExpertReport" || !violation.IsEkmp.IsNull && violation.IsEkmp.AsBool())
								{
									// CareCondition 1 or 2 selects the STAC variant, and any other
									// value selects POLY. For example, the expert report with
									// CareCondition 2 uses the template EXPERT_REPORT_STAC.
									string btn = (violation.PatientCase.CareCondition.ToString() == "1" || violation.PatientCase.CareCondition.ToString() == "2") ? "STAC" : "POLY";
									Patient person = violation.PatientCase.Patient;

									foreach (ReportResult Report in MedicalActProcessing.GetReports(
											new Violation[] { violation },
											(p.GetProcessID() == "printMedicalPersonReport" ? "PERSON_REPORT_" : "EXPERT_REPORT_") + btn,
											true, null))
									{
										// The name is family, name and patronymic separated by
										// spaces, then the case number, the bill number and the
										// report's FileName, joined by underscores. For example,
										// F, N, P, case 12, bill 34 and r.pdf give F N
										// P_12_34_r.pdf.
										String FileNameDir =
											string.Format(
												"{0} {1} {2}_{3}_{4}_{5}",
													person[Patient.FamilyVar],
													person[Patient.NameVar],
													person[Patient.PatronymicVar],
													violation.PatientCase.CaseNumber.AsInt(),
													person.Schet.Number.ToString(),
													Report.FileName);
										// Two reports that produce the same name overwrite each
										// other in RepFolder.
										File.WriteAllBytes(Path.Combine(RepFolder, FileNameDir), Report.Content);
									}
								}
							}
						}
					}
					p.SetContinue(false);
					break;
				}
				case "COMMAND_OPEN_FORM":
				{
					// Here the Context tag is read from the process itself, not from its
					// ProcessInfo.
					string AOpenedByTag = Application.XmlTag(p, "Context") as string;

					FormTemplate f = null;
					// The record's system name picks the form. A name with no case below, such as
					// IDES.MEDICAL_REQUEST_ITEM, leaves f null, so no form opens from this method.
					string s = Application.GetSystemNameOfRecord(c);
					if (s != null)
					{
						switch (s)
						{
							case "IDES.MEDICAL_EXPERTISE":
								MedicalExpertise expertise = (MedicalExpertise)c;
								// A new expertise opened with a context takes the first folder
								// whose Code equals that context, matching the TypeFilter the
								// folder lists set. When no folder matches, Folder is left
								// unchanged.
								if (expertise.IsNew && AOpenedByTag != null)
								{
									Folders expertiseFolders = new Folders("IDES.MEDICAL_EXPERTISE_FOLDER");
									expertiseFolders.IsDefault = true;
									expertiseFolders.FolderType = new ObjectSelectCondition(FolderTypes.FolderTypeVar);
									foreach (ExpertiseFolder folder in expertiseFolders.Select())
									{
										if (folder.Code.ToString() == AOpenedByTag)
										{
											expertise.Folder = folder;
											break;
										}
									}
								}
								// SelectReestrs is the command registered for IDES.SCHET and also
								// the command ID of the OpenFormItem that DefineCommands adds for
								// bills.
								if (AOpenedByTag == "SelectReestrs")
								{
									f = new SelectMedicalExpertiseForm();
								}
								else
								{
									f = new MedicalExpertiseForm();
								}
								break;
							case "IDES.MEDICAL_EXPERTISE_SCHET":
								f = new MedicalExpertiseSchetForm();
								break;
							case "IDES.MEDICAL_REQUEST":
								f = new MedicalRequestForm();
								break;
							case "IDES.MEDICAL_ACT":
								f = new MedicalActForm();
								break;
							case "IDES.MAIN_MEDICAL_ACT":
								f = new MedicalMainActForm();
								break;
							case "IDES.MEDICAL_REQEST_SUBITEM":
								f = new MedicalErrorForm();
								break;
							case "IDES.MEDICAL_DESCRIPTION":
								f = new SelectMeeTypeForm();
								break;
						}
					}

					// The record is attached to the form first, and then a COMMAND_OPEN_FORM
					// subprocess is queued for that form.
					if (f != null)
					{
						Application.SetCurrentRecord(f, c);
						p.AddSubProcess(new Process("COMMAND_OPEN_FORM", f));
					}
					p.SetContinue(false);
					break;
				}
			}
		}

		/// <summary>
		/// Fills r with the commands for data. For the four archivable types an archive command is
		/// added first, and the code then carries on so the type-specific commands are added after
		/// it. The bill, PatientCase, request and Violation branches return early. Those that call
		/// Clear first drop any entries r held on entry.
		/// </summary>
		public void DefineCommands(
			ItemGroup r,
			FormContext data,
			string ATypeFilter,
			FormCommandTarget ATarget)
		{
			if (data is MedicalExpertise || data is MedicalRequest || data is MedicalAct || data is MainMedicalAct)
			{
				if (ATarget == FormCommandTarget.Folder)
				{
					// In a folder, the choice comes from the list's TypeFilter. A TypeFilter with
					// "archive" in it offers UndoArchive, and anything else, including null,
					// offers DoArchive.
					if (ATypeFilter != null && ATypeFilter.Contains("archive"))
						r.AddGroupCommand(new CommandItem("Вернуть из архива", "UndoArchive"), null, null);
					else
						r.AddGroupCommand(new CommandItem("В архив", "DoArchive"), null, null);
				}
				else
				{
					// On a single record, an IsArchive of null or false counts as not archived.
					// Any other value offers UndoArchive.
					object isArchive = data["IsArchive"].Value;
					if (isArchive == null || isArchive is bool && !(bool)isArchive)
					{
						// An act that is not archived is offered DoArchive only when IsClosed is
						// set and true.
						if (data is MedicalAct)
						{
							MedicalAct act = (MedicalAct)data;
							if (!act.IsClosed.IsNull() && act.IsClosed.AsBool())
								r.AddGroupCommand(new CommandItem("В архив", "DoArchive"), null, null);
						}
						else
						{
							r.AddGroupCommand(new CommandItem("В архив", "DoArchive"), null, null);
						}
					}
					else
					{
						r.AddGroupCommand(new CommandItem("Вернуть из архива", "UndoArchive"), null, null);
					}
				}
			}

			if (data is SchetEntity)
			{
				// A bill shown in a list whose TypeFilter is reestrselect offers only the select
				// command. In any other list, a bill gets no command from this method.
				if (ATypeFilter == "reestrselect")
				{
					r.Clear();
					r.AddCommand(new OpenFormItem("Выбрать", "SelectReestrs", OpenFormMode.Default), null, null);
					return;
				}
			}
			else
			{
				// A PatientCase in a meditem or ambmeditem list offers only select, unselect and
				// open.
				if (data is PatientCase)
				{
					if (ATypeFilter == "meditem" || ATypeFilter == "ambmeditem")
					{
						r.Clear();
						r.AddCommand(new CommandItem("Отобрать", "SelectItem"), null, null);
						r.AddCommand(new CommandItem("Отменить отбор", "UnSelectItem"), null, null);
						r.AddCommand(new OpenFormItem("Открыть", "COMMAND_OPEN_FORM", OpenFormMode.Default), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
						return;
					}
				}
				// A request gets the four print commands, which ExecuteProcess handles under the
				// same IDs.
				if (data is MedicalRequest)
				{
					r.AddCommand(new CommandItem("Печать заявки", "printRequest"), "IDES.Client", "IDES.Client.Resources.Printer.ico");
					r.AddCommand(new CommandItem("Реестр к заявке", "printRequestReestr"), "IDES.Client", "IDES.Client.Resources.Wordpad.ico");
					r.AddCommand(new CommandItem("Экспертное заключение", "printExpertReport"), "IDES.Client", "IDES.Client.Resources.propertiesORoptions.ico");
					r.AddCommand(new CommandItem("Акты по страховым случаям", "printMedicalPersonReport"), "IDES.Client", "IDES.Client.Resources.user.ico");
					return;
				}
				// Violations get their own command set only in a list whose TypeFilter is
				// IDES.MEDICAL_REQUEST. Whatever r held on entry is cleared.
				if (data is Violation && ATypeFilter == "IDES.MEDICAL_REQUEST")
				{
					Violation reqItem = (Violation)data;
					r.Clear();
					if (ATarget == FormCommandTarget.Folder)
					{
						r.AddGroupCommand(new CommandItem("Без нарушений", "DeleteErrors"), null, null);
						r.AddGroupCommand(new CommandItem("Факт проведения МЭЭ", "IS_MEE"), null, null);
						r.AddGroupCommand(new CommandItem("Факт проведения ЭКМУ", "IS_EKMP"), null, null);
						r.AddCommand(new OpenFormItem("Удалить случай из заявки", "DeleteRequestItem", OpenFormMode.Default), null, null);
						r.AddCommand(new OpenFormItem("Ввод результатов ЭКМУ", "EKMP", OpenFormMode.Default), null, null);
						r.AddGroupCommand(new CommandItem("Указать эксперта", "SelectExpert"), null, null);
						MedicalActProcessing.AddCostCorrectCommand(r);
					}
					else
					{
						// On a single violation, each of the two fact commands is offered only
						// while the violation has no error-info item of the matching ITEM_TYPE.
						if (!IsMedicalExpertise(reqItem, 0, false))
							r.AddGroupCommand(new CommandItem("Факт проведения МЭЭ", "IS_MEE"), null, null);
						if (!IsMedicalExpertise(reqItem, 1, false))
							r.AddGroupCommand(new CommandItem("Факт проведения ЭКМУ", "IS_EKMP"), null, null);

						// Result entry is offered when IsEkmp is true, no EKMPItem exists, and no
						// ITEM_TYPE 0 item is marked as selected.
						if (reqItem.IsEkmp.AsBool() && reqItem.EKMPItem == null && !IsMedicalExpertise(reqItem, 0, true))
							r.AddCommand(new OpenFormItem("Ввод результатов ЭКМУ", "EKMP", OpenFormMode.Default), null, null);

						// The cost-correction command follows the same rule with IsMee, MEEItem
						// and ITEM_TYPE 1.
						if (reqItem.IsMee.AsBool() && reqItem.MEEItem == null && !IsMedicalExpertise(reqItem, 1, true))
							MedicalActProcessing.AddCostCorrectCommand(r);

						// Clearing errors and removing the case are offered only while neither
						// MEEItem nor EKMPItem exists, or always to a super user.
						if ((reqItem.MEEItem == null && reqItem.EKMPItem == null) || UserRights.IsSuperUser())
						{
							r.AddGroupCommand(new CommandItem("Без нарушений", "DeleteErrors"), null, null);
							r.AddCommand(new OpenFormItem("Удалить случай из заявки", "DeleteRequestItem", OpenFormMode.Default), null, null);
						}
						if (reqItem.IsEkmp.AsBool())
							r.AddGroupCommand(new CommandItem("Указать эксперта", "SelectExpert"), null, null);
					}
					// Both violation branches end with the description command and the command
					// that opens the card.
					r.AddGroupCommand(new CommandItem("Описание нарушения", "WriteDescription"), null, null);
					r.AddCommand(new OpenFormItem("Открыть карту", "COMMAND_OPEN_FORM", OpenFormMode.Default), null, null);
					return;
				}
				// An act always gets printAct. In a folder, open, close, unload and pay date are
				// all offered.
				if (data is MedicalAct)
				{
					r.AddCommand(new CommandItem("Печать", "printAct"), "IDES.Client", "IDES.Client.Resources.Printer.ico");
					MedicalAct e = (MedicalAct)data;
					if (ATarget == FormCommandTarget.Folder)
					{
						r.AddCommand(new CommandItem("Открыть", "openAct"), "IDES.Client", "IDES.Client.Resources.PageUp.ico");
						r.AddCommand(new CommandItem("Закрыть", "closeAct"), "IDES.Client", "IDES.Client.Resources.ProtectForm.ico");
						r.AddGroupCommand(new CommandItem("Выгрузить", "unloadAct"), null, null);
						r.AddCommand(new CommandItem("Указать дату оплаты", "SetDateOfPay"), null, null);
					}
					else
					{
						r.AddCommand(new CommandItem("Указать дату оплаты", "SetDateOfPay"), null, null);
						r.AddGroupCommand(new CommandItem("Выгрузить", "unloadAct"), null, null);
						// On a single act, a closed act can be reopened only by a super user, and
						// an open act can be closed. A closed act shown to anyone else gets
						// neither command.
						if (!e.IsClosed.IsNull() && e.IsClosed.AsBool() && UserRights.IsSuperUser())
						{
							r.AddCommand(new CommandItem("Открыть", "openAct"), "IDES.Client", "IDES.Client.Resources.PageUp.ico");
						}
						else if (e.IsClosed.IsNull() || !e.IsClosed.AsBool())
						{
							r.AddCommand(new CommandItem("Закрыть", "closeAct"), "IDES.Client", "IDES.Client.Resources.ProtectForm.ico");
						}
					}
				}
				else if (data is MainMedicalAct)
				{
					// A main act uses the same rules as an act, with printMainAct for printing.
					r.AddCommand(new CommandItem("Печать", "printMainAct"), "IDES.Client", "IDES.Client.Resources.Printer.ico");
					MainMedicalAct e = (MainMedicalAct)data;
					if (ATarget == FormCommandTarget.Folder)
					{
						r.AddCommand(new CommandItem("Открыть", "openAct"), "IDES.Client", "IDES.Client.Resources.PageUp.ico");
						r.AddCommand(new CommandItem("Закрыть", "closeAct"), "IDES.Client", "IDES.Client.Resources.ProtectForm.ico");
						r.AddGroupCommand(new CommandItem("Выгрузить", "unloadAct"), null, null);
						r.AddCommand(new CommandItem("Указать дату оплаты", "SetDateOfPay"), null, null);
					}
					else
					{
						r.AddCommand(new CommandItem("Указать дату оплаты", "SetDateOfPay"), null, null);
						r.AddGroupCommand(new CommandItem("Выгрузить", "unloadAct"), null, null);
						if (!e.IsClosed.IsNull() && e.IsClosed.AsBool() && UserRights.IsSuperUser())
						{
							r.AddCommand(new CommandItem("Открыть", "openAct"), "IDES.Client", "IDES.Client.Resources.PageUp.ico");
						}
						else if (e.IsClosed.IsNull() || !e.IsClosed.AsBool())
						{
							r.AddCommand(new CommandItem("Закрыть", "closeAct"), "IDES.Client", "IDES.Client.Resources.ProtectForm.ico");
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns true when any item in the violation's error-info list has ITEM_TYPE equal to
		/// etype. When IfHaveSelected is true, that item must also have IsMedicalExpertiseSelected
		/// true. An empty list returns false. For example, one item of type 1 that is not selected
		/// gives true for (1, false) and false for (1, true).
		/// </summary>
		private bool IsMedicalExpertise(Violation e, int etype, bool IfHaveSelected)
		{
			foreach (MedicalErrorsInfo minfo in e.MedicalErrorsInfoList())
			{
				if (((Int32)minfo.ITEM_TYPE == etype))
				{
					if (!IfHaveSelected || minfo.IsMedicalExpertiseSelected.AsBool())
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Acts only in the Before stage of COMMAND_OPEN_FORM. For a Violation, the Context tag
		/// chooses the form: EKMP gives the result form, COST_CORRECT the cost-correction form, and
		/// EDIT_DESCRIPTION the description form.
		/// </summary>
		public override void HandleStepResult(CommandStage stage, Process p, ProcessOutput o)
		{
			if (stage == CommandStage.Before && p.GetProcessID() == "COMMAND_OPEN_FORM")
			{
				string AOpenedByTag = Application.XmlTag(p, "Context") as string;
				FormContext c = null;
				FormTemplate f = null;
				if (p.GetInputObject() is FormContext)
					c = (FormContext)p.GetInputObject();
				// EKMP is also the command ID of the result-entry OpenFormItem in DefineCommands.
				// EDIT_DESCRIPTION is also the tag ExecuteProcess passes for WriteDescription.
				if (c is Violation)
				{
					if (AOpenedByTag == "EKMP")
						f = new EkmpResultForm();
					else if (AOpenedByTag == "COST_CORRECT")
						f = new CostCorrectionForm();
					else if (AOpenedByTag == "EDIT_DESCRIPTION")
						f = new ViolationDescriptionForm();
				}
				if (f != null)
				{
					Application.SetCurrentRecord(f, c);
					p.AddSubProcess(new Process("COMMAND_OPEN_FORM", f));
				}
				// SetContinue(false) is called for every Before step of COMMAND_OPEN_FORM, even
				// when the input is not a Violation or no form matched.
				p.SetContinue(false);
			}
		}
	}
}
