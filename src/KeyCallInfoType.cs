/*
 * KeyCallType packs four byte settings, and KeyCallInfoType keeps them in a list that starts empty
 * despite its capacity of 4. GeneralInfoType bundles that with the setting, beep, menu and button
 * records, all null until assigned.
 */
using System.Collections.Generic;

namespace GarbeTia
{
    public class KeyCallType //4 bytes
    {
         public byte Model = 0;
         public byte ContactList = 0;
         public byte CallType = 0;
         public byte TextMsg=0;
    }
    /// <summary>
    /// settings --KeyCallInfo_Info structure
    /// </summary>
    public class KeyCallInfoType //16 bytes
    {
        public List<KeyCallType> KeyCall = new List<KeyCallType>(4);
    }

    public class GeneralInfoType
    {
        public SettingInfoType setting;
        public BeepInfoType beep;
        public MenuInfoType menu;
        public ButtonInfoType button;
        public KeyCallInfoType keycall;
    }
}
