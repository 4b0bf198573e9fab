/*
 * Registers the process names this registry handles for the "IDES.SCHET" entity and subscribes to
 * "SumMovementProcess". When that subscribed process reaches the Executed stage, OnProcess reads
 * two counters from the source process, reports progress once it reaches one percent, and writes
 * the advanced counter back. The counter is kept as a parameter on the source process, so progress
 * carries over between calls.
 */
using System;
using System.Collections.Generic;
using VCLib.Common;
using ServiceLocator;
using __ncdf77035742cce890ab22133;

namespace SchetProcesses
{
    /// <summary>
    /// Контроллер процессов
    /// </summary>
    public partial class SchetProcessRegistry : Runtime2.RecordMap<System.Guid, VCLib.Common.Process>
    { 
        /// <summary>
        /// Конструктор
        /// </summary>
        public SchetProcessRegistry()
        {
            this.Description = "";
            // A new empty dictionary keyed by Guid replaces whatever the base set.
            this.innerHashtable = new System.Collections.Generic.Dictionary<System.Guid, VCLib.Common.Process>();
            this.ajo = this;
        }

        /// <summary>
        ///  Идентификаторы процессов для создания записей журнала при предварительной проверке.
        /// </summary>
        /// <returns>Список идентификаторов процессов</returns>
        public override List<ProcessDefinition> GetHandledProcesses()
        {
            List<ProcessDefinition> processes; 
            processes = base.GetHandledProcesses();
            // Three definitions are added to the base list, all tied to "IDES.SCHET".
            processes.Add(new VCLib.Common.ProcessDefinition("AcceptDBFSchetProcess", "IDES.SCHET"));
            processes.Add(new VCLib.Common.ProcessDefinition("AcceptSchetProcess", "IDES.SCHET"));
            processes.Add(new VCLib.Common.ProcessDefinition("DeleteSchetProcess", "IDES.SCHET"));
            return processes;
        }

        /// <summary>
        ///  Идентификаторы процессов для создания записей журнала при выполнении процесса.
        /// </summary>
        /// <returns>Список идентификаторов процессов</returns>
        public override List<ProcessDefinition> GetSubscriptions()
        {
            List<ProcessDefinition> processes;
            processes = base.GetSubscriptions();
            // The subscription to "SumMovementProcess" is the one that OnProcess acts on.
            processes.Add(ev.ayd("SumMovementProcess", null));
            return processes;
        }

        public override void OnProcess(__n3b6f4a19a2f7adfcea97e6ce.ProcessStage stage, Process process, ProcessOutput output)
        {
            Process sourceProcess;
            sourceProcess = gf.bbl(process);
            // Every other stage or process name falls through without any effect.
            if (stage == __n3b6f4a19a2f7adfcea97e6ce.ProcessStage.Executed && string.Equals(process.Name, "SumMovementProcess"))
            {
                Int32 movementCount;
                // A missing count becomes 0, which skips both the report and the counter update.
                movementCount = cf.art(sourceProcess, "MovementCountParam") ?? 0;
                if (movementCount > 0)
                {
                    Int32 movementCounter;
                    movementCounter = cf.art(sourceProcess, "MovementCounterParam") ?? 0;
                    Decimal percent;
                    // The counter is read before it is incremented, so the first call has a
                    // counter of 0 and gives 0 percent. If the converted counter and count are 3
                    // and 8, the result is 37.5.
                    percent = Math.Round((gg.bbn(movementCounter) / gg.bbn(movementCount)) * gh.bbp(100), 1);
                    // Progress is reported only from 1 percent upward.
                    if ((percent - decimal.One) >= decimal.Zero)
                    {
                        String comment;
                        comment = "Списание средств.";
                        if (string.Equals(sourceProcess.Name, "DeleteSchetProcess"))
                        {
                            comment = "Возврат средств.";
                        }
                        ProcessProgress.Report(sourceProcess, (double)percent, comment);
                    }
                    // The counter is incremented and stored even when no report was sent.
                    sourceProcess["MovementCounterParam"] = ++movementCounter;
                }
                
            }
        }
    }
}
