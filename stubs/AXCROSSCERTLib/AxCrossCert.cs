// Stand-in for AXCROSSCERTLib (CrossCert certificate-signing ActiveX): signs with a certificate of the user's own store
// (CurrentUser\My, one with a private key) through the framework's CMS classes. With no such certificate nothing is
// selected and nothing is signed; a signature verifies only when it is intact.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace AXCROSSCERTLib
{
    public class AxCrossCert
    {
        private X509Certificate2 mCert;

        /// <summary>DN of the user's signing certificate; empty when there is none.</summary>
        public string GetUserDn()
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            try
            {
                foreach (X509Certificate2 cert in store.Certificates)
                    if (cert.HasPrivateKey && DateTime.Now <= cert.NotAfter) { mCert = cert; return cert.Subject; }
            }
            finally { store.Close(); }
            return string.Empty;
        }

        /// <summary>The selected certificate as PEM when its DN is pDn, else empty.</summary>
        public string CC_get_cert_local(string pDn)
        {
            if (mCert == null || mCert.Subject != pDn) return string.Empty;
            return "-----BEGIN CERTIFICATE-----\n" + Convert.ToBase64String(mCert.RawData, Base64FormattingOptions.InsertLineBreaks) + "\n-----END CERTIFICATE-----\n";
        }

        public string SignData(string pSource, string pHashAlgo, string pPassword)
        {
            return Sign(Encoding.UTF8.GetBytes(pSource), pHashAlgo);
        }

        public string SignFile(string pFilePath, string pHashAlgo, string pPassword)
        {
            return Sign(File.ReadAllBytes(pFilePath), pHashAlgo);
        }

        /// <summary>The signed text when the signature is intact, else empty.</summary>
        public string VerifySignData(string pSignData, string pHashAlgo)
        {
            try
            {
                SignedCms cms = new SignedCms();
                cms.Decode(Convert.FromBase64String(pSignData));
                cms.CheckSignature(true);
                return Encoding.UTF8.GetString(cms.ContentInfo.Content);
            }
            catch (Exception) { return string.Empty; }
        }

        /// <summary>Hex digest of the file.</summary>
        public string GetHashFile(string pFilePath, string pHashAlgo)
        {
            using (HashAlgorithm hash = HashAlgorithm.Create(pHashAlgo.Replace("-", "")))
            using (Stream file = File.OpenRead(pFilePath))
                return BitConverter.ToString(hash.ComputeHash(file)).Replace("-", "");
        }

        private string Sign(byte[] pData, string pHashAlgo)
        {
            if (mCert == null) return string.Empty;
            SignedCms cms = new SignedCms(new ContentInfo(pData));
            CmsSigner signer = new CmsSigner(mCert) { DigestAlgorithm = Oid.FromFriendlyName(pHashAlgo.Replace("-", ""), OidGroup.HashAlgorithm) };
            cms.ComputeSignature(signer);
            return Convert.ToBase64String(cms.Encode());
        }
    }
}
