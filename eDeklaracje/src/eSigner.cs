using System;
using eDeklaracje.Xades;

namespace eDeklaracje
{
    /// <summary>
    /// Signs a declaration file in the XAdES format through the native EC2Xades library; the user
    /// picks the certificate while Sign runs.
    /// </summary>
    public class eSigner
    {
        /// <summary>
        /// Default mode of the library calls: the data argument is a file name and the signature
        /// encloses the signed document.
        /// </summary>
        private const short MODE_DEFAULT = 0;

        private string base64Signed = string.Empty;

        /// <summary>
        /// The signed document, Base64 encoded; empty until Sign succeeds.
        /// </summary>
        public string Base64Signed => base64Signed;

        /// <summary>
        /// Signs the file at filePath, referenced in the signature by referenceUri. Returns false
        /// when the signing was cancelled or refused; a file the library cannot load throws with
        /// the library's error description.
        /// </summary>
        public bool Sign(string referenceUri, string filePath)
        {
            base64Signed = string.Empty;
            EC2Xades xades = new EC2Xades();
            try
            {
                if (!xades.SetFileToSign(MODE_DEFAULT, referenceUri, filePath))
                    throw new Exception(xades.GetErrorDescription());

                if (!xades.Sign(MODE_DEFAULT))
                    return false;

                base64Signed = xades.GetBase64Signed();
                return !string.IsNullOrEmpty(base64Signed);
            }
            finally
            {
                xades.Close();
            }
        }
    }
}
