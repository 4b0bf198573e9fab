namespace Transactions.Processing {
    using System.Collections.Generic;
    using ServiceLocator;


/// <summary>
/// Hooks Save for direction, baseline examination and invoice-case entities and copies the used sum
/// onto the record before saving.
/// </summary>
public class SaveTransactionStep : ProcessHandlerBase {
        public override List<ProcessDefinition> GetSubscriptions() {
            List<ProcessDefinition> definitions = base.GetSubscriptions();
            definitions.Add(ev.ayd("Save", "IDES.DIRECTION"));
            definitions.Add(ev.ayd("Save", "IDES.BASELINE_EXAMINATION"));
            definitions.Add(ev.ayd("Save", "IDES.SCHET_SLUCH"));
            return definitions;
        }
        public override void OnProcess(ProcessStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput output) {
            // Works only in the Before stage so the copied value is on the record when it is
            // written; other stages pass straight to the base handler.
            if (stage == ProcessStage.Before) {
                AddressElement element = bs.d14f8ca0a9fb486c851e2314d947ecd0(process) as AddressElement;
                if (element != null) {
                    var usage = ahk.dla(ut.cig(element), fh.azb("UsedSum"));
                    // Skips the copy when the usage lookup gives nothing or an empty result.
                    if (ahl.dlc(usage) != null && ahl.dlc(usage).Count > 0) {
                        AttributeCollector collector = ahn.dlg(ahl.dlc(usage));
                        collector = aho.dli(oq.bus(element), collector);
                        RequestRepository.baj(element, collector);
                        ng.bsd(element, false);
                        // Stops at the first non-empty path whose entity reference passes the
                        // check, so the sum is written at most once.
                        foreach (GEst.Expression.Path path in ahp.dlk(collector)) {
                            if (ahr.c015262843424b099b0f27e836654645(path) > 0) {
                                EntityRef entityRef = so.cdv(ahs.a6d195b92a3945679d1e71f8c575225d(path, 0), element, null) as EntityRef;
                                if (entityRef != null && ph.bwd(entityRef)) {
                                    object usedSum = sm.cdp(element, fh.azb("UsedSum"));
                                    // Reads UsedSum from the element and writes it back under the
                                    // Direction.UsedSum name.
                                    sp.cdx(element, fh.azb(aht.dlq(Direction.UsedSum)), usedSum);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            // Always runs, whatever stage, so base processing is never skipped.
            base.OnProcess(stage, process, output);
        }
    }
}
