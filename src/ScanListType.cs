/*
 * ScanListType holds single-byte and short fields, a preallocated 10-byte name, and a list of
 * two-byte sub-entries. That list starts empty with capacity 16 and can grow beyond 16.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace GarbeTia
{
    /* ScanList 250个sub-element  64bytes */
    public class ScanListSubInfoType
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] param;
    }

    /* ScanList 50bytes*/
    public class ScanListType
    {
        public byte param1 = 0;
        public byte param2 = 0;

        public byte[] name = new byte[10];
        public short param3 = 0;
        public byte param4 = 0;

        public List<ScanListSubInfoType> param5 = new List<ScanListSubInfoType>(16);
    }
}
