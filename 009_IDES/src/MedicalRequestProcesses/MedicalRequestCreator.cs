/*
 * Runs only for the "CreateMedicalRequestsProcess" process when its context is a RequestPackage,
 * and links every expertise case in the package to a medical request for its LPU. It reloads the
 * package and indexes the existing requests by LPU key and their items by expertise case key. It
 * then walks the cases, reusing or creating one request per LPU and one item per case, and widens
 * each request's period to cover the case's schet month. Items whose case was not met, and
 * requests never reached, are queued for deletion in the process output. The package is then
 * saved, and one stored procedure call is queued for each request. Each pass depends on the locals
 * the one before it filled.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System;
using System.Linq;

namespace MedicalRequestProcesses
{
  /// <summary>
  /// Has no fields, so all working state lives in the locals of a single Execute call.
  /// </summary>
  class MedicalRequestCreator  : ProcessHandlerBase
  {
    /// <summary>
    /// If either the name or the context check fails, the method returns without touching the
    /// package or appending any output.
    /// </summary>
    public override void Execute( VCLib.Common.Process process, VCLib.Common.ProcessOutput output ) {
      if( string.Equals(process.Name, "CreateMedicalRequestsProcess") && ServiceLocator.ProcessContexts.GetContext( process ) is RequestPackage ) {
        RequestPackage package = ( RequestPackage )ServiceLocator.ProcessContexts.GetContext( process );
        // SortedList.Add throws on a duplicate key, so every Add below is guarded; the first
        // request seen for a key is the one kept.
        System.Collections.Generic.SortedList<string, MedicalRequest> requestsByLpu = new System.Collections.Generic.SortedList<string, MedicalRequest>( );
        System.Collections.Generic.SortedList<string, MedicalRequestItem> itemsByCase = new System.Collections.Generic.SortedList<string, MedicalRequestItem>( );
        // The two Guid lists record which requests and cases the case pass reached; the cleanup
        // pass deletes whatever is missing from them.
        System.Collections.Generic.List<System.Guid> usedRequestIds = new System.Collections.Generic.List<System.Guid>( );
        System.Collections.Generic.List<System.Guid> usedCaseIds = new System.Collections.Generic.List<System.Guid>( );
        // Registers the attribute paths this process reads: the schet LPU, year and month of each
        // case, and the state and item cases of each request.
        AttributeCollector collector = ( AttributeCollector )new __nd98599f87f6c9169782301b5.AttributeCollector();
        collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] {
          RequestPackage.ExpertiseCasesKey,
          ExpertiseCase.SchetKey,
          SchetEntity.LpuLinkKey,
          LpuLink.LpuKey
        }));
        collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] {
          RequestPackage.ExpertiseCasesKey,
          ExpertiseCase.SchetKey,
          SchetEntity.YearKey
        }));
        collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] {
          RequestPackage.ExpertiseCasesKey,
          ExpertiseCase.SchetKey,
          SchetEntity.MonthKey
        }));
        collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] {
          RequestPackage.MedicalRequestsKey,
          MedicalRequest.ItemsKey,
          MedicalRequestItem.ExpertiseCaseKey
        }));
        collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(new AttributeKey[] {
          RequestPackage.MedicalRequestsKey,
          ProcessFlags.StateKey
        }));
        package.ReadAgain();
        // The ReadUncommitted isolation level lets this load see rows that other transactions have
        // not yet committed.
        ServiceLocator.TransactionManager.Load( package, true, true, System.Data.IsolationLevel.ReadUncommitted );

        // Indexing the existing requests and items first makes a rerun reuse them instead of
        // creating duplicates.
        System.Collections.Generic.IEnumerator<AddressElement> existingRequests = ServiceLocator.EnumeratorFactory.GetEnumerator( new VCLib.Entities.LinkedCollection(package, "MedicalRequests") );
        try {
          while( existingRequests.MoveNext() ) {
            MedicalRequest request = ( MedicalRequest )( object )existingRequests.Current;
            // string.Format turns a null key into an empty string, so all requests without an Lpu
            // share one entry.
            if( !requestsByLpu.ContainsKey( string.Format("{0}", ((VCLib.Entities.EntityData)VCLib.Entities.EntityGraph.Reference(request, "Lpu"))?.Key) ) ) {
              requestsByLpu.Add( string.Format("{0}", ((VCLib.Entities.EntityData)VCLib.Entities.EntityGraph.Reference(request, "Lpu"))?.Key), request );
            }
            System.Collections.Generic.IEnumerator<AddressElement> existingItems = ServiceLocator.EnumeratorFactory.GetEnumerator( ServiceLocator.MedicalRequestItemLinks.GetItems( request ) );
            try {
              while( existingItems.MoveNext() ) {
                MedicalRequestItem item = ( MedicalRequestItem )( object )existingItems.Current;
                if( !itemsByCase.ContainsKey( string.Format("{0}", ((VCLib.Entities.EntityData)ServiceLocator.RequestItemLinks.GetExpertiseCase( item ))?.Key) ) ) {
                  itemsByCase.Add( string.Format("{0}", ((VCLib.Entities.EntityData)ServiceLocator.RequestItemLinks.GetExpertiseCase( item ))?.Key), item );
                }
              }
            } finally {
              // The finally block releases the enumerator even when a cast inside the loop throws.
              if( existingItems != null ) {
                existingItems.Dispose();
              }
            }
          }
        } finally {
          if( existingRequests != null ) {
            existingRequests.Dispose();
          }
        }

        // Main pass: every case ends up referencing a request and owning an item, in that order.
        System.Collections.Generic.IEnumerator<AddressElement> cases = ServiceLocator.EnumeratorFactory.GetEnumerator( new VCLib.Entities.LinkedCollection(package, "MedicalExpertiseSchets") );
        try {
          while( cases.MoveNext() ) {
            ExpertiseCase expertiseCase = ( ExpertiseCase )( object )cases.Current;
            MedicalRequest request;
            SchetEntity schet = ServiceLocator.ExpertiseCaseLinks.GetSchet( expertiseCase );
            // The period runs from day 1 to DaysInMonth of the schet year and month, so month 2 of
            // a leap year ends on day 29. A month outside 1 to 12, or a null year or month, makes
            // the conversion or the DateTime constructor throw.
            System.DateTime periodStart = new System.DateTime( System.Convert.ToInt32(ServiceLocator.SchetYearReader.GetYear( ServiceLocator.ExpertiseCaseLinks.GetSchet( expertiseCase ) ).Value), System.Convert.ToInt32(ServiceLocator.SchetMonthReader.GetMonth( ServiceLocator.ExpertiseCaseLinks.GetSchet( expertiseCase ) ).Value), 1 );
            System.DateTime periodEnd = new System.DateTime( System.Convert.ToInt32(ServiceLocator.SchetYearReader.GetYear( ServiceLocator.ExpertiseCaseLinks.GetSchet( expertiseCase ) ).Value), System.Convert.ToInt32(ServiceLocator.SchetMonthReader.GetMonth( ServiceLocator.ExpertiseCaseLinks.GetSchet( expertiseCase ) ).Value), DateTime.DaysInMonth(System.Convert.ToInt32(ServiceLocator.SchetYearReader.GetYear( ServiceLocator.ExpertiseCaseLinks.GetSchet( expertiseCase ) ).Value), System.Convert.ToInt32(ServiceLocator.SchetMonthReader.GetMonth( ServiceLocator.ExpertiseCaseLinks.GetSchet( expertiseCase ) ).Value)) );
            // On a miss, the new request starts with this case's period, today's date as its
            // creation date, a copied LPU link, the current user and the looked-up request type.
            // It is then indexed so that later cases for the same LPU reuse it.
            if( !requestsByLpu.TryGetValue( string.Format("{0}", ServiceLocator.LpuKeys.GetKey( ServiceLocator.SchetLinks.GetLpuLink( schet )?.Key )), out request ) ) {
              request = ( MedicalRequest )new VCLib.Entities.LinkedCollection(package, "MedicalRequests").AddNew();
              VCLib.Entities.EntityGraph.SetReference(request, "Lpu", ( LpuLink )ServiceLocator.EntityCopier.Copy( ServiceLocator.SchetLinks.GetLpuLink( schet ), null ));
              ServiceLocator.MedicalRequestDates.GetCreateDate( request ).Value = DateTime.Now.Date;
              ServiceLocator.MedicalRequestDates.GetPeriodStart( request ).Value = periodStart;
              ServiceLocator.MedicalRequestDates.GetPeriodEnd( request ).Value = periodEnd;
              request.Record.GetValue("RequestType").Value = ServiceLocator.ReferenceLookup.Find( "IDES.MEDICAL_REQUEST", "IDES.MEDICAL_REQUEST" );
              VCLib.Entities.EntityGraph.SetReference(request, "Users", ServiceLocator.SessionInfo.GetCurrentUser( ));
              requestsByLpu.Add( string.Format("{0}", ServiceLocator.SchetLinks.GetLpuLink( schet )?.Key), request );
            }

            // Marks the request as used so the cleanup pass keeps it.
            if( !usedRequestIds.Contains( Identifiers.IdValue.ToGuid(ServiceLocator.MedicalRequestIds.GetIdField( request )) ) ) {
              usedRequestIds.Add( Identifiers.IdValue.ToGuid(ServiceLocator.MedicalRequestIds.GetIdField( request )) );
            }

            // Only ever widens the period: a request starting in month 3 that meets a case from
            // month 1 moves its start to the 1st of month 1. A freshly created request compares
            // equal, so nothing changes.
            if( periodStart < ((Dates.DateValue)ServiceLocator.MedicalRequestDates.GetPeriodStart( request )).Value ) {
              ServiceLocator.MedicalRequestDates.GetPeriodStart( request ).Value = periodStart;
            }

            if( periodEnd > ((Dates.DateValue)ServiceLocator.MedicalRequestDates.GetPeriodEnd( request )).Value ) {
              ServiceLocator.MedicalRequestDates.GetPeriodEnd( request ).Value = periodEnd;
            }

            // Points the case back at the chosen request, overwriting any earlier link.
            VCLib.Entities.EntityGraph.SetReference(expertiseCase, "MedicalRequest", request);
            MedicalRequestItem requestItem;
            // An item already indexed for this case key is reused; otherwise a new item is added
            // to this request, referencing a copy of the case.
            if( !itemsByCase.TryGetValue( string.Format("{0}", ((VCLib.Entities.EntityData)expertiseCase)?.Key), out requestItem ) ) {
              requestItem = ( MedicalRequestItem )ServiceLocator.MedicalRequestItemLinks.GetItems( request ).AddNew();
              VCLib.Entities.EntityGraph.SetReference(requestItem, "MedicalExpertiseSchet", ( ExpertiseCase )ServiceLocator.EntityCopier.Copy( expertiseCase, null ));
            }

            // Marks the case as used so its items survive the cleanup pass.
            if( !usedCaseIds.Contains( Identifiers.IdValue.ToGuid(ServiceLocator.ExpertiseCaseIds.GetIdField( expertiseCase )) ) ) {
              usedCaseIds.Add( Identifiers.IdValue.ToGuid(ServiceLocator.ExpertiseCaseIds.GetIdField( expertiseCase )) );
            }
          }
        } finally {
          if( cases != null ) {
            cases.Dispose();
          }
        }

        // Cleanup pass: deletions are appended to the process output rather than run here, so the
        // entities are still enumerable.
        System.Collections.Generic.IEnumerator<AddressElement> requestsToCheck = ServiceLocator.EnumeratorFactory.GetEnumerator( new VCLib.Entities.LinkedCollection(package, "MedicalRequests") );
        try {
          while( requestsToCheck.MoveNext() ) {
            MedicalRequest request = ( MedicalRequest )( object )requestsToCheck.Current;
            System.Collections.Generic.IEnumerator<AddressElement> itemsToCheck = ServiceLocator.EnumeratorFactory.GetEnumerator( ServiceLocator.MedicalRequestItemLinks.GetItems( request ) );
            try {
              while( itemsToCheck.MoveNext() ) {
                MedicalRequestItem item = ( MedicalRequestItem )( object )itemsToCheck.Current;
                // An item is dropped when the case it references was not in this package's case
                // collection during the main pass.
                if( !usedCaseIds.Contains( Identifiers.IdValue.ToGuid(ServiceLocator.ExpertiseCaseIds.GetIdField( ServiceLocator.RequestItemLinks.GetExpertiseCase( item ) )) ) ) {
                  ServiceLocator.ProcessOutput2.Append( process, VCLib.Common.KernelProcesses.Delete(item) );
                }
              }
            } finally {
              if( itemsToCheck != null ) {
                itemsToCheck.Dispose();
              }
            }

            // A request is dropped when no case in the main pass resolved to it.
            if( !usedRequestIds.Contains( Identifiers.IdValue.ToGuid(ServiceLocator.MedicalRequestIds.GetIdField( request )) ) ) {
              ServiceLocator.ProcessOutput2.Append( process, VCLib.Common.KernelProcesses.Delete(request) );
            }
          }
        } finally {
          if( requestsToCheck != null ) {
            requestsToCheck.Dispose();
          }
        }

        // Saving here persists the new requests, items, references and dates before the stored
        // procedure calls are queued.
        VCLib.Entities.EntityGraph.SaveChanges(package);
        System.Collections.Generic.IEnumerator<AddressElement> savedRequests = ServiceLocator.EnumeratorFactory.GetEnumerator( new VCLib.Entities.LinkedCollection(package, "MedicalRequests") );
        try {
          while( savedRequests.MoveNext() ) {
            MedicalRequest request = ( MedicalRequest )( object )savedRequests.Current;
            System.Collections.Hashtable parameters = new Hashtable();
            // The request's Guid is passed as the @MedicalRequest parameter, one call per request
            // the enumerator yields.
            parameters["@MedicalRequest"] = ( object )Identifiers.IdValue.ToGuid(ServiceLocator.MedicalRequestIds.GetIdField( request ));
            ServiceLocator.ProcessOutput2.Append( process, VCLib.Server.StoredProcedure.Create("sp_DropExpertiseRequestsItems", parameters) );
          }
        } finally {
          if( savedRequests != null ) {
            savedRequests.Dispose();
          }
        }
      }
    }
  }
}
