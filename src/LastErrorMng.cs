/*
 * Holds the last error code and message in static fields shared by the whole program. SetWin32
 * fills both from the Win32 error saved by the latest P/Invoke call. Set and SetMessage each
 * change one field, and GetCode and GetMessage read them back.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace ReplyCallLR
{
    public static class LastErrorMng
    {
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern bool Beep(uint dwFreq, uint dwDuration);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern int FormatMessage(
                                    int dwFlags,
                                    string lpSource,
                                    int dwMessageId,
                                    int dwLanguageId,
                                    StringBuilder lpBuffer,
                                    int nSize,
                                    string[] Arguments
                                    );

        private const int FORMAT_MESSAGE_FROM_SYSTEM = 0x00001000;

        private static string _strLastError;
        private static string _strLastError_Msg;

        //set api last error code and message
        public static void SetWin32()
        {
            //error code
            int iErrCode = Marshal.GetLastWin32Error();
            // The code is "F" followed by eight upper-case hex digits; error 5, for example, gives
            // "F00000005". This must run right after the failing call, before another P/Invoke
            // replaces the saved error.
            _strLastError = "F" + iErrCode.ToString("X8");

            //error Message
            StringBuilder s1 = new StringBuilder(255);
            // Asks the system for the text of this code in the default language (0), into a buffer
            // of up to 255 characters.
            FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, null, iErrCode, 0, s1, s1.Capacity, null);
            _strLastError_Msg = s1.ToString();
        }
        //set last error code

        public static void Set(string error_code)
        {
            // Leaves the message unchanged, so GetMessage can still return the text of an earlier
            // error.
            _strLastError = error_code;
        }

        //get last error code
        public static string GetCode()
        {
            return _strLastError;
        }

        //get last error message
        public static string GetMessage()
        {
            return _strLastError_Msg;
        }

        //set last error message
        public static void SetMessage(string Message)
        {
            _strLastError_Msg = Message;
        }
    }
}
