/*
 * Process handler that acts before Save runs on three entity names. When the entity is an
 * AddressElement with UsedSum data, it copies the calculated UsedSum into the stored record.
 * Control then always passes to the base handler.
 */
namespace Transactions.Processing {
    using System.Collections.Generic;
    using ServiceLocator;


public class SaveTransactionStep : ProcessHandlerBase {
        /// <summary>
        /// The base list is kept and three Save subscriptions are added, so OnProcess is reached
        /// for those saves.
        /// </summary>
        public override List<ProcessDefinition> GetSubscriptions() {
            List<ProcessDefinition> definitions = base.GetSubscriptions();
            definitions.Add(new VCLib.Common.ProcessDefinition("Save", "IDES.DIRECTION"));
            definitions.Add(new VCLib.Common.ProcessDefinition("Save", "IDES.BASELINE_EXAMINATION"));
            definitions.Add(new VCLib.Common.ProcessDefinition("Save", "IDES.SCHET_SLUCH"));
            return definitions;
        }
        public override void OnProcess(ProcessStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput output) {
            // Only the Before stage does any work.
            if (stage == ProcessStage.Before) {
                // If the object taken from the process is not an AddressElement, the code goes
                // straight to the base call.
                AddressElement element = bs.d14f8ca0a9fb486c851e2314d947ecd0(process) as AddressElement;
                if (element != null) {
                    var usage = ((VCLib.Entities.EntityData)element).Definition.GetAttribute(new __n311cf7ddb24ca552cab15fc6.AttributeKey("UsedSum").Name);
                    // The code continues only when ahl.dlc(usage) gives a non-null, non-empty
                    // collection.
                    if (ahl.dlc(usage) != null && ahl.dlc(usage).Count > 0) {
                        AttributeCollector collector = ahn.dlg(ahl.dlc(usage));
                        collector = aho.dli(((VCLib.Entities.EntityData)element).Definition, collector);
                        RequestRepository.baj(element, collector);
                        ng.bsd(element, false);
                        foreach (GEst.Expression.Path path in ahp.dlk(collector)) {
                            // Paths with no names are skipped because Names[0] is read next.
                            if (path.Names.Length > 0) {
                                // A path matches when its first name resolves to an EntityRef
                                // whose Expression is set.
                                EntityRef entityRef = so.cdv(new __n311cf7ddb24ca552cab15fc6.AttributeKey(path.Names[0]), element, null) as EntityRef;
                                if (entityRef != null && (entityRef.Expression != null)) {
                                    // The calculated UsedSum is written into the record value
                                    // keyed by Direction.UsedSum's name.
                                    object usedSum = ((VCLib.Entities.EntityData)element).GetCalculatedValue(new __n311cf7ddb24ca552cab15fc6.AttributeKey("UsedSum").Name);
                                    ((VCLib.Entities.EntityData)element).Record.GetValue(new __n311cf7ddb24ca552cab15fc6.AttributeKey(Direction.UsedSum.Name).Name).Value = usedSum;
                                    // Because of this break, the copy happens at most once per
                                    // call.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            // This runs for every stage, whether or not a value was copied.
            base.OnProcess(stage, process, output);
        }
    }
}
