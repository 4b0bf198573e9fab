/*
 * Walks from a case record up to its schet and lists all records of that schet, or gives an empty
 * sequence when no schet is found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class CaseRecordChildren
    {
        /// <summary>The records (SCHET_ZAP) of the schet that the case belongs to.</summary>
        public static IEnumerable<EntityData> GetContainers(EntityData caseRecord)
        {
            // The as cast turns a missing or non-entity path result into null, which leads to the
            // empty branch instead of a throw.
            EntityData schet = EntityData.ReadPath(caseRecord, CaseRecord.SchetLink) as EntityData;
            return schet == null ? Enumerable.Empty<EntityData>() : (IEnumerable<EntityData>)((Acts.EntityCollection)schet.Record.GetValue(SchetEntity.ContainersLink.Name)).Items;
        }
    }
}
