namespace GarbeTia
{
    /// <summary>
    /// settings --ButtonInfo_Info structure
    /// </summary>
    public class ButtonInfoType// 13  bytes
    {
        public byte keyTime = 0;//长按的时间

        public byte p1LongKey = 0;//長按
        /*byte:控制的值 00--None   01--Increase power 增频 02--Monitor 监听持续开关  03--Monitor Mo 监听瞬时开
          04--加  05--减  06--信道锁定   07--下载  08--报位   09--通话Home  10--强行插入  11--置忙 12--空闲
          13--发射语音开关   14--油门键   15--播放  16--停止  17--暂停  18--扬声器开关  19--静噪电平开关
          20--遥毙'mo  21--语音加密开关 02--电池电量 23--射频开关  24--远距离监听开关  25--模式切换(多模机)
          26--话机加密切换 27--全双工开关  28--区域表(多模机有)29--清除自动个呼计数  30--自检      31--发射功率开关  
          32机率开关33--键盘锁切换  34--钥匙插入开关(对讲机中有 遥控器无)  35--半双工5s关35—开始163控制  36--半双工延时开关
          37--预留  38--紧急  39--DTMF83--geguan DTMFkaiguan 40---预留  41---BT开关 42--静音(拓展)  43-GPS(拓展)   
          44--WIFI(拓展)  45--Change Turn 46.

          */
        public byte p1ShortKey = 0;//短按

        /// <summary>
        /// Each pair is kept long press first, then short press, matching p1.
        /// </summary>
        public byte p2LongKey = 0;
        public byte p2ShortKey = 0;
        public byte p3LongKey = 0;
        public byte p3ShortKey = 0;

        public byte p4LongKey = 0;
        public byte p4ShortKey = 0;

        public byte p5LongKey = 0;
        public byte p5ShortKey = 0;

        public byte p6LongKey = 0;
        public byte p6ShortKey = 0;
    }
}
