/*
 * Authorizes service calls against one fixed thumbprint, compared using the inherited default
 * Issuer mode.
 */
using System.Collections.Generic;

namespace IDES.Server.Services
{
   class AuthorizationManager : CtlAuthorizationManager
   {
		protected override string[] GetTrustedThumbprints()
		{
         return new List<string>()
         {
            "3E51DDD4E92F15A13AB362A6D890FDDE2F88CA42"
         }.ToArray();
      }
   }
}
