using System;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.Security.Cryptography.X509Certificates;

namespace IDES.Server.Services
{
   /// <summary>
   /// Provides an extensible validation mechanism for X509 certificates.
   /// </summary>
   public abstract class CtlValidator : X509CertificateValidator
   {
      /// <summary>
      /// Providers the thumbprints.
      /// </summary>
      protected abstract String[] GetTrustedThumbprints();

      /// <summary>
      /// Enables derived classes to validate certificates in an extensible manner.
      /// </summary>
      /// <param name="certificate">Certificate to verify.</param>
      public override void Validate(X509Certificate2 certificate)
      {
         //validate chain

         X509Chain chain = new X509Chain();
         SetValidationSettings(chain);

         // Chain building follows the policy set in SetValidationSettings; any build failure
         // rejects the certificate before trust is looked at.
         if (!chain.Build(certificate)) {
            throw new SecurityTokenValidationException("Client certificate is not valid");
         }

         //validate trust

         if (!IsTrusted(chain, GetTrustedThumbprints())) {
            throw new SecurityTokenValidationException("Client certificate is not trusted");
         }
      }

      /// <summary>
      /// Sets the validation settings.
      /// </summary>
      /// <param name="chain">The chain.</param>
      protected virtual void SetValidationSettings(X509Chain chain)
      {
      }

      /// <summary>
      /// Provider validation mode.
      /// </summary>
      protected virtual ValidationMode ValidationMode => ValidationMode.Issuer;

      /// <summary>
      /// Determines whether the specified chain is trusted.
      /// </summary>
      /// <param name="chain">The chain.</param>
      /// <param name="trustedThumbprints">The trusted thumbprints.</param>
      /// <returns><c>true</c> if the specified chain is trusted; otherwise, <c>false</c>.</returns>
      protected virtual Boolean IsTrusted(X509Chain chain, String[] trustedThumbprints)
      {
         // n counts chain elements so that the first one, the end certificate, can be skipped in
         // issuer mode.
         int n = 0;

         if (ValidationMode == ValidationMode.EndCertificate) {
            // ChainElements[0] is the end certificate, so in this mode only the client's own
            // thumbprint decides trust.
            return CheckThumbprint(chain.ChainElements[0].Certificate, trustedThumbprints);
         }

         // Any intermediate or root in the built chain matching a trusted thumbprint is enough;
         // for a chain of three, elements two and three are checked.
         foreach(X509ChainElement element in chain.ChainElements) {
            ++n;

            // Skip end certificate
            if (n == 1) {
               continue;
            }

            if (CheckThumbprint(element.Certificate, trustedThumbprints)) {
               return true;
            }
         }

         return false;
      }

      /// <summary>
      /// Checks the thumbprint.
      /// </summary>
      /// <param name="certificate">The certificate.</param>
      /// <param name="trustedThumbprints">The trusted thumbprints.</param>
      /// <returns>True, if thumbprint is trusted.</returns>
      private Boolean CheckThumbprint(X509Certificate2 certificate, String[] trustedThumbprints)
      {
         foreach(String trustedThumbprint in trustedThumbprints) {
            // X509Certificate2.Thumbprint is upper-case hex without separators; ignoring case also
            // admits lower-case list entries.
            if (certificate.Thumbprint.Equals(trustedThumbprint, StringComparison.OrdinalIgnoreCase)) {
               return true;
            }
         }

         return false;
      }

      /// <summary>
      /// Dumps the diagnostics.
      /// </summary>
      /// <param name="chain">The chain.</param>
      /// <param name="certificate">The certificate.</param>
      protected void DumpDiagnostics(X509Chain chain, X509Certificate2 certificate)
      {
         DiagHelper.DiagFormatter("Subject: {0}", certificate.Subject);
         DiagHelper.DiagFormatter("Issuer : {0}", certificate.Issuer);

         // The number of status entries is logged first so that an empty status list is still
         // visible in the output.
         DiagHelper.DiagFormatter("Status: {0}", chain.ChainStatus.Length);

         foreach(X509ChainStatus status in chain.ChainStatus) {
            DiagHelper.DiagFormatter("{0} \\ {1}", status.Status, status.StatusInformation);
         }

         foreach(X509ChainElement element in chain.ChainElements) {
            DiagHelper.DiagThumbprint(element.Certificate.Thumbprint);
         }
      }
   }
}
