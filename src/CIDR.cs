/*
 * Wraps a native Unicode library for registering a callback, saving and playing per line, and
 * reading an info text block. CIDR_GetInfo parses that block and returns false on any failure.
 */
using System.Runtime.InteropServices;
using System;

public static class CIDR
{
    /// <summary>
    /// The native side receives a function pointer, so the caller must keep the delegate referenced
    /// while registered or the GC may collect it.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
    public delegate void Callback(int line, [MarshalAs(UnmanagedType.LPWStr)] String msg);

    [DllImport("POS_CIDR.dll", CharSet = CharSet.Unicode)]
    public static extern int CIDR_RegisterEvent(MulticastDelegate funcPtr, int mask);

    [DllImport("POS_CIDR.dll", CharSet = CharSet.Unicode)]
    public static extern int CIDR_SaveLine(int line, [MarshalAs(UnmanagedType.LPWStr)] String fileName, [MarshalAs(UnmanagedType.LPWStr)] String param);

    [DllImport("POS_CIDR.dll", CharSet = CharSet.Unicode)]
    public static extern int CIDR_PlayLine(int line);

    [DllImport("POS_CIDR.dll", CharSet = CharSet.Unicode)]
    private static extern IntPtr CIDR_Info();
    public static string CIDR_InfoStr()
    {
        String mesString = "";
        try
        {
            // Any exception leaves the empty string.
            mesString = Marshal.PtrToStringUni(CIDR_Info());
        }
        catch { }
        return mesString;
    }
    public static bool CIDR_GetInfo(out String dll_info, out int lines)
    {
        lines = 0;
        dll_info = "";
        try
        {
            var x = CIDR_InfoStr().Split(new string[] { "\r\n" }, StringSplitOptions.None);
            // Needs four or more CRLF-separated lines; a third line "Lines: 4" yields 4, while
            // values beyond Int16 range throw and give false.
            if (x.Length>3 && x[0].Contains("POS") && x[2].Contains(":"))
            {
                dll_info = x[0];
                int k = x[2].IndexOf(":");
                lines = Convert.ToInt16(x[2].Substring(k + 1).Trim());
                return true;
            }
        }
        catch
        {
        }
        return false;
    }
}
