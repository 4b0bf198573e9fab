/*
 * Adds medical expertise dictionaries to the settings tree and opens their forms.
 * RegisterDictionaries puts two items in one menu group and routes COMMAND_OPEN_FORM for four
 * table names to this module. ExecuteProcess picks a form template from the table name in the
 * FormContext and queues it as a subprocess. The switch also covers two names that are not routed
 * here, while the routed IDES.CRITERIA_ITEM has no case and yields no form.
 */
using VCLib.Client;
using cf5e8f7071534fc4b9559d993510fef5;
using __n73371b1cb23c9ca966f34be8;
using dc82f300936e480dae13dc6cc3e1a9fa;

namespace Ides.MedicalExpertise
{
    internal partial class ExpertiseModule : df2d0052ed17419bb89ff5a157951f1f.ClientModule
    {
        public override void RegisterDictionaries(ItemGroup settings, System.Collections.Hashtable functionParams)
        {
            ItemGroup directoryGroup = settings.CreateMenuItem("Система отраслевых справочников");

            DictionaryItem action = null;

            // Each item gets a caption, a table binding, the "COLOR_TYPE" value and a false flag,
            // and every item is a new instance.
            action = new DictionaryItem();
            action.eeca4882db474897a29e1cfb06f93830 = "Экспертиза";
            ((__n490ce35acef5a6e840cd261a.TableBinding)action).__n98c1605a50d449206565d8bd = "IDES.CRITERIA_GROUP";
            action.c2e11d5d9a844e90b74ad9a1adc0c9b8 = "COLOR_TYPE";
            action.a4b18f954180429b93e650f165fec041 = false;
            ((System.Collections.ObjectModel.Collection<ab276cff4cc6487d83d685fb29947029.ItemEntry>)directoryGroup).Add((ab276cff4cc6487d83d685fb29947029.ItemEntry)DataLayer.ahi.idz(DataLayer.um.gzq(action)));

            action = new DictionaryItem();
            action.eeca4882db474897a29e1cfb06f93830 = "Настройка папок мед. экспертизы";
            ((__n490ce35acef5a6e840cd261a.TableBinding)action).__n98c1605a50d449206565d8bd = "IDES.MEDICAL_EXPERTISE_FOLDER";
            action.c2e11d5d9a844e90b74ad9a1adc0c9b8 = "COLOR_TYPE";
            action.a4b18f954180429b93e650f165fec041 = false;
            ((System.Collections.ObjectModel.Collection<ab276cff4cc6487d83d685fb29947029.ItemEntry>)directoryGroup).Add((ab276cff4cc6487d83d685fb29947029.ItemEntry)DataLayer.ahi.idz(DataLayer.um.gzq(action)));
#region Исполняемые команды
            // A route produces a form only when the switch in ExecuteProcess has a case for the
            // same name.
            ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.CRITERIA_GROUP", this);
            ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.MEDICAL_EXPERTISE_FOLDER", this);
            ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.CRITERIA_ITEM", this);
            ClientApplication.RegisterRoute("COMMAND_OPEN_FORM", "IDES.EXPERTISE_ERROR", this);
#endregion
        }

        public override void ExecuteProcess(VCLib.Common.Process proc, VCLib.Common.ProcessOutput output)
        {
            // The cast runs before the name is checked, so the value must be a FormContext or
            // null. If it is null, context.Definition throws inside the open-form branch.
            FormContext context = (FormContext)proc.Value;
            if (proc.Name == "COMMAND_OPEN_FORM")
            {
                // The "Context" entry is handled through ButtonShape before the form is chosen,
                // the same call HandleStepResult makes in the administration module.
                DataLayer.ButtonShape.iez(proc, "Context");

                FormTemplate form = null;

                string str = context.Definition.Name;
                switch (str)
                {
                    case "IDES.CRITERIA_GROUP":
                        form = DataLayer.aid.ifz();
                        break;
                    case "IDES.MEDICAL_EXPERTISE_FOLDER":
                        form = DataLayer.aie.igb();
                        break;
                    case "IDES.CRITERIA_ITEM_LEXEM":
                        // The lexeme case sets up the context first: it passes the context and a
                        // value built from three items, then makes a second call on the context,
                        // and only then creates the form.
                        DataLayer.tw.gyg(context, DataLayer.aif.igd(DataLayer.sr.guv(new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] { f6d115d2d4634bb1963192e0d8d2d6b4.cda9d11534ce47b5b88911937f109c0b.__n5bb721468bd848241f07c1ea, __nbd270d83fe150f50036e127a.__n6765278388cdd3143ca3891a.__n8d6ecefaf0e5c4c06aa5d3f5, __nc5bd35ec21983db2e97a763f.d011cd8d73db481399d1bc28c22f6e1e.__n1faeb6ebce9db1ca919f7bcd })));
                        DataLayer.wa.hdn(context);
                        form = DataLayer.aig.igf();
                        break;
                    case "IDES.CRITERIA_ITEM_CODE":
                        form = DataLayer.aih.igh();
                        break;
                    case "IDES.EXPERTISE_ERROR":
                        // Uses the same factory as IDES.SP_REPLACE and IDES.BRANCH in the
                        // administration module.
                        form = DataLayer.aht.ifd();
                        break;

                }

                // Attaches the context and queues the template as a COMMAND_OPEN_FORM subprocess.
                // A null form queues nothing.
                if (form != null)
                {
                    form.Context = context;
                    proc.AddSubprocess(new VCLib.Common.Process("COMMAND_OPEN_FORM", form));
                }

                // Runs for every COMMAND_OPEN_FORM process, even when no form was made. Other
                // process names skip the whole block.
                DataLayer.Singleton317.ieh(proc, false);
            }
        }
    }
}
