// Stands in for the NSOCR engine's error codes (Interop.NSOCRLib): results from 0x70000000 up.
namespace NSOCRLib
{
    internal static class ErrorCodes
    {
        public const int OK = 0;
        public const int ERROR_FIRST = 0x70000000;
        public const int ERROR_INVALID_HANDLE = ERROR_FIRST + 1;
        public const int ERROR_INVALID_PARAMETER = ERROR_FIRST + 2;
        public const int ERROR_FILE = ERROR_FIRST + 3;
        public const int ERROR_NO_IMAGE = ERROR_FIRST + 4;
        public const int ERROR_OCR = ERROR_FIRST + 5;
        public const int ERROR_NO_SCANNER = ERROR_FIRST + 6;
    }
}
