/*
 * Packed tone tables. The first section holds 100 ten-byte five-tone IDs, 15 six-byte user tones,
 * two timing bytes and 188 filler bytes, 1280 bytes in all. After it come 50 fifteen-byte two-tone
 * entries and two more timing bytes, for 2032 bytes in total. stTwoToneArrayType covers the same
 * span as stTwoToneData but stores every code as a two-byte array.
 */
using System.Runtime.InteropServices;

namespace GarbeTia
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stTone
    {
        /// <summary>
        /// Every ByValArray here must be allocated with exactly its SizeConst length before
        /// marshalling to native memory, or the marshaller rejects the struct: 100 × 10 bytes =
        /// 1000 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
        public stFiveToneData[] FiveTone;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
        public stFiveUserToneData[] FiveUserTone;
        public byte FiveUserToneDuration;
        public byte FiveUserToneGapTime;
        /// <summary>
        /// Pads the first section to 1280 bytes (1000 + 90 + 2 + 188), so TwoTone starts at that
        /// offset; changing any earlier size shifts every later field.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 188)]
        public byte[] stToneEmptySpace;
        /// <summary>
        /// 50 entries × 15 bytes = 750 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
        public stTwoToneData[] TwoTone;
        public byte Tone_Lead_in_delay_Time;
        public byte ToneResetTime;
    }

    /// <summary>
    /// Has no explicit Pack, but every field is byte-sized, so it still marshals as 15 contiguous
    /// bytes.
    /// </summary>
    public struct stTwoToneArrayType
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] FirstRxCode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] FirstTxCode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] TwoToneFirstReserved;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] SecondRxCode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] SecondTxCode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] TwoToneSecondReserved;
        public byte FirstDuration;
        public byte ToneGapTime;
        public byte SecondDuration;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stTwoToneData
    {
        /// <summary>
        /// Rx codes are single bytes while Tx codes are two-byte arrays; all of them marshal
        /// inline, giving a 15-byte entry.
        /// </summary>
        public byte FirstRxCode0;
        public byte FirstRxCode1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] FirstTxCode0;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] FirstTxCode1;
        public byte SecondRxCode0;
        public byte SecondRxCode1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] SecondTxCode0;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] SecondTxCode1;
        public byte FirstDuration;
        public byte ToneGapTime;
        public byte SecondDuration;
    }

    /// <summary>One 5-tone ID: the tone digits (0xFF past the length), their count and the standard (255 = unused).</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stFiveToneData
    {
        /// <summary>
        /// Eight slots cap an ID at eight tone digits.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] ToneCode;
        public byte ToneTxMaxLength;
        public byte ToneType;
    }

    /// <summary>One user tone: two receive coefficients and the transmit frequency in tenths of a hertz.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct stFiveUserToneData
    {
        public byte RxCode0;
        public byte RxCode1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] TxCode0;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] TxCode1;
    }
}
