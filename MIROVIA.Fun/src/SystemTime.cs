/*
 * Managed copy of the Win32 SYSTEMTIME structure. Sequential layout keeps the eight ushort fields
 * in this order, matching the native structure when marshalled.
 */
using System.Runtime.InteropServices;

namespace MIROVIA.Fun
{
    /// <summary>
    /// Win32 SYSTEMTIME，供 PelraRiaTime 的 GetLocalTime/SetLocalTime 使用
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SystemTime
    {
        public ushort Year;
        public ushort Month;
        public ushort DayOfWeek;
        public ushort Day;
        public ushort Hour;
        public ushort Minute;
        public ushort Second;
        public ushort Miliseconds;
    }
}
