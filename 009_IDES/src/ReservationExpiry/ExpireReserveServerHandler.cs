/*
 * Queries direction entities whose expiry date has passed: Execute checks the process context name
 * and, on a match, ExpireDirections builds a filtered request and runs it through a direction
 * query.
 */
using Entities = IDES.Entities;
using Common = VCLib.Common;
using Expressions = VCLib.Expressions;
using Data = System.Data;
using Collections = System.Collections;
using Linq = System.Linq;
using Processes = VCLib.SDProcessing;
using Serialization = System.Xml.Serialization;
using System;
using System.Dynamic;
using System.Security.Cryptography;
using System.Xml;
using System.Xml.Serialization;
using Tools = VCLib.Tools;

namespace ReservationExpiry
{
   internal class ExpireReserveServerHandler : Processing.ProcessHandlerBase
   {
      
      #region Private Methods for ExpireReserveServerHandler


		private void ExpireDirections (VCLib.Common.Process proc, VCLib.Common.ProcessOutput output)
		{
			ExpireRequest request = new ExpireRequest ();

			// Restricts the request to entities of the IDES.DIRECTION type, the same type name the
			// query below is built with.
			request.Add (new FieldFilter (FilterField.EntityType, new EntityReference ("IDES.DIRECTION", null, null)));
			// Compares against midnight of today's local date, so only expiry dates before today
			// match and an expiry at today's midnight does not.
			request.Add (new CompareFilter (FilterField.ExpiryDate, new FilterValue (DateTime.Now.Date), FilterOperator.LessThan));

			foreach (DirectionItem direction in new DirectionQuery ("IDES.DIRECTION", request).Execute ())
			{
			}
      }
		
		#endregion
		
		
      #region ExpireReserveServerHandler Overrides

		    


      public override void Execute(VCLib.Common.Process proc, VCLib.Common.ProcessOutput output)
      {
         // The string comparison is exact and case-sensitive; any other context name does nothing,
         // leaving output untouched.
         if (proc.Context.Name == "ExpireReserveServerOperation") ExpireDirections(proc, output);
      }
        
      
      #endregion
   }
}
