namespace GarbeTia
{
    /// <summary>
    /// The Korean main window: MDIGarbeTia with Korean captions, opening the Korean editors, and
    /// the editors that only the Korean window has.
    /// </summary>
    public class MDIGarbeTia_KR : MDIGarbeTia
    {
        public static new MDIGarbeTia_KR MainInstance;

        /// <summary>Close codes of the Korean zone editor: its zones, then its priority scan channels.</summary>
        public enum eCmd_Msg { cmd_Dwon_ZoneList = eMDIMsg.enumMDI_Socket_Zone_DownLoad, cmd_Dwon_PriorityScan = eMDIMsg.enumMDI_Socket_PrioritySacn_DownLoad }

        /// <summary>Command of the zone messages (message 2).</summary>
        public enum eMsg_Type { mTyp_Zone = eMDISockOperatingMode.enumTool_Modify_Packet }

        public MDIGarbeTia_KR(sbyte model, bool defaultStart) : base(model, defaultStart, "Korean")
        {
            MainInstance = this;
            menuGeneral.DropDownItems.Add("일반 설정", null, (s, e) => Open(typeof(GeneralSettings_KR), typeof(GeneralSettings_KR), 1, f =>
            {
                f.pd_UpLoad_Settings((stSetting)kept[1][0]);
                f.pd_UpLoad_Settings_2nd((stSetting_2nd)kept[1][1]);
                if (kept.ContainsKey(2))
                {
                    f.pd_UpLoad_DTMF((stDTMF)kept[2][0]);
                    f.pd_UpLoad_Settings_GPS((stSetting_GPS)kept[2][1]);
                }
            }));
            menuGeneral.DropDownItems.Add("DMR 서비스", null, (s, e) =>
                Open(typeof(Basic_KR), typeof(Basic_KR), 16, f => f.pd_UpLoad_DMRService((stDMRService)kept[16][0])));
        }
    }
}
