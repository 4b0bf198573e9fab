using System.Collections;
using System.Collections.Generic;
using System.Data;
using System;
using System.Linq;

namespace MedicalRequestProcesses
{
  class MedicalRequestCreator  : ProcessHandlerBase
  {
    public override void Execute( VCLib.Common.Process process, VCLib.Common.ProcessOutput output ) {
      // The handler acts only on this process name and only when its context is a RequestPackage;
      // any other process passes through untouched.
      if( string.Equals(ServiceLocator.ProcessNames.GetName( process ), "CreateMedicalRequestsProcess") && ServiceLocator.ProcessContexts.GetContext( process ) is RequestPackage ) {
        RequestPackage package = ( RequestPackage )ServiceLocator.ProcessContexts.GetContext( process );
        System.Collections.Generic.SortedList<string, MedicalRequest> requestsByLpu = new System.Collections.Generic.SortedList<string, MedicalRequest>( );
        System.Collections.Generic.SortedList<string, MedicalRequestItem> itemsByCase = new System.Collections.Generic.SortedList<string, MedicalRequestItem>( );
        System.Collections.Generic.List<System.Guid> usedRequestIds = new System.Collections.Generic.List<System.Guid>( );
        System.Collections.Generic.List<System.Guid> usedCaseIds = new System.Collections.Generic.List<System.Guid>( );
        AttributeCollector collector = ( AttributeCollector )ServiceLocator.ModelContext.CreateCollector( );
        // These paths preload the Schet provider, year and month, the existing items with their
        // cases, and the request state, which the loops below read.
        collector.Add(ServiceLocator.AttributePaths.Create( new AttributeKey[] {
          RequestPackage.ExpertiseCasesKey,
          ExpertiseCase.SchetKey,
          SchetEntity.LpuLinkKey,
          LpuLink.LpuKey
        } ));
        collector.Add(ServiceLocator.AttributePaths.Create( new AttributeKey[] {
          RequestPackage.ExpertiseCasesKey,
          ExpertiseCase.SchetKey,
          SchetEntity.YearKey
        } ));
        collector.Add(ServiceLocator.AttributePaths.Create( new AttributeKey[] {
          RequestPackage.ExpertiseCasesKey,
          ExpertiseCase.SchetKey,
          SchetEntity.MonthKey
        } ));
        collector.Add(ServiceLocator.AttributePaths.Create( new AttributeKey[] {
          RequestPackage.MedicalRequestsKey,
          MedicalRequest.ItemsKey,
          MedicalRequestItem.ExpertiseCaseKey
        } ));
        collector.Add(ServiceLocator.AttributePaths.Create( new AttributeKey[] {
          RequestPackage.MedicalRequestsKey,
          ProcessFlags.StateKey
        } ));
        ServiceLocator.RequestRepository.Load( package, collector );
        // The package loads with ReadUncommitted, so it can see rows from transactions that have
        // not committed.
        ServiceLocator.TransactionManager.Load( package, true, true, System.Data.IsolationLevel.ReadUncommitted );

        System.Collections.Generic.IEnumerator<AddressElement> existingRequests = ServiceLocator.EnumeratorFactory.GetEnumerator( ServiceLocator.PackageLinks.GetMedicalRequests( package ) );
        try {
          while( existingRequests.MoveNext() ) {
            MedicalRequest request = ( MedicalRequest )( object )existingRequests.Current;
            // Only the first request found per provider is kept; any other request for the same
            // provider gets no new cases and is deleted at 145.
            if( !requestsByLpu.ContainsKey( string.Format("{0}", ServiceLocator.EntityIds.GetId( ServiceLocator.MedicalRequestLinks.GetLpu( request ) )) ) ) {
              requestsByLpu.Add( string.Format("{0}", ServiceLocator.EntityIds.GetId( ServiceLocator.MedicalRequestLinks.GetLpu( request ) )), request );
            }
            System.Collections.Generic.IEnumerator<AddressElement> existingItems = ServiceLocator.EnumeratorFactory.GetEnumerator( ServiceLocator.MedicalRequestItemLinks.GetItems( request ) );
            try {
              while( existingItems.MoveNext() ) {
                MedicalRequestItem item = ( MedicalRequestItem )( object )existingItems.Current;
                // Items are keyed by case id, so a case already linked to any request keeps that
                // item even if its provider now maps to a different request.
                if( !itemsByCase.ContainsKey( string.Format("{0}", ServiceLocator.EntityIds.GetId( ServiceLocator.RequestItemLinks.GetExpertiseCase( item ) )) ) ) {
                  itemsByCase.Add( string.Format("{0}", ServiceLocator.EntityIds.GetId( ServiceLocator.RequestItemLinks.GetExpertiseCase( item ) )), item );
                }
              }
            } finally {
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

        System.Collections.Generic.IEnumerator<AddressElement> cases = ServiceLocator.EnumeratorFactory.GetEnumerator( ServiceLocator.PackageLinks.GetExpertiseCases( package ) );
        try {
          while( cases.MoveNext() ) {
            ExpertiseCase expertiseCase = ( ExpertiseCase )( object )cases.Current;
            MedicalRequest request;
            SchetEntity schet = ServiceLocator.ExpertiseCaseLinks.GetSchet( expertiseCase );
            // The period covers the whole Schet month. For year 2024 and month 2 the start is
            // 2024-02-01 and the end is 2024-02-29. A month outside 1..12 makes the DateTime
            // constructor throw.
            System.DateTime periodStart = new System.DateTime( ServiceLocator.YearConverter.ToInt( ServiceLocator.SchetYearReader.GetYear( ServiceLocator.ExpertiseCaseLinks.GetSchet( expertiseCase ) ) ), ServiceLocator.MonthConverter.ToInt( ServiceLocator.SchetMonthReader.GetMonth( ServiceLocator.ExpertiseCaseLinks.GetSchet( expertiseCase ) ) ), 1 );
            System.DateTime periodEnd = new System.DateTime( ServiceLocator.YearConverter.ToInt( ServiceLocator.SchetYearReader.GetYear( ServiceLocator.ExpertiseCaseLinks.GetSchet( expertiseCase ) ) ), ServiceLocator.MonthConverter.ToInt( ServiceLocator.SchetMonthReader.GetMonth( ServiceLocator.ExpertiseCaseLinks.GetSchet( expertiseCase ) ) ), DateTime.DaysInMonth(ServiceLocator.YearConverter.ToInt( ServiceLocator.SchetYearReader.GetYear( ServiceLocator.ExpertiseCaseLinks.GetSchet( expertiseCase ) ) ), ServiceLocator.MonthConverter.ToInt( ServiceLocator.SchetMonthReader.GetMonth( ServiceLocator.ExpertiseCaseLinks.GetSchet( expertiseCase ) ) )) );
            // Cases are grouped by care provider: the key is the provider of the case's Schet,
            // formatted as a string so it matches the keys built from existing requests.
            if( !requestsByLpu.TryGetValue( string.Format("{0}", ServiceLocator.LpuKeys.GetKey( ServiceLocator.LpuLinkValues.GetLpu( ServiceLocator.SchetLinks.GetLpuLink( schet ) ) )), out request ) ) {
              request = ( MedicalRequest )ServiceLocator.CollectionItems.AddNew( ServiceLocator.PackageLinks.GetMedicalRequests( package ) );
              // The provider link is copied, not shared, so the request does not hold the Schet's
              // own link object.
              ServiceLocator.MedicalRequestLpuSetter.SetLpu( request, ( LpuLink )ServiceLocator.EntityCopier.Copy( ServiceLocator.SchetLinks.GetLpuLink( schet ), null ) );
              // The creation date is set only for new requests and is day precision, with no time
              // part.
              ServiceLocator.DateFields.SetValue( ServiceLocator.MedicalRequestDates.GetCreateDate( request ), DateTime.Now.Date );
              ServiceLocator.DateFields.SetValue( ServiceLocator.MedicalRequestDates.GetPeriodStart( request ), periodStart );
              ServiceLocator.DateFields.SetValue( ServiceLocator.MedicalRequestDates.GetPeriodEnd( request ), periodEnd );
              ServiceLocator.ReferenceFields.SetValue( ServiceLocator.MedicalRequestTypes.GetTypeField( request ), ServiceLocator.ReferenceLookup.Find( "IDES.MEDICAL_REQUEST", "IDES.MEDICAL_REQUEST" ) );
              ServiceLocator.MedicalRequestOwners.SetOwner( request, ServiceLocator.SessionInfo.GetCurrentUser( ) );
              // The new request is stored under a key built from the Lpu object itself, while
              // lookups at 86 use LpuKeys.GetKey and the load at 55 uses EntityIds.GetId. Keep all
              // three formats equal, or later cases for the same provider in this batch create
              // another request.
              requestsByLpu.Add( string.Format("{0}", ServiceLocator.LpuLinkValues.GetLpu( ServiceLocator.SchetLinks.GetLpuLink( schet ) )), request );
            }

            // A request counts as used once any case in this batch maps to it; requests left
            // unused are deleted below.
            if( !usedRequestIds.Contains( ServiceLocator.SchetImporter.GetGuid( ServiceLocator.MedicalRequestIds.GetIdField( request ) ) ) ) {
              usedRequestIds.Add( ServiceLocator.SchetImporter.GetGuid( ServiceLocator.MedicalRequestIds.GetIdField( request ) ) );
            }

            // Each request's period only ever widens: an earlier case start moves the start back,
            // and a later end moves the end forward, so the request covers every month of its
            // cases.
            if( periodStart < ServiceLocator.DateFieldValues.GetValue( ServiceLocator.MedicalRequestDates.GetPeriodStart( request ) ) ) {
              ServiceLocator.DateFields.SetValue( ServiceLocator.MedicalRequestDates.GetPeriodStart( request ), periodStart );
            }

            if( periodEnd > ServiceLocator.DateFieldValues.GetValue( ServiceLocator.MedicalRequestDates.GetPeriodEnd( request ) ) ) {
              ServiceLocator.DateFields.SetValue( ServiceLocator.MedicalRequestDates.GetPeriodEnd( request ), periodEnd );
            }

            ServiceLocator.ExpertiseCaseRequests.SetRequest( expertiseCase, request );
            MedicalRequestItem requestItem;
            if( !itemsByCase.TryGetValue( string.Format("{0}", ServiceLocator.EntityIds.GetId( expertiseCase )), out requestItem ) ) {
              requestItem = ( MedicalRequestItem )ServiceLocator.CollectionItems.AddNew( ServiceLocator.MedicalRequestItemLinks.GetItems( request ) );
              // The item points to a copy of the case, while SetRequest at 109 links the original
              // case to its request.
              ServiceLocator.RequestItemCases.SetCase( requestItem, ( ExpertiseCase )ServiceLocator.EntityCopier.Copy( expertiseCase, null ) );
            }

            // The ids of cases in this batch; any item whose case is not listed here is stale.
            if( !usedCaseIds.Contains( ServiceLocator.SchetImporter.GetGuid( ServiceLocator.ExpertiseCaseIds.GetIdField( expertiseCase ) ) ) ) {
              usedCaseIds.Add( ServiceLocator.SchetImporter.GetGuid( ServiceLocator.ExpertiseCaseIds.GetIdField( expertiseCase ) ) );
            }
          }
        } finally {
          if( cases != null ) {
            cases.Dispose();
          }
        }

        // Cleanup runs only after every case is placed, so an item or request is deleted only if
        // no case in the whole batch used it.
        System.Collections.Generic.IEnumerator<AddressElement> requestsToCheck = ServiceLocator.EnumeratorFactory.GetEnumerator( ServiceLocator.PackageLinks.GetMedicalRequests( package ) );
        try {
          while( requestsToCheck.MoveNext() ) {
            MedicalRequest request = ( MedicalRequest )( object )requestsToCheck.Current;
            System.Collections.Generic.IEnumerator<AddressElement> itemsToCheck = ServiceLocator.EnumeratorFactory.GetEnumerator( ServiceLocator.MedicalRequestItemLinks.GetItems( request ) );
            try {
              while( itemsToCheck.MoveNext() ) {
                MedicalRequestItem item = ( MedicalRequestItem )( object )itemsToCheck.Current;
                if( !usedCaseIds.Contains( ServiceLocator.SchetImporter.GetGuid( ServiceLocator.ExpertiseCaseIds.GetIdField( ServiceLocator.RequestItemLinks.GetExpertiseCase( item ) ) ) ) ) {
                  // Deletions go into the process output as commands rather than being removed
                  // from the collection, so the loop can keep walking the items safely.
                  ServiceLocator.ProcessOutput2.Append( process, ServiceLocator.DeleteCommands.Create( item ) );
                }
              }
            } finally {
              if( itemsToCheck != null ) {
                itemsToCheck.Dispose();
              }
            }

            if( !usedRequestIds.Contains( ServiceLocator.SchetImporter.GetGuid( ServiceLocator.MedicalRequestIds.GetIdField( request ) ) ) ) {
              ServiceLocator.ProcessOutput2.Append( process, ServiceLocator.DeleteCommands.Create( request ) );
            }
          }
        } finally {
          if( requestsToCheck != null ) {
            requestsToCheck.Dispose();
          }
        }

        // The commit must run before the procedure calls, so the procedure sees the saved requests
        // and items.
        ServiceLocator.CacheRegistry.Commit( package );
        // The procedure runs once per request still in the package, including any request queued
        // for deletion above.
        System.Collections.Generic.IEnumerator<AddressElement> savedRequests = ServiceLocator.EnumeratorFactory.GetEnumerator( ServiceLocator.PackageLinks.GetMedicalRequests( package ) );
        try {
          while( savedRequests.MoveNext() ) {
            MedicalRequest request = ( MedicalRequest )( object )savedRequests.Current;
            System.Collections.Hashtable parameters = new Hashtable();
            parameters["@MedicalRequest"] = ( object )ServiceLocator.SchetImporter.GetGuid( ServiceLocator.MedicalRequestIds.GetIdField( request ) );
            ServiceLocator.ProcessOutput2.Append( process, ServiceLocator.StoredProcedures2.Create( "sp_DropExpertiseRequestsItems", parameters ) );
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
