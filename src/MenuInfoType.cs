namespace GarbeTia
{
    /// <summary>
    /// settings --MenuInfo_Info  structure
    /// </summary>
    public class MenuInfoType  //16 bytes
    {
        public byte selfPropMenu = 0;//自随机 00开关 01模拟 02数字  最大按键8
        public byte paraMenu = 0;
        public byte disMenu = 0;
        public byte scanMenu = 0;
        public byte timeMenu = 0;   //自随机id 0隐藏 1显示
        public byte baseMenu = 0;//自随机id 0隐藏 1显示  最大按键16
        public byte tipMenu = 0;
        public byte gpsMenu = 0; 
        public byte restoryMenu = 0;
        public byte personMenu = 0;//自随机id 0隐藏 1显示 
        public byte yewuMenu = 0;       //键盘部分--业务菜单：短信息、盘旋模式、情况上报、分布对讲、  
        public byte noteMenu = 0;  //--短信息菜单
        public byte callMenu = 0;   //呼叫菜单
        public byte stateMenu = 0;
        public byte tapeMenu = 0;//自随机id 0隐藏 1显示
        public byte imiPersonMenu = 0; //自随机个人_模拟、数字  
    }
}
