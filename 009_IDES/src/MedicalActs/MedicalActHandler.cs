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
      if (string.Equals(ProcessReader.GetName(process), "CreateMedicalActProcess") && ProcessEntityReader.GetEntity(process) is RequestEntity)
      {
        var request = (RequestEntity)ProcessEntityReader.GetEntity(process);
        // Any value other than 0 or 1 finds no main act and adds to no act; case links and totals
        // are updated only for these two types.
        int actType = (int)process["ActType"]; // 0 - МЭЭ, 1 - ЭКМП
        AttributeCollector collector = ModelContext.CreateCollector();
        collector.Add(RequestEntity.Registers);
        collector.Add(RequestEntity.Statuses);
        collector.Add(RelationChains.Create(new AttributeKey[] { RequestEntity.Owner, LinkedEntity.Organization }));
        collector.Add(RelationChains.Create(new AttributeKey[] { RequestEntity.MainActs, MainMedicalAct.Organization }));
        collector.Add(RelationChains.Create(new AttributeKey[] { RequestEntity.MainActs, MainMedicalAct.ChildActs }));
        collector.Add(RelationChains.Create(new AttributeKey[] { RequestEntity.MedicalActsColumn, MedicalAct.Organization }));
        collector.Add(RelationChains.Create(new AttributeKey[] { RequestEntity.MedicalActsColumn, MedicalAct.Cases }));
        collector.Add(RelationChains.Create(new AttributeKey[] { RequestEntity.MedicalActsColumn, MedicalAct.SchetColumn, SchetEntity.Organization }));
        collector.Add(RelationChains.Create(new AttributeKey[] { RequestEntity.MedicalActsColumn, MedicalAct.Sum }));
        collector.Add(RelationChains.Create(new AttributeKey[] { RequestEntity.MedicalActsColumn, MedicalAct.Flags, ProcessFlags.Values }));
        collector.Add(RelationChains.Create(new AttributeKey[] { RequestEntity.Cases, MedicalActCase.Patient }));
        collector.Add(RelationChains.Create(new AttributeKey[] { RequestEntity.Cases, MedicalActCase.Service }));
        collector.Add(RelationChains.Create(new AttributeKey[] { RequestEntity.Cases, MedicalActCase.MeeSum }));
        collector.Add(RelationChains.Create(new AttributeKey[] { RequestEntity.Cases, MedicalActCase.EkmpSum }));
        collector.Add(RelationChains.Create(new AttributeKey[] { RequestEntity.Cases, MedicalActCase.MeeAct }));
        collector.Add(RelationChains.Create(new AttributeKey[] { RequestEntity.Cases, MedicalActCase.EkmpAct }));
        collector.Add(RelationChains.Create(new AttributeKey[] { RequestEntity.Cases, MedicalActCase.SchetSluchKey, CaseRecord.Container, ContainerEntity.SchetKey, SchetEntity.Organization }));
        collector.Add(RelationChains.Create(new AttributeKey[] { RequestEntity.Cases, MedicalActCase.Flags, ProcessFlags.Values }));

        RequestRepository.Load(request, collector);
        // The request is reloaded with read-uncommitted isolation so the existing acts and flags
        // are read before deciding whether to reuse or create acts.
        TransactionManager.Reload(request, true, true, System.Data.IsolationLevel.ReadUncommitted);
        MainMedicalAct mainAct = null;
        foreach (MainMedicalAct existingMainAct in RequestCollections.GetMainActs(request))
        {
          if (IntConverter.ToInt32(MainActTypeField.Get(existingMainAct)) == actType)
          {
            mainAct = existingMainAct;
            // A null closed flag counts as open; one closed main act of this type blocks the whole
            // rebuild.
            if (!ValueChecks.IsNull(MainActClosedField.Get(mainAct)) && BoolConverter.ToBoolean(MainActClosedField.Get(mainAct)))
              throw ErrorFactory.Create("Переформирование акта невозможно! Существует закрытый акт.");
            // Only the first main act of the matching type is used.
            break;
          }
        }

        if (mainAct == null)
        {
          mainAct = (MainMedicalAct)CollectionItems.AddNew(RequestCollections.GetMainActs(request));
          var mainActNumber = MainActNumberField.Get(mainAct);
          // The number is drawn from a separate sequence for each act type, so economic and
          // quality main acts are numbered independently.
          int number = NumberSequence.Next("IDES.MAIN_MEDICAL_ACT", actType == 0 ? "MEE" : "EKMP");
          SchetNumberUpdater.Update(mainActNumber, number.ToString());
          IntAttributeWriter.Write(MainActTypeField.Get(mainAct), actType);
          // Period dates are copied only when set on the request; a missing start or end leaves
          // the main act's date empty.
          if (ValueChecks.IsNull(RequestPeriod.GetStart(request)) == false)
            DateAttributeWriter.Write(MainActPeriod.GetStart(mainAct), DateConverter.ToDate(RequestPeriod.GetStart(request)));
          if (ValueChecks.IsNull(RequestPeriod.GetEnd(request)) == false)
            DateAttributeWriter.Write(MainActPeriod.GetEnd(mainAct), DateConverter.ToDate(RequestPeriod.GetEnd(request)));
          // The organization is loaded by key only when the request's organization has a key,
          // otherwise the main act keeps no organization.
          if (OrganizationKey.Get(RequestOrganization.Get(request)) != null)
            MainActOrganization.Set(mainAct, (ReferenceEntity)EntityLoader.Load(OrganizationKey.Get(RequestOrganization.Get(request)), null));
        }

        List<Guid> processedActIds = new List<Guid>();
        foreach (MedicalActCase actCase in RequestCollections.GetCases(request))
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
          foreach (MedicalAct existingAct in RequestCollections.GetMedicalActs(request))
          {
            if (IntConverter.ToInt32(MedicalActTypeField.Get(existingAct)) == actType)
            {
              // An existing act is reused only when its invoice id equals the invoice of the
              // case's record container; acts of the same type for other invoices are left for
              // their own cases.
              if (SchetImporter.ToGuid(SchetDeserializer.GetId(MedicalActSchetField.Get(existingAct))).CompareTo(SchetImporter.ToGuid(SchetDeserializer.GetId(ContainerSchets.Get(RecordContainers.Get(CaseRecords.Get(actCase)))))) == 0)
              {
                medicalAct = existingAct;
                // Sum and count are zeroed only the first time an act is met in this run, so a
                // rebuild starts from zero instead of adding onto the previous totals; later cases
                // for the same act then accumulate.
                if (!processedActIds.Contains(SchetImporter.ToGuid(MedicalActIdField.Get(medicalAct))))
                {
                  DecimalAttributeWriter.Write(MedicalActSumField.Get(medicalAct), decimal.Zero);
                  CountAttributeWriter.Write(MedicalActCountField.Get(medicalAct), 0);
                  if (MedicalActTotals.Get(medicalAct) != null)
                  {
                    DecimalAttributeWriter.Write(TotalSumField.Get(MedicalActTotals.Get(medicalAct)), decimal.Zero);
                    CountAttributeWriter.Write(TotalCountField.Get(MedicalActTotals.Get(medicalAct)), 0);
                  }
                  processedActIds.Add(SchetImporter.ToGuid(MedicalActIdField.Get(medicalAct)));
                }
                // The closed check comes after the reset, but the throw aborts the process before
                // the commit, so the zeroed values are never saved.
                if (!ValueChecks.IsNull(MedicalActClosedField.Get(medicalAct)) && BoolConverter.ToBoolean(MedicalActClosedField.Get(medicalAct)))
                  throw ErrorFactory.Create("Переформирование акта невозможно! Существует закрытый акт.");
              }
            }
          }
          if (medicalAct == null)
          {
            medicalAct = (MedicalAct)CollectionItems.AddNew(RequestCollections.GetMedicalActs(request));
            IntAttributeWriter.Write(MedicalActTypeField.Get(medicalAct), actType);
            EntityStateSetter.Set(MedicalActClosedField.Get(medicalAct), false);
            CountAttributeWriter.Write(MedicalActCountField.Get(medicalAct), 0);
            DecimalAttributeWriter.Write(MedicalActSumField.Get(medicalAct), decimal.Zero);

            if (OrganizationKey.Get(RequestOrganization.Get(request)) != null)
              MedicalActOrganization.Set(medicalAct, (ReferenceEntity)EntityLoader.Load(OrganizationKey.Get(RequestOrganization.Get(request)), null));
            if (ValueChecks.IsNull(RequestPeriod.GetStart(request)) == false)
              DateAttributeWriter.Write(MedicalActPeriod.GetStart(medicalAct), DateConverter.ToDate(RequestPeriod.GetStart(request)));
            if (ValueChecks.IsNull(RequestPeriod.GetEnd(request)) == false)
              DateAttributeWriter.Write(MedicalActPeriod.GetEnd(medicalAct), DateConverter.ToDate(RequestPeriod.GetEnd(request)));
            var actNumber = MedicalActNumberField.Get(medicalAct);
            // Per-invoice acts use their own number sequence, separate from the main acts, again
            // split by act type.
            int number = NumberSequence.Next("IDES.MEDICAL_ACT", actType == 0 ? "MEE" : "EKMP");
            SchetNumberUpdater.Update(actNumber, number.ToString());
            MedicalActCreator.Set(medicalAct, SessionInfo.GetCurrent());
            MedicalActSchetWriter.Set(medicalAct, ContainerSchets.Get(RecordContainers.Get(CaseRecords.Get(actCase))));
            // A new per-invoice act is always linked to the main act, which by now was found or
            // created above.
            if (mainAct != null)
              MedicalActParent.Set(medicalAct, mainAct);
            // A new act is recorded as already reset so a later case on the same invoice does not
            // zero the count and sum it has just gained.
            processedActIds.Add(SchetImporter.ToGuid(MedicalActIdField.Get(medicalAct)));
          }

          // The totals entity is created only for a case that has services and only once per act;
          // both service loops below read it without a null check, so this step must stay ahead of
          // them.
          if (CollectionCounter.Count(CaseServices.Get(actCase)) > 0 && MedicalActTotals.Get(medicalAct) == null)
          {
            MedicalActTotal total = (MedicalActTotal)EntityFactory.Create(EntityContexts.Get(medicalAct), "IDES.MEDICAL_ACT_SUM", true);
            DecimalAttributeWriter.Write(TotalSumField.Get(total), decimal.Zero);
            CountAttributeWriter.Write(TotalCountField.Get(total), 0);
            MedicalActTotalWriter.Set(medicalAct, total);

          }
          if (actType == 0)
          {
            if (!ValueChecks.IsNull(CaseExpertiseFlags.GetMee(actCase)) && BoolConverter.ToBoolean(CaseExpertiseFlags.GetMee(actCase)))
            {
              CaseActWriter.SetMeeAct(actCase, medicalAct);
              var countField = MedicalActCountField.Get(medicalAct);
              // The case count grows by one per linked case, while the totals count grows by one
              // per service, so a case with three services adds 1 here and 3 below.
              int count = IntAttributeReader.Read(countField);
              CountAttributeWriter.Write(countField, count + 1);
              ClaimEntity sumField = MedicalActSumField.Get(medicalAct);
              // Example: an act already at 1500.00 and a case economic-review sum of 250.50
              // becomes 1750.50.
              DecimalAttributeWriter.Write(sumField, DecimalAttributeReader.Read(sumField) + ((decimal)EntityValues.Get(actCase, MedicalActCase.MeeSum)));
              foreach (MedicalActService service in CaseServices.Get(actCase))
              {
                ClaimEntity totalSumField = TotalSumField.Get(MedicalActTotals.Get(medicalAct));
                // The totals entity adds up the service-level sums, kept apart from the case-level
                // sum on the act itself.
                DecimalAttributeWriter.Write(totalSumField, DecimalAttributeReader.Read(totalSumField) + ((decimal)EntityValues.Get(service, MedicalActService.MeeSum)));
                var totalCountField = TotalCountField.Get(MedicalActTotals.Get(medicalAct));
                count = IntAttributeReader.Read(totalCountField);
                CountAttributeWriter.Write(totalCountField, count + 1);

              }
            }
            else
            {
              // Unlinks the case from its economic-review act when the flag is off.
              if (CaseActReader.GetMeeAct(actCase) != null)
                CaseActWriter.SetMeeAct(actCase, null);
            }
          }
          else if (actType == 1)
          {
            if (!ValueChecks.IsNull(CaseExpertiseFlags.GetEkmp(actCase)) && BoolConverter.ToBoolean(CaseExpertiseFlags.GetEkmp(actCase)))
            {
              CaseActWriter.SetEkmpAct(actCase, medicalAct);
              var countField = MedicalActCountField.Get(medicalAct);
              int count = IntAttributeReader.Read(countField);
              CountAttributeWriter.Write(countField, count + 1);
              ClaimEntity sumField = MedicalActSumField.Get(medicalAct);
              DecimalAttributeWriter.Write(sumField, DecimalAttributeReader.Read(sumField) + ((decimal)EntityValues.Get(actCase, MedicalActCase.EkmpSum)));
              foreach (MedicalActService service in CaseServices.Get(actCase))
              {
                ClaimEntity totalSumField = TotalSumField.Get(MedicalActTotals.Get(medicalAct));
                DecimalAttributeWriter.Write(totalSumField, DecimalAttributeReader.Read(totalSumField) + ((decimal)EntityValues.Get(service, MedicalActService.EkmpSum)));
                var totalCountField = TotalCountField.Get(MedicalActTotals.Get(medicalAct));
                count = IntAttributeReader.Read(totalCountField);
                CountAttributeWriter.Write(totalCountField, count + 1);


              }
            }
            else
            {
              if (CaseActReader.GetEkmpAct(actCase) != null)
                CaseActWriter.SetEkmpAct(actCase, null);
            }
          }
        }
        // Nothing is saved until this commit, so an exception anywhere above leaves stored acts
        // unchanged.
        SchetCommitter.Commit(request);
      }
    }
  }
}
