/*
 * Plain field containers for a radio profile: scan lists, contacts, receive group lists, DMR
 * service settings, encryption keys, tone timing and PTT ID. MarshalAs ByValArray tags give each
 * array's fixed length when marshaled to or from unmanaged memory. PCReadType holds the sections
 * as references that start null, and PCReadAssignedType creates one of each up front.
 * PCInterfaceReadType and PCInterfaceWriteType lay the sections out flat instead. No methods are
 * declared, so callers fill and read the fields directly.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace GarbeTia
{
	/// <summary>
	/// One scan list entry: a header of two bytes, a 16-bit signed value and one byte, then
	/// nineteen two-byte arrays and a name buffer. Each two-byte array stays null until assigned;
	/// SizeConst 2 only fixes its marshaled length.
	/// </summary>
	public class ScanListInfoType
	{
		public byte param1;

		public byte param2;

		public short param3;

		public byte param4;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
		public byte[] param5;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
		public byte[] param6;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
		public byte[] param7;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
		public byte[] param8;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
		public byte[] param9;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
		public byte[] param10;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
		public byte[] param11;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
		public byte[] param12;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
		public byte[] param13;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
		public byte[] param14;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
		public byte[] param15;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
		public byte[] param16;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
		public byte[] param17;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
		public byte[] param18;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
		public byte[] param19;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
		public byte[] param20;

		/// <summary>
		/// Allocated per instance as ten zero bytes; it has no MarshalAs attribute, so only this
		/// initializer sets its length.
		/// </summary>
		public byte[] name = new byte[10];
	}
	public class ScanInfoType
	{
		/// <summary>
		/// The 16 sets initial capacity only; the list starts with a count of zero, so entries must
		/// be added rather than indexed.
		/// </summary>
		public List<ScanListType> ScanList = new List<ScanListType>(16);
	}
	public class DigitalContactInfoType
	{
		public byte OrdinalNumber=new byte();
		public byte type = new byte();

		/// <summary>
		/// The ten-byte name and three-byte ID buffers are not allocated here; they stay null until
		/// the caller assigns arrays of those lengths.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
		public byte[] name;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
		public byte[] ID;
	}
	public class AnalogContactInfoType
	{
		/// <summary>
		/// Each AnalogContactInfoType instance holds its own call type, name and frequency pair,
		/// so a list of them keeps per-contact values.
		/// </summary>
		public byte calltype = new byte();

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
		public byte[] name;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
		public byte[] firstfreq;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
		public byte[] secondfreq;
	}
	public class ContactInfoType
	{
		/// <summary>
		/// Capacities 64 and 32 are preallocation hints; both lists start empty.
		/// </summary>
		public List<DigitalContactInfoType> digitalContact = new List<DigitalContactInfoType>(64);
		public List<AnalogContactInfoType> analogContact = new List<AnalogContactInfoType>(32);
	}
	public class RXGroupListInfoType
	{
		/// <summary>
		/// A thirteen-byte name followed by a 33-byte member array; both start null.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 13)]
		public byte[] name;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
		public byte[] member;
	}
	public class RXGroupListArrayInfoType
	{
		/// <summary>
		/// Capacity 32 is a hint, not a limit or a preset count; the list starts empty.
		/// </summary>
		public List<RXGroupListInfoType> Lists = new List<RXGroupListInfoType>(32);
	}

	public class DmrServiceBasicInfoType
	{
		public byte callTime = new byte();
		public byte remoteListen = new byte();
		public byte enable = new byte();
	}
	public class DmrServieQuickTextInfoType
	{
		/// <summary>
		/// The note array is created at the same 39 bytes its SizeConst declares, so a new entry
		/// already has a buffer of the marshaled size.
		/// </summary>
		public byte ID = new byte();

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 39)]
		public byte[] note = new byte[39];
	}
	public class EncryptKeyInfoType
	{
		/// <summary>
		/// keyName is null until assigned; keyvalue1 and keyvalue2 add one byte and a 32-bit
		/// unsigned value.
		/// </summary>
		public byte keyID;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
		public byte[] keyName;

		public byte keyvalue1;

		public UInt32 keyvalue2;
	}
	public class DmrServiceEncryptInfoType
	{
		public byte encrypttype = new byte();

		public List<EncryptKeyInfoType> encryptKey = new List<EncryptKeyInfoType>(10);
	}

	public class DmrServiceInfoType
	{
		/// <summary>
		/// Only Text is created by default; Basic and Encrypt stay null until assigned, so code
		/// reading them on a fresh instance must allocate them first.
		/// </summary>
		public DmrServiceBasicInfoType Basic;
		public List<DmrServieQuickTextInfoType> Text = new List<DmrServieQuickTextInfoType>(16);
		public DmrServiceEncryptInfoType Encrypt;
	}
	public class DoubleYinInfoType
	{
		/// <summary>
		/// A ten-byte name, six one-byte timing fields, four 16-bit frequencies and a decode type
		/// byte; only the name needs a caller-supplied array.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
		public byte[] name;

		public byte carriertime;

		public byte firsttime;

		public byte secondtime;

		public byte longtime;

		public byte intervaltime;

		public byte politetime;

		public UInt16 Ayinfreq;

		public UInt16 Byinfreq;

		public UInt16 Cyinfreq;

		public UInt16 Dyinfreq;

		public byte decodetype;
	}
	public class PttIDInfoType
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
		public byte[] name;

		public byte ID;
	}
		
	public class PCReadType
	{
		/// <summary>
		/// Every member is a reference left null, so each section must be assigned before it is
		/// read.
		/// </summary>
		public DeviceInfoType DeviceInfo;
		public InformationType BaseInfo;
		public GeneralInfoType GeneralInfo;
		public ZoneType ZoneInfo;
		public EmergencyCHType EmergencyCH;
		public ScanInfoType ScanInfo;
		public ContactInfoType ContactInfo;
		public RXGroupListArrayInfoType RxGroupListInfo;
		public DmrServiceInfoType DmrServiceInfo;
		/// <summary>
		/// Reserved here is a list, whereas PCReadAssignedType holds a single DoubleYinInfoType, so
		/// moving data between the two needs a conversion.
		/// </summary>
		public List<DoubleYinInfoType> Reserved;
		public PttIDInfoType PttIDInfo;
	}

	public class PCReadAssignedType
	{
		/// <summary>
		/// Each section is constructed eagerly, so top-level members are non-null; nested
		/// references such as DmrServiceInfo.Basic and Encrypt still start null.
		/// </summary>
		public DeviceInfoType DeviceInfo = new DeviceInfoType();
		public InformationType BaseInfo = new InformationType();
		public GeneralInfoType GeneralInfo = new GeneralInfoType();
		public ZoneType ZoneInfo = new ZoneType();
		public EmergencyCHType EmergencyCH = new EmergencyCHType();
		public ScanInfoType ScanInfo = new ScanInfoType();
		public ContactInfoType ContactInfo = new ContactInfoType();
		public RXGroupListArrayInfoType RxGroupListInfo = new RXGroupListArrayInfoType();
		public DmrServiceInfoType DmrServiceInfo = new DmrServiceInfoType();
		public DoubleYinInfoType Reserved = new DoubleYinInfoType();
		public PttIDInfoType PttIDInfo = new PttIDInfoType();
	}

    public class PCInterfaceReadType
    {
        /// <summary>
        /// General settings split into setting, beep, menu, button and key-call parts, and each of
        /// three zones into info, channel list and last channel; all members start null.
        /// </summary>
        public DeviceInfoType DeviceInfo;
        public InformationType BaseInfo;
        public SettingInfoType General_Setting;
        public BeepInfoType General_Beep;
        public MenuInfoType General_Menu;
        public ButtonInfoType General_Button;
        public List<KeyCallType> General_KeyCall;
        public ZoneInfoType Zone1_Info;
        public List<ChannleType44> Zone1_Channels;
        public ChannleType33 Zone1_LastChannel;
        public ZoneInfoType Zone2_Info;
        public List<ChannleType44> Zone2_Channels;
        public ChannleType33 Zone2_LastChannel;
        public ZoneInfoType Zone_Pool_Info;
        public List<ChannleType44> Zone_Pool_Channels;
        public ChannleType33 Zone_Pool_LastChannel;
        public List<DigitalEmergencyCHInfoType> DigitalEmergencyCHs;
        public List<AnalogEmergencyCHInfoType> AnalogEmergencyCHs;
        public List<ScanListInfoType> ScanLists;
        public List<DigitalContactInfoType> DigitalContact;
        public List<AnalogContactInfoType> AnalogContact;
        public List<RXGroupListInfoType> RxGroupLists;
        public DmrServiceBasicInfoType DmrSvrcBasic;
        public DmrServieQuickTextInfoType DmrSvrcText;
        public DmrServiceEncryptInfoType DmrSvrcEncrypt;
        public List<DoubleYinInfoType> Reserved;
        public PttIDInfoType PttIDInfo;
    }

    public class PCInterfaceWriteType
    {
        /// <summary>
        /// Same flattened fields as PCInterfaceReadType except DeviceInfo, which has no counterpart
        /// here.
        /// </summary>
        public InformationType BaseInfo;
        public SettingInfoType General_Setting;
        public BeepInfoType General_Beep;
        public MenuInfoType General_Menu;
        public ButtonInfoType General_Button;
        public List<KeyCallType> General_KeyCall;
        public ZoneInfoType Zone1_Info;
        public List<ChannleType44> Zone1_Channels;
        public ChannleType33 Zone1_LastChannel;
        public ZoneInfoType Zone2_Info;
        public List<ChannleType44> Zone2_Channels;
        public ChannleType33 Zone2_LastChannel;
        public ZoneInfoType Zone_Pool_Info;
        public List<ChannleType44> Zone_Pool_Channels;
        public ChannleType33 Zone_Pool_LastChannel;
        public List<DigitalEmergencyCHInfoType> DigitalEmergencyCHs;
        public List<AnalogEmergencyCHInfoType> AnalogEmergencyCHs;
        public List<ScanListInfoType> ScanLists;
        public List<DigitalContactInfoType> DigitalContact;
        public List<AnalogContactInfoType> AnalogContact;
        public List<RXGroupListInfoType> RxGroupLists;
        public DmrServiceBasicInfoType DmrSvrcBasic;
        public DmrServieQuickTextInfoType DmrSvrcText;
        public DmrServiceEncryptInfoType DmrSvrcEncrypt;
        public List<DoubleYinInfoType> Reserved;
        public PttIDInfoType PttIDInfo;
    }
}
