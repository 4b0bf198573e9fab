/*
 * Registers menu entries, object types and open-form handlers for a set of IDES class ids, then
 * serves those handlers. ExecuteProcess reacts to a process whose context is COMMAND_OPEN_FORM: it
 * picks a form by the connection process's class id, initializes the form from that process,
 * attaches it as process input and marks the process not finished. HandleStepResult opens the
 * doctor or nurse forms at stage zero, but only for a ForcedCP whose Context key passes the
 * "LpuSchetCreationCtx" check.
 */
using System.Collections;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Client.Exceptions;
using VCLib.Common;
using VCLib.Common.Metadata;
using VCLib.Entities;
using VCLib.Expressions;
using ao = IDES.Forms;

namespace Ides.Lpu
{
    using expr = ExpressionsFactory;

	public class LpuModule : ModuleBase
	{
        /// <summary>
        /// Returns the shared config container's answer for "IDES" with "LpuManagerClientModule"
        /// unchanged.
        /// </summary>
        public static bool IsDomainLogicLicensed()
        {
            return ConfigContainer.Instance.IsDomainLogicLicensed("IDES", "LpuManagerClientModule");
        }

        public override void RegisterDictionaries(ItemGroup m_mgr, Hashtable m_hash)
        {
            // Both menu items below are added to this command context, which is obtained with an
            // empty second argument.
            CommandContext m_oc = IffMetaStore.oc(m_mgr, "");

            MenuItem m = new MenuItem();
            m.id = "ЛПУ";

            ((OMetaRestricted)m).clId = "IDES.LPU";
            m.isOverridable = true;
            // Only the first menu item gets a registration structure id; the second leaves it
            // unset.
            m.registrationStructureId = "COLOR_TYPE";
            m_oc.Add(ObjectSpaceFactory.metaClassO(m));

            m = new MenuItem();
            m.id = "Мед. услуги";

            ((OMetaRestricted)m).clId = "IDES.MEDICAL_SERVICE";
            m.isOverridable = true;
            m_oc.Add(ObjectSpaceFactory.metaClassO(m));

            // Both class ids are registered with the same form type, ao.MedicalService.
            RegistryFactories.objectFactory().Register("IDES.MEDICAL_SERVICE", IffMetaStore.type(typeof(ao.MedicalService)));
            RegistryFactories.objectFactory().Register("IDES.LPU", IffMetaStore.type(typeof(ao.MedicalService)));

            HashProvider hh = HashProvider.Instance;

            // All eight ids are handled by this module for COMMAND_OPEN_FORM, but ExecuteProcess
            // has no branch for LPU_DOCTOR or LPU_NURSE; in the shown code those forms are only
            // created in HandleStepResult.
            hh.RegisterHandler("COMMAND_OPEN_FORM", "IDES.LPU", this);
            hh.RegisterHandler("COMMAND_OPEN_FORM", "IDES.MEDICAL_SERVICE", this);
            hh.RegisterHandler("COMMAND_OPEN_FORM", "IDES.MEDICAL_SERVICE_GROUP", this);
            hh.RegisterHandler("COMMAND_OPEN_FORM", "IDES.EXCEPTION", this);
            hh.RegisterHandler("COMMAND_OPEN_FORM", "IDES.EXCEPTION_CONDITION", this);
            hh.RegisterHandler("COMMAND_OPEN_FORM", "IDES.LPU_SERVICE", this);
            hh.RegisterHandler("COMMAND_OPEN_FORM", "IDES.LPU_DOCTOR", this);
            hh.RegisterHandler("COMMAND_OPEN_FORM", "IDES.LPU_NURSE", this);

            ProcessCatalog.Instance.registerProcessHandler("COMMAND_OPEN_FORM", "IDES.LPU_DOCTOR", this);
            ProcessCatalog.Instance.registerProcessHandler("COMMAND_OPEN_FORM", "IDES.LPU_NURSE", this);
        }

        public override void ExecuteProcess(Process p, ProcessOutput po)
        {
            // The cast runs before the context check, so it happens for every process passed in.
            var cp = (ForcedCP)Converters.ProcessToConnectionProcess(p);
            if (StringOps.equals(TypeOps.GetTypedObjectValue(p, "context"), "COMMAND_OPEN_FORM"))
            {
                ProcessOps.getKey(p, "Context");

                IffWinForm f = null;
                string cl_id = cp.gqn_clid();
                // Any id not matched here, including LPU_DOCTOR and LPU_NURSE, leaves f null. No
                // input is added, yet the process is still marked not finished.
                if (cl_id == "IDES.MEDICAL_SERVICE") f = ao.MedicalService.create_instance();
                else if (cl_id == "IDES.MEDICAL_SERVICE_GROUP") f = ao.MedicalServiceGroup.create_instance();
                else if (cl_id == "IDES.EXCEPTION") f = ao.MedicalServiceLpuException.create_instance();
                else if (cl_id == "IDES.EXCEPTION_CONDITION") f = ao.MedicalServiceLpuExceptionCondition.create_instance();
                else if (cl_id == "IDES.LPU") f = ao.LPU.create_instance();
                else if (cl_id == "IDES.LPU_SERVICE")
                {
                    // ForceModal is set only for LPU_SERVICE, and before the form is created.
                    // HandleStepResult clears it again.
                    ProcessOps.setParam(p, "ForceModal", true);
                    f = ao.LPUServices.create_instance();
                }

                if (f != null)
                {
                    f.initialize_from((ConnectionProcess)cp);
                    ProcessOps.addInput(p, Veil.CreateProcessInput("COMMAND_OPEN_FORM", f));
                }

                ProcessOps.setFinished(p, false);
            }
        }

        public override void HandleStepResult(VCLib.Client.CommandStage n, Process p, ProcessOutput po)
        {
            // The ForcedCP type test makes the casts below succeed. If the Context value is not a
            // string, "as string" passes null to eut.
            if (n == 0
                && StringOps.equals(TypeOps.GetTypedObjectValue(p, "context"), "COMMAND_OPEN_FORM")
                && Converters.ProcessToConnectionProcess(p) is ForcedCP
                && StringOps.eut(ProcessOps.getKey(p, "Context") as string, "LpuSchetCreationCtx"))
            {
                ProcessOps.clearParam(p, "ForceModal");
                string cl_id = (string)(((ForcedCP)Converters.ProcessToConnectionProcess(p)).gqn_clid());
                // Only doctor and nurse ids open a form; any other id adds no input but still
                // reaches setFinished.
                switch (cl_id)
                {
                    case "IDES.LPU_DOCTOR":
                        IffWinForm f = ao.LpuDoctor.create_instance();
                        f.initialize_from((ConnectionProcess) ((ForcedCP) Converters.ProcessToConnectionProcess(p)));
                        ProcessOps.addInput(p, Veil.CreateProcessInput("COMMAND_OPEN_FORM", f));
                        break;
                    case "IDES.LPU_NURSE":
                        IffWinForm f2 = ao.LpuNurse.create_instance();
                        f2.initialize_from((ConnectionProcess) ((ForcedCP) Converters.ProcessToConnectionProcess(p)));
                        ProcessOps.addInput(p, Veil.CreateProcessInput("COMMAND_OPEN_FORM", f2));
                        break;
                }

                ProcessOps.setFinished(p, false);
            }
        }
	}
}
