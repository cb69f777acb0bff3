/*
 * Declares P/Invoke bindings to the native HDeviceSeekerX.dll, all using the cdecl convention.
 * They cover an Init and Deinit pair, a timed Search, a GetCounts query, and per-entry getters
 * selected by an Int32 id. The text getters copy ANSI strings into a StringBuilder the caller
 * supplies and report success as a bool. The Value, Port and DHCP getters return integers
 * directly. The class holds no managed state of its own.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace SelbeTro
{
    public static class HDeviceSeekerX
    {
        /// <summary>
        /// Cdecl must match how the native exports were built; a mismatch leaves the stack
        /// unbalanced when the call returns.
        /// </summary>
        [DllImport("HDeviceSeekerX.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void HOEM_Seeker_Init();
        [DllImport("HDeviceSeekerX.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void HOEM_Seeker_Deinit();
        
        /// <summary>
        /// The result is marshaled as a one-byte bool, whereas the other bool returns here use the
        /// default four-byte Win32 BOOL; iTimeOut is passed through unchanged.
        /// </summary>
        [DllImport("HDeviceSeekerX.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool HOEM_Seeker_Search(Int32 iTimeOut);

        [DllImport("HDeviceSeekerX.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 HOEM_Seeker_GetCounts();

        /// <summary>
        /// The native side writes into the StringBuilder's buffer, so callers must set its capacity
        /// beforehand to fit the text; the interop layer copies the result back after the call.
        /// </summary>
        [DllImport("HDeviceSeekerX.dll", CallingConvention = CallingConvention.Cdecl,CharSet=CharSet.Ansi)]
        public static extern bool HOEM_Seeker_GetMacString(Int32 iID, [MarshalAs(UnmanagedType.LPStr)] StringBuilder cBuf);

        [DllImport("HDeviceSeekerX.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern bool HOEM_Seeker_GetIPString(Int32 iID, [MarshalAs(UnmanagedType.LPStr)] StringBuilder cBuf);

        [DllImport("HDeviceSeekerX.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt64 HOEM_Seeker_GetIPValue(Int32 iID);

        [DllImport("HDeviceSeekerX.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 HOEM_Seeker_GetPort(Int32 iID);

        [DllImport("HDeviceSeekerX.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern bool HOEM_Seeker_GetGateWayString(Int32 iID, [MarshalAs(UnmanagedType.LPStr)] StringBuilder cBuf);

        [DllImport("HDeviceSeekerX.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt64 HOEM_Seeker_GetGateWayValue(Int32 iID);

        [DllImport("HDeviceSeekerX.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern bool HOEM_Seeker_GetNetMaskString(Int32 iID, [MarshalAs(UnmanagedType.LPStr)] StringBuilder cBuf);

        [DllImport("HDeviceSeekerX.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt64 HOEM_Seeker_GetNetMaskValue(Int32 iID);

        [DllImport("HDeviceSeekerX.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern bool HOEM_Seeker_GetName(Int32 iID, [MarshalAs(UnmanagedType.LPStr)] StringBuilder cBuf);

        /// <summary>
        /// Unlike the other integer getters, this one returns a signed 64-bit value.
        /// </summary>
        [DllImport("HDeviceSeekerX.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern System.Int64 HOEM_Seeker_GetDHCP(Int32 iID);
        
        [DllImport("HDeviceSeekerX.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern bool HOEM_Seeker_GetBrand(Int32 iID, [MarshalAs(UnmanagedType.LPStr)] StringBuilder cBuf);

        [DllImport("HDeviceSeekerX.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern bool HOEM_Seeker_GetDevice(Int32 iID, [MarshalAs(UnmanagedType.LPStr)] StringBuilder cBuf);
    }
}
