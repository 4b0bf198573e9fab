/*
 * Decides whether a WCF call is authorized by matching a certificate thumbprint from the caller's
 * security context against the list a subclass returns. In the default Issuer mode it reads the
 * thumbprint from a claim set's issuer; in EndCertificate mode it reads the client certificate's
 * own thumbprint. The claim bytes are turned into hex text without dashes, then compared with the
 * list ignoring case.
 */
using System;
using System.IdentityModel.Claims;
using System.IdentityModel.Policy;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace IDES.Server.Services
{
   public abstract class CtlAuthorizationManager : ServiceAuthorizationManager
   {
      protected abstract String[] GetTrustedThumbprints();

      protected override bool CheckAccessCore(OperationContext operationContext)
      {
         String[] trustedThumbprints = GetTrustedThumbprints();

         String[] thumbprints;

         // Both modes produce an array, so IsTrusted can be overridden to work with several
         // candidates.
         if (ValidationMode == ValidationMode.EndCertificate)
            thumbprints = new String[] {GetEndCertificateThumbprint(operationContext)};
         else
            thumbprints = GetIssuerThumbprints(operationContext);

         return IsTrusted(thumbprints, trustedThumbprints);
      }

      /// <summary>
      /// Returns false when either array is empty.
      /// </summary>
      protected virtual bool IsTrusted(String[] thumbprints, String[] trustedThumbprints)
      {
         foreach (String thumbprint in thumbprints)
         {
            if (CheckThumbprint(thumbprint, trustedThumbprints))
               return true;
         }
         return false;
      }

      private Boolean CheckThumbprint(String thumbprint, String[] trustedThumbprints)
      {
         foreach (String trustedThumbprint in trustedThumbprints)
         {
            // Case is ignored because BitConverter gives upper-case hex and configured values may
            // be written in lower case.
            if (thumbprint.Equals(trustedThumbprint, StringComparison.OrdinalIgnoreCase))
               return true;
         }
         return false;
      }

      private String[] GetIssuerThumbprints(OperationContext operationContext)
      {
         ServiceSecurityContext ctx = operationContext.ServiceSecurityContext;

         // Only the first thumbprint claim of the first issuer that has one is returned; a
         // resource such as bytes 3E 51 becomes "3E-51" and then "3E51".
         foreach (ClaimSet issuance in ctx.AuthorizationContext.ClaimSets)
         {
            foreach (Claim claim in issuance.Issuer.FindClaims(ClaimTypes.Thumbprint, Rights.PossessProperty))
            {
               String thumbprint = BitConverter.ToString((Byte[])claim.Resource);
               thumbprint = thumbprint.Replace("-", "");
               return new String[] {thumbprint};
            }
         }
         // This exception is not caught in CheckAccessCore, so a context with no thumbprint claim
         // makes the call fail instead of being denied.
         throw new InvalidDataContractException("No thumbprint claim found");
      }

      private String GetEndCertificateThumbprint(OperationContext operationContext)
      {
         ServiceSecurityContext ctx = operationContext.ServiceSecurityContext;

         foreach (ClaimSet issuance in ctx.AuthorizationContext.ClaimSets)
         {
            foreach (Claim claim in issuance.FindClaims(ClaimTypes.Thumbprint, Rights.PossessProperty))
            {
               return BitConverter.ToString((Byte[])claim.Resource).Replace("-", "");
            }
         }
         throw new InvalidDataContractException("No thumbprint claim found");
      }

      /// <summary>
      /// Subclasses override this to switch to EndCertificate mode.
      /// </summary>
      protected virtual ValidationMode ValidationMode
      {
         get { return ValidationMode.Issuer; }
      }
   }
}
