/*
 * Builds or rebuilds the expertise acts of one type (0 or 1, taken from the process's ActType) for
 * a request when a "CreateMedicalActProcess" process runs on a RequestEntity. It first finds or
 * creates the request's main act of that type, refusing to continue if that act is closed. It then
 * walks the request's cases. Each flagged case is grouped into a medical act of the same type that
 * matches the case's schet, and that act's count, sum and per-service totals are accumulated.
 * Cases without the flag are unlinked. All changes go through the request's entity graph and are
 * saved once at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using VCLib.Common;
using ServiceLocator;
namespace MedicalActs
{
  
  internal class MedicalActHandler : ProcessHandlerBase
  {

    // создание медицинского акта
    public override void Execute(VCLib.Common.Process process, VCLib.Common.ProcessOutput output)
    {
      // Any other process name or entity type makes Execute do nothing. ActType must be a boxed
      // int, or the cast on the next lines throws.
      if (string.Equals(process.Name, "CreateMedicalActProcess") && ProcessEntityReader.GetEntity(process) is RequestEntity)
      {
        var request = (RequestEntity)ProcessEntityReader.GetEntity(process);
        int actType = (int)process["ActType"]; // 0 - МЭЭ, 1 - ЭКМП
        AttributeCollector collector = new __nd98599f87f6c9169782301b5.AttributeCollector();
        collector.Add(RequestEntity.Registers);
        collector.Add(RequestEntity.Statuses);
        collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { RequestEntity.Owner, LinkedEntity.Organization }));
        collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { RequestEntity.MainActs, MainMedicalAct.Organization }));
        collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { RequestEntity.MainActs, MainMedicalAct.ChildActs }));
        collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { RequestEntity.MedicalActsColumn, MedicalAct.Organization }));
        collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { RequestEntity.MedicalActsColumn, MedicalAct.Cases }));
        collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { RequestEntity.MedicalActsColumn, MedicalAct.SchetColumn, SchetEntity.Organization }));
        collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { RequestEntity.MedicalActsColumn, MedicalAct.Sum }));
        collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { RequestEntity.MedicalActsColumn, MedicalAct.Flags, ProcessFlags.Values }));
        collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { RequestEntity.Cases, MedicalActCase.Patient }));
        collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { RequestEntity.Cases, MedicalActCase.Service }));
        collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { RequestEntity.Cases, MedicalActCase.MeeSum }));
        collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { RequestEntity.Cases, MedicalActCase.EkmpSum }));
        collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { RequestEntity.Cases, MedicalActCase.MeeAct }));
        collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { RequestEntity.Cases, MedicalActCase.EkmpAct }));
        collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { RequestEntity.Cases, MedicalActCase.SchetSluchKey, CaseRecord.Container, ContainerEntity.SchetKey, SchetEntity.Organization }));
        collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] { RequestEntity.Cases, MedicalActCase.Flags, ProcessFlags.Values }));

        request.ReadAgain();
        request.ReadAgain();
        MainMedicalAct mainAct = null;
        // Only the first main act of the requested type is used. If it is closed, the whole
        // rebuild is refused before anything is created or changed.
        foreach (MainMedicalAct existingMainAct in new VCLib.Entities.LinkedCollection(request, "MainMedicalActs"))
        {
          if (IntConverter.ToInt32(MainActTypeField.Get(existingMainAct)) == actType)
          {
            mainAct = existingMainAct;
            if (!ValueChecks.IsNull(MainActClosedField.Get(mainAct)) && BoolConverter.ToBoolean(MainActClosedField.Get(mainAct)))
              throw ErrorFactory.Create("Переформирование акта невозможно! Существует закрытый акт.");
            break;
          }
        }

        if (mainAct == null)
        {
          // With no main act of this type, a new one is added to the request. Its number comes
          // from the IDES.MAIN_MEDICAL_ACT sequence, keyed "MEE" for type 0 and "EKMP" otherwise.
          // Its period and Lpu are copied from the request when they are present.
          mainAct = (MainMedicalAct)new VCLib.Entities.LinkedCollection(request, "MainMedicalActs").AddNew();
          var mainActNumber = MainActNumberField.Get(mainAct);
          int number = NumberSequence.Next("IDES.MAIN_MEDICAL_ACT", actType == 0 ? "MEE" : "EKMP");
          mainActNumber.Value = number.ToString();
          MainActTypeField.Get(mainAct).Value = actType;
          if (ValueChecks.IsNull(RequestPeriod.GetStart(request)) == false)
            mainAct.Record.GetValue("DateStart").Value = System.Convert.ToDateTime(RequestPeriod.GetStart(request).Value);
          if (ValueChecks.IsNull(RequestPeriod.GetEnd(request)) == false)
            mainAct.Record.GetValue("DateEnd").Value = System.Convert.ToDateTime(RequestPeriod.GetEnd(request).Value);
          // The organization is loaded again by key rather than reused from the request's
          // reference, and the loaded entity is set as the act's Lpu.
          if (OrganizationKey.Get(VCLib.Entities.EntityGraph.Reference(request, "Lpu")) != null)
            VCLib.Entities.EntityGraph.SetReference(mainAct, "Lpu", (ReferenceEntity)EntityLoader.Load(OrganizationKey.Get(VCLib.Entities.EntityGraph.Reference(request, "Lpu")), null));
        }

        // Holds the IDs of acts already reset or created during this run. An existing act has its
        // totals zeroed only the first time a case matches it, so later cases add onto the rebuilt
        // totals instead of wiping them.
        List<Guid> processedActIds = new List<Guid>();
        foreach (MedicalActCase actCase in new VCLib.Entities.LinkedCollection(request, "MedicalRequestItems"))
        {

          // Cases not flagged for the requested expertise type are unlinked from their act of
          // that type and skipped.
          if (actType == 0 && (ValueChecks.IsNull(CaseExpertiseFlags.GetMee(actCase)) || !BoolConverter.ToBoolean(CaseExpertiseFlags.GetMee(actCase))))
          {
            if (CaseActReader.GetMeeAct(actCase) != null)
              CaseActWriter.SetMeeAct(actCase, null);
            continue;
          }
          if (actType == 1 && (ValueChecks.IsNull(CaseExpertiseFlags.GetEkmp(actCase)) || !BoolConverter.ToBoolean(CaseExpertiseFlags.GetEkmp(actCase))))
          {
            if (CaseActReader.GetEkmpAct(actCase) != null)
              CaseActWriter.SetEkmpAct(actCase, null);
            continue;
          }

          MedicalAct medicalAct = null;
          // An existing act matches when it has the same type and its Schet key equals the schet
          // of the case's record container. The loop does not stop at a match. If several acts
          // share that schet, each one is reset and checked for being closed, and the last one
          // found becomes medicalAct.
          foreach (MedicalAct existingAct in new VCLib.Entities.LinkedCollection(request, "MedicalActs"))
          {
            if (IntConverter.ToInt32(MedicalActTypeField.Get(existingAct)) == actType)
            {
              if (Identifiers.IdValue.ToGuid(MedicalActSchetField.Get(existingAct)?.Key).CompareTo(Identifiers.IdValue.ToGuid(ContainerSchets.Get(RecordContainers.Get(CaseRecords.Get(actCase)))?.Key)) == 0)
              {
                medicalAct = existingAct;
                if (!processedActIds.Contains(Identifiers.IdValue.ToGuid(MedicalActIdField.Get(medicalAct))))
                {
                  // Example: two cases share a schet whose act previously held sum 500. The first
                  // case zeroes the act and adds its 100, giving 100. The second case finds the ID
                  // already in processedActIds, skips the reset, and brings the total to 150 with
                  // count 2.
                  MedicalActSumField.Get(medicalAct).Value = decimal.Zero;
                  MedicalActCountField.Get(medicalAct).Value = 0;
                  if (MedicalActTotals.Get(medicalAct) != null)
                  {
                    ((Amounts.MoneyValue)MedicalActTotals.Get(medicalAct).Record.GetValue("ActSum")).Value = decimal.Zero;
                    MedicalActTotals.Get(medicalAct).Record.GetValue("ItemsCount").Value = 0;
                  }
                  processedActIds.Add(Identifiers.IdValue.ToGuid(MedicalActIdField.Get(medicalAct)));
                }
                // This check runs after the reset, so a closed act throws with its in-memory sums
                // already zeroed. The throw means SaveChanges at the end is never reached.
                if (!ValueChecks.IsNull(MedicalActClosedField.Get(medicalAct)) && BoolConverter.ToBoolean(MedicalActClosedField.Get(medicalAct)))
                  throw ErrorFactory.Create("Переформирование акта невозможно! Существует закрытый акт.");
              }
            }
          }
          if (medicalAct == null)
          {
            // When no act matches the case's schet, a new open act is created with zero count and
            // sum. It is numbered from the IDES.MEDICAL_ACT sequence, using the same MEE/EKMP key
            // as the main act.
            medicalAct = (MedicalAct)new VCLib.Entities.LinkedCollection(request, "MedicalActs").AddNew();
            MedicalActTypeField.Get(medicalAct).Value = actType;
            MedicalActClosedField.Get(medicalAct).Value = false;
            MedicalActCountField.Get(medicalAct).Value = 0;
            MedicalActSumField.Get(medicalAct).Value = decimal.Zero;

            if (OrganizationKey.Get(VCLib.Entities.EntityGraph.Reference(request, "Lpu")) != null)
              VCLib.Entities.EntityGraph.SetReference(medicalAct, "Lpu", (ReferenceEntity)EntityLoader.Load(OrganizationKey.Get(VCLib.Entities.EntityGraph.Reference(request, "Lpu")), null));
            if (ValueChecks.IsNull(RequestPeriod.GetStart(request)) == false)
              medicalAct.Record.GetValue("DateStart").Value = System.Convert.ToDateTime(RequestPeriod.GetStart(request).Value);
            if (ValueChecks.IsNull(RequestPeriod.GetEnd(request)) == false)
              medicalAct.Record.GetValue("DateEnd").Value = System.Convert.ToDateTime(RequestPeriod.GetEnd(request).Value);
            var actNumber = MedicalActNumberField.Get(medicalAct);
            int number = NumberSequence.Next("IDES.MEDICAL_ACT", actType == 0 ? "MEE" : "EKMP");
            actNumber.Value = number.ToString();
            // The act records the current session user as Users.
            VCLib.Entities.EntityGraph.SetReference(medicalAct, "Users", SessionInfo.GetCurrent());
            // Setting Schet here is what lets later cases from the same container match this act
            // in the search loop above.
            VCLib.Entities.EntityGraph.SetReference(medicalAct, "Schet", ContainerSchets.Get(RecordContainers.Get(CaseRecords.Get(actCase))));
            if (mainAct != null)
              VCLib.Entities.EntityGraph.SetReference(medicalAct, "MainMedicalAct", mainAct);
            // A new act is registered as processed so a later matching case does not zero the
            // amounts it has already accumulated.
            processedActIds.Add(Identifiers.IdValue.ToGuid(MedicalActIdField.Get(medicalAct)));
          }

          // The totals entity is created only when the case has services and the act has none yet.
          // The per-service loops below dereference it, and they run only when services exist.
          if (CollectionCounter.Count(CaseServices.Get(actCase)) > 0 && MedicalActTotals.Get(medicalAct) == null)
          {
            MedicalActTotal total = (MedicalActTotal)medicalAct.Partition.NewEntity("IDES.MEDICAL_ACT_SUM", true);
            ((Amounts.MoneyValue)total.Record.GetValue("ActSum")).Value = decimal.Zero;
            total.Record.GetValue("ItemsCount").Value = 0;
            MedicalActTotalWriter.Set(medicalAct, total);

          }
          if (actType == 0)
          {
            if (!ValueChecks.IsNull(CaseExpertiseFlags.GetMee(actCase)) && BoolConverter.ToBoolean(CaseExpertiseFlags.GetMee(actCase)))
            {
              // The case is linked to the act, the act's count grows by one, and the case's MeeSum
              // is added to the act's sum.
              VCLib.Entities.EntityGraph.SetReference(actCase, "MedicalActMEE", medicalAct);
              var countField = MedicalActCountField.Get(medicalAct);
              int count = IntAttributeReader.Read(countField);
              countField.Value = count + 1;
              ClaimEntity sumField = MedicalActSumField.Get(medicalAct);
              sumField.Value = sumField.Value + ((decimal)EntityValues.Get(actCase, MedicalActCase.MeeSum));
              // Each service adds its own MeeSum to the totals' ActSum and one to ItemsCount.
              // Example: a case with three services of 10 each raises ActSum by 30 and ItemsCount
              // by 3, while the act's own count rises by only 1.
              foreach (MedicalActService service in CaseServices.Get(actCase))
              {
                ClaimEntity totalSumField = (Amounts.MoneyValue)MedicalActTotals.Get(medicalAct).Record.GetValue("ActSum");
                totalSumField.Value = totalSumField.Value + ((decimal)EntityValues.Get(service, MedicalActService.MeeSum));
                var totalCountField = MedicalActTotals.Get(medicalAct).Record.GetValue("ItemsCount");
                count = IntAttributeReader.Read(totalCountField);
                totalCountField.Value = count + 1;

              }
            }
            else
            {
              if (CaseActReader.GetMeeAct(actCase) != null)
                CaseActWriter.SetMeeAct(actCase, null);
            }
          }
          else if (actType == 1)
          {
            if (!ValueChecks.IsNull(CaseExpertiseFlags.GetEkmp(actCase)) && BoolConverter.ToBoolean(CaseExpertiseFlags.GetEkmp(actCase)))
            {
              // This mirrors the type 0 branch using the EKMP link and EkmpSum values for both the
              // case and its services.
              VCLib.Entities.EntityGraph.SetReference(actCase, "MedicalActEKMP", medicalAct);
              var countField = MedicalActCountField.Get(medicalAct);
              int count = IntAttributeReader.Read(countField);
              countField.Value = count + 1;
              ClaimEntity sumField = MedicalActSumField.Get(medicalAct);
              sumField.Value = sumField.Value + ((decimal)EntityValues.Get(actCase, MedicalActCase.EkmpSum));
              foreach (MedicalActService service in CaseServices.Get(actCase))
              {
                ClaimEntity totalSumField = (Amounts.MoneyValue)MedicalActTotals.Get(medicalAct).Record.GetValue("ActSum");
                totalSumField.Value = totalSumField.Value + ((decimal)EntityValues.Get(service, MedicalActService.EkmpSum));
                var totalCountField = MedicalActTotals.Get(medicalAct).Record.GetValue("ItemsCount");
                count = IntAttributeReader.Read(totalCountField);
                totalCountField.Value = count + 1;


              }
            }
            else
            {
              if (CaseActReader.GetEkmpAct(actCase) != null)
                CaseActWriter.SetEkmpAct(actCase, null);
            }
          }
        }
        // The request graph is saved once, after every case has been processed. Any exception
        // thrown earlier in Execute skips this save.
        VCLib.Entities.EntityGraph.SaveChanges(request);
      }
    }
  }
}
