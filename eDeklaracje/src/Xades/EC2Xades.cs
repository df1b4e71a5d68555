/*
 * Exposes the functions of the native EC2XadesDll.dll library through one managed class, for
 * creating and checking XAdES signatures, countersignatures and certificate data. The constructor
 * asks the library for an integer handle and keeps it in a field. Each instance method passes that
 * handle as the first argument to the matching native export and returns the native result
 * unchanged, with no checks or conversions of its own. The handle is the only state the class
 * holds. Close hands the handle back to the library through EC2XadesCloseDLL.
 */
using System;
using System.Runtime.InteropServices;

namespace eDeklaracje.Xades
{
    /// <summary>
    /// Each instance carries exactly one handle, taken in its constructor, and every call made on
    /// that instance passes the same handle to the library.
    /// </summary>
    public class EC2Xades
    {

        /// <summary>
        /// Holds the handle returned by EC2XadesDLL. The constructor is the only place that assigns
        /// it.
        /// </summary>
        private int obj;
        

        /// <summary>
        /// All declarations use Cdecl, which must match how the library exports its functions,
        /// because under cdecl the caller removes the arguments from the stack. No CharSet is
        /// given, so every string argument and string result in these declarations is marshaled as
        /// ANSI text.
        /// </summary>
        [DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int EC2XadesDLL();

        /// <summary>
        /// Releases the native session for a handle. Only Close calls it.
        /// </summary>
        [DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void EC2XadesCloseDLL(int obj);

        /// <summary>
        /// Results declared as bool use the default marshaling of a 4-byte Win32 BOOL, so any
        /// nonzero value returned by the library reads as true.
        /// </summary>
        [DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool IsOpenDLL(int obj);


        ///////////////////////////////////////////////////////////////
        // podpisywanie XAdES

        [DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool SetSignatureFileDLL(int obj, short nMode, string szData);

        /// <summary>
        /// Takes the same handle, mode, reference URI and data arguments as SetFileToSignDLL and
        /// SetFileContentDLL. The mode is marshaled as a 16-bit short, so its width has to equal
        /// the native parameter.
        /// </summary>
        [DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool SetXMLToSignDLL(int obj, short nMode, string szReferenceURI, string szData);

        [DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool SetFileToSignDLL(int obj, short nMode, string szReferenceURI, string szData);

		/// <summary>
		/// Unlike the other input setters, this one takes its mode as a 32-bit int and adds an int
		/// type and an object id. Its wrapper, SetObjectToSign, exposes the int mode as well.
		/// </summary>
		[DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool SetObjectToSignDLL(int obj, int nMode, int nType, string sData, string sObjectId);

		[DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool SignDLL(int obj, short nMode);

        /// <summary>
        /// The two UInt64 arguments are marshaled as 8-byte unsigned values.
        /// </summary>
        [DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool SignExDLL(int obj, short nMode, string szPrefix1, string szPrefix2, UInt64 dwType1, UInt64 dwType2);

        /// <summary>
        /// The server, login and password strings are passed to the library as ANSI text, together
        /// with the mode and data.
        /// </summary>
        [DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool SignXadesTDLL(int obj, short nMode, string szData, string szServer, string szLogin, string szPassword);
        
        /// <summary>
        /// The marshaler builds a managed string from the character pointer that the library
        /// returns.
        /// </summary>
        [DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern string GetSignedDLL(int obj);

        [DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern string GetBase64SignedDLL(int obj);

        ///////////////////////////////////////////////////////////////
        // weryfikacja podpisu XAdES

        [DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool SetXMLToVerifyDLL(int obj, short nMode, string szURIorData);

        /// <summary>
        /// The count comes back as a 16-bit short. The signature-number arguments of
        /// VerifySignatureDLL, VerifyCertificateExDLL and GetCertificateDLL use the same type.
        /// </summary>
        [DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern short GetNumberOfSignaturesDLL(int obj);

        [DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool VerifySignatureDLL(int obj, short nNumber);

        /// <summary>
        /// The library writes nCheckCerts, and the marshaler copies it back into the caller's
        /// variable after the call. The two bool arguments are passed as 4-byte BOOL values.
        /// </summary>
        [DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool VerifyCertificateExDLL(int obj, short nNumber, string szDate, bool bInstallCRl, bool bCheckOCSP, int nLimit, out short nCheckCerts);

        [DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern string GetCertificateDLL(int obj, short nNumber);

        /////////////////////////////////////////////////////
        // b鄧ydy

        [DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern UInt32 GetErrorCodeDLL(int obj);

        /// <summary>
        /// Both this function and GetErrorCodeDLL take only the handle, so each reports what the
        /// library keeps for that handle.
        /// </summary>
        [DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern string GetErrorDescriptionDLL(int obj);

        /////////////////////////////////////////////////////
        // parametry

        [DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool SetCertificateSHA1DLL(int obj, string szCertSHA1);

        [DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool InstallCRLDLL(int obj, short nMode, string szCRL);

        /// <summary>
        /// Takes a connection string, a username and a password, all passed as ANSI strings.
        /// </summary>
        [DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool SetCertificateDatabaseDLL(int obj, string szDBConnectionString, string szDBUsername, string szDBPassword);

        [DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool LogAllOperationsDLL(int obj, string szLogFileName);

        [DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool SetFileContentDLL(int obj, short nMode, string szReferenceURI, string szData);

		/// <summary>
		/// Pairs a certificate string with an OCSP address under the given mode.
		/// </summary>
		[DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool SetOCSPAddressDLL(int obj, short nMode, string szCertificate, string szOCSPAddress);

		/////////////////////////////////////////////////////
		// XADES XL, XADES A

		[ DllImport ( "EC2XadesDll.dll" , CallingConvention = CallingConvention.Cdecl ) ]
		private static extern bool SignXadesXLDLL ( int obj , short nMode , string szData );

		/// <summary>
		/// Takes the same server, login and password arguments as SignXadesTDLL, while
		/// SignXadesXLDLL takes only a mode and data.
		/// </summary>
		[ DllImport ( "EC2XadesDll.dll" , CallingConvention = CallingConvention.Cdecl ) ]
		private static extern bool SignXadesADLL ( int obj , short nMode , string szData , string szServer , string szLogin , string szPassword );

		/////////////////////////////////////////////////////
		// CommitmentType i TS certificate i data

		[DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool SetCommitmentTypeDLL(int obj, short nMode);

		/// <summary>
		/// Returns the commitment type as a short code. GetCommitmentTypeStrDLL gives its text
		/// form.
		/// </summary>
		[DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern short GetCommitmentTypeDLL(int obj);

		[DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern string GetCommitmentTypeStrDLL(int obj);

		/// <summary>
		/// Both time-stamp getters take a short mode besides the handle and return strings.
		/// </summary>
		[DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern string GetTSCertificateDLL(int obj, short nMode);

		[DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern string GetTSDateDLL(int obj, short nMode);

		/////////////////////////////////////////////////////
		// countersigssins

		[DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern int GetCountersignedChildrenDLL(int obj, string szId);

		/// <summary>
		/// Takes a parent id and an int position, which has the same type as the count returned by
		/// GetCountersignedChildrenDLL.
		/// </summary>
		[DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern string GetCountersignedChildIdDLL(int obj, string szId, int nNumber);

		[DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern string GetCountersignedCertDLL(int obj, string szId);

		[DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern string GetCountersignedIssuerNameDLL(int obj, string szId);

		[DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern string GetCountersignedNameDLL(int obj, string szId);

		[DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern string GetCountersignedDateDLL(int obj, string szId);

		/// <summary>
		/// Takes the countersignature id together with a SHA1 string.
		/// </summary>
		[DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool SignCountersignedDLL(int obj, string szId, string szSHA1);

		[DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool VerifyCountersignedDLL(int obj, string szId);

		/// <summary>
		/// Has the same shape as VerifyCertificateExDLL, but selects the signature by string id
		/// rather than by number and adds szCert just before the out count. The argument order must
		/// match the native export exactly.
		/// </summary>
		[DllImport("EC2XadesDll.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool VerifyCountersignedCertificateDLL(
			int obj, 
			string szId ,
			string szDate,
			bool bInstallCRl,
			bool bCheckOCSP,
			int nLimit,
			string szCert,
			out short nCheckCerts
			);
        /////////////////////////////////////////////////////
        // konstruktor i destruktory

        public EC2Xades() {
            // The handle is stored exactly as the library returns it; IsOpen is the way to ask the
            // library about its state.
            obj = EC2XadesDLL();
        }

		public bool IsOpen()
		{
			// The class keeps no open flag of its own, so this answer always comes from the
			// library.
			return IsOpenDLL(obj);
		}

		public void Close()
		{
			// Passes the stored handle to EC2XadesCloseDLL and returns nothing, so the result of
			// the close is not reported.
			EC2XadesCloseDLL(obj);
		}

		/////////////////////////////////////////////////////
		// wrappery funkcji

		public bool SetSignatureFile ( short nMode , string szData )
		{
			return SetSignatureFileDLL ( obj , nMode , szData );
		}

		public bool SetXMLToSign ( short nMode , string szReferenceURI , string szData )
		{
			// The mode is a short here, unlike SetObjectToSign, which takes an int mode.
			return SetXMLToSignDLL ( obj , nMode , szReferenceURI , szData );
		}

		public bool SetFileToSign ( short nMode , string szReferenceURI , string szData )
		{
			return SetFileToSignDLL ( obj , nMode , szReferenceURI , szData );
		}
		
		public bool Sign ( short nMode )
		{
			// Signs whatever inputs the library holds for this handle and returns the native
			// success flag.
			return SignDLL ( obj , nMode );
		}

		public bool SignXadesT ( short nMode , string szData , string szServer , string szLogin , string szPassword )
		{
			return SignXadesTDLL ( obj , nMode , szData , szServer , szLogin , szPassword );
		}

		public string GetSigned ()
		{
			// Returns the string produced by the library for this handle.
			return (GetSignedDLL ( obj ));
		}

		public string GetBase64Signed ()
		{
			return ( GetBase64SignedDLL ( obj ) );
		}

		public bool SetXMLToVerify ( short nMode , string szURIorData )
		{
			// Loads the input for verification. GetNumberOfSignatures then reports how many
			// signatures were found under this handle.
			return ( SetXMLToVerifyDLL ( obj , nMode , szURIorData ) );
		}

		public short GetNumberOfSignatures ()
		{
			return GetNumberOfSignaturesDLL ( obj );
		}

		public bool VerifySignature ( short nNumber )
		{
			// The number is passed straight through as a short and is not range-checked here.
			return ( VerifySignatureDLL ( obj , nNumber ) );
		}
		
		public bool VerifyCertificateEx ( short nNumber , string szDate , bool bInstallCRl , bool bCheckOCSP , int nLimit , out short nCheckCerts )
		{
			// The out parameter is forwarded directly, so the caller receives the value written by
			// the native call.
			return ( VerifyCertificateExDLL ( obj , nNumber , szDate , bInstallCRl , bCheckOCSP , nLimit , out nCheckCerts ) );
		}

		public string GetCertificate ( short nNumber )
		{
			return ( GetCertificateDLL ( obj , nNumber ) );
		}

		public UInt32 GetErrorCode ()
		{
			// Reads the library's error code for this handle. GetErrorDescription returns the
			// matching text.
			return GetErrorCodeDLL ( obj );
		}

		public string GetErrorDescription ()
		{
			return ( GetErrorDescriptionDLL ( obj ) );
		}

		public bool SetCertificateSHA1 ( string szCertSHA1 )
		{
			return ( SetCertificateSHA1DLL ( obj , szCertSHA1 ) );
		}

		public bool InstallCRL ( short nMode , string szCRL )
		{
			return ( InstallCRLDLL ( obj , nMode , szCRL ) );
		}

		public bool SetCertificateDatabase ( string szDBConnectionString , string szDBUsername , string szDBPassword )
		{
			// Forwards the connection string and both credentials to the library unchanged.
			return ( SetCertificateDatabaseDLL ( obj , szDBConnectionString , szDBUsername , szDBPassword ) );
		}

		public bool LogAllOperations ( string szLogFileName )
		{
			return ( LogAllOperationsDLL ( obj , szLogFileName ) );
		}

		public bool SetFileContent ( short nMode , string szReferenceURI , string szData )
		{
			return ( SetFileContentDLL ( obj , nMode , szReferenceURI , szData ) );
		}

		public bool SetOCSPAddress ( short nMode , string szCertificate , string szOCSPAddress )
		{
			return ( SetOCSPAddressDLL ( obj , nMode , szCertificate , szOCSPAddress ) );
		}

		/////////////////////////////////////////////////////
		// XADES XL i A

		public bool SignXadesXL( short nMode, string szData)
		{
			// Takes no server or credentials, unlike SignXadesA and SignXadesT.
			return (SignXadesXLDLL(obj, nMode, szData));
		}

		public bool SignXadesA ( short nMode , string szData , string szServer , string szLogin , string szPassword )
		{
			// Forwards the mode, data, server, login and password in the same order as SignXadesT.
			return ( SignXadesADLL ( obj , nMode , szData , szServer , szLogin , szPassword ) );
		}

		/////////////////////////////////////////////////////
		// Commitment type

		public bool SetCommitmentType(short nMode)
		{
			// The commitment type chosen here can be read back through GetCommitmentType and
			// GetCommitmentTypeStr.
			return (SetCommitmentTypeDLL(obj, nMode));
		}

		public short GetCommitmentType()
		{
			return (GetCommitmentTypeDLL(obj));
		}

		public string GetCommitmentTypeStr()
		{
			return (GetCommitmentTypeStrDLL(obj));
		}

		/////////////////////////////////////////////////////
		// TS certificate i data

		public string GetTSCertificate(short nMode)
		{
			// The mode is forwarded unchanged, as it is in GetTSDate.
			return (GetTSCertificateDLL(obj, nMode));
		}

		public string GetTSDate(short nMode)
		{
			return (GetTSDateDLL(obj, nMode));
		}

		public bool SetObjectToSign(int nMode, int nType, string sData, string sObjectId)
		{
			// The mode stays an int all the way to the library, matching SetObjectToSignDLL.
			return (SetObjectToSignDLL(obj, nMode, nType, sData, sObjectId ));
		}

		public bool SignEx ( short nMode , string szPrefix1 , string szPrefix2 , UInt64 dwType1 , UInt64 dwType2 )
		{
			// Both 64-bit type values reach the library unchanged.
			return ( SignExDLL ( obj , nMode , szPrefix1 , szPrefix2 , dwType1 , dwType2 ) );
		}

		/////////////////////////////////////////////////////
		// countersigssins

		public int GetCountersignedChildren(string szId)
		{
			// Returns the number of child countersignatures for the given id as an int.
			return ( GetCountersignedChildrenDLL ( obj , szId ) );
		}

		public string GetCountersignedChildId(string szId, int nNumber)
		{
			// Pairs a parent id with an int position and returns the child id at that position.
			return ( GetCountersignedChildIdDLL ( obj , szId, nNumber ) );
		}

		public string GetCountersignedCert(string szId)
		{
			return ( GetCountersignedCertDLL ( obj , szId ) );
		}
		public string GetCountersignedIssuerName ( string szId )
		{
			return ( GetCountersignedIssuerNameDLL ( obj , szId ) );
		}

		public string GetCountersignedName(string szId)
		{
			return ( GetCountersignedNameDLL ( obj , szId ) );
		}

		public string GetCountersignedDate(string szId)
		{
			return ( GetCountersignedDateDLL ( obj , szId ) );
		}

		public bool SignCountersigned( string szId, string szSHA1)
		{
			// Forwards the id and the SHA1 string to SignCountersignedDLL.
			return ( SignCountersignedDLL ( obj , szId , szSHA1 ) );
		}

		public bool VerifyCountersigned( string szId)
		{
			return ( VerifyCountersignedDLL ( obj , szId ) );
		}

		public bool VerifyCountersignedCertificate(
			string szId,
			string szDate,
			bool bInstallCRl,
			bool bCheckOCSP, 
			int nLimit,
			string szCert,
			out short nCheckCerts)
		{
			// Adds the handle in front of the caller's arguments and forwards them, out count
			// included, to VerifyCountersignedCertificateDLL.
			return ( VerifyCountersignedCertificateDLL(obj, szId, szDate, bInstallCRl, bCheckOCSP, nLimit, szCert, out nCheckCerts ) );
		}
	}
}
