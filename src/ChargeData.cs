/*
 * Holds process-wide mutable state as public static fields of ChargeData, and describes a firmware
 * entry as a set of strings in Firmware_Struct. Most ChargeData settings are int arrays of length
 * 2, so the same index, 0 or 1, selects one side across all of them. A few fields are single
 * values or longer arrays. No method here reads or writes these fields, so the order of access and
 * any checking of values are up to the calling code.
 */
using System;
using System.Windows.Forms;

namespace ChargeMaster3
{
    static public class ChargeData
    {
        /// <summary>
        /// Int arrays start zeroed, so an index never written reads as 0. An index other than 0 or
        /// 1 throws IndexOutOfRangeException.
        /// </summary>
        static public int[] Type=new int[2];
        static public int[] Caps = new int[2];
        static public int[] Mode = new int[2];
        static public int[] Cur = new int[2];
        static public int[] dCur = new int[2];
        static public int[] Cycle_Count = new int[2];
        static public int[] RPeak_Count = new int[2];
        static public int[] Cycle_Delay = new int[2];
        static public int[] Cycle_Mode = new int[2];
        static public int[] Peak_Sense = new int[2];
        static public int[] End_Volt = new int[2];
        static public int[] Cut_Volt = new int[2];
        static public int[] End_Cur = new int[2];
        static public int[] End_dCur = new int[2];
        static public int[] Hold_Volt = new int[2];
        static public int[] Tem_Unit = new int[2];
        static public int[] bWork = new int[2];
        /// <summary>
        /// advTrick and advCycway are single ints shared by both indices, not per-index like the
        /// arrays around them.
        /// </summary>
        static public int advTrick;
        static public int advCycway;
        static public int[] Sys_Mem1 = new int[2];
        static public int[] Sys_Mem2 = new int[2];
        static public int[] Sys_Mem3 = new int[2];
        static public int[] Sys_Mem4 = new int[2];
        static public int[] Sys_Advance = new int[2];
        static public int[] Sys_tUnit = new int[2];
        static public int[] Sys_Buzzer_Tone = new int[2];
        static public int[] Sys_Life_Hide = new int[2];
        static public int[] Sys_LiHv_Hide = new int[2];
        static public int[] Sys_Eneloop_Hide = new int[2];
        static public int[] Sys_NiZn_Hide = new int[2];
        static public int[] Sys_Lcd_Time = new int[2];
        static public int[] Sys_Min_Input = new int[2];
        static public int[] Sys_bBuzzer = new int[2];
        static public int[] Sys_bKeyBeep = new int[2];
        static public int[] Sys_bCapCut = new int[2];
        static public int[] Sys_bTimeCut = new int[2];
        static public int[] Sys_bTempCut = new int[2];
        static public int[] Sys_CutCap = new int[2];
        static public int[] Sys_CutTime = new int[2];
        static public int[] Sys_CutTem = new int[2];
        static public int[] Sys_RestTime = new int[2];
        static public int[] Sys_NiCD_Sense = new int[2];
        static public int[] Sys_NiMH_Sense = new int[2];
        static public int[] Sys_DC_Min = new int[2];
        static public int[] Sys_AC_Power = new int[2];
        static public int[] Cells = new int[2];
        /// <summary>
        /// The first dimension matches the length-2 arrays and the second holds 8 entries per
        /// index, so vCell[1, 7] is the last entry of index 1.
        /// </summary>
        static public int[,] vCell = new int[2, 8];       
        /// <summary>
        /// advCutV and advEndV have 7 entries, not 2, so they are not indexed like the per-index
        /// arrays. Valid indices are 0 to 6.
        /// </summary>
        static public int[] advCutV = new int[7];
        static public int[] advEndV = new int[7];

        static public bool sendSaveCmd = false;
        static public bool writeSetingValue = false;


        static public int soldId = 0;       
        /// <summary>
        /// sendCmdStatus starts at 1 and MaxPower at 100, not at their type's default.
        /// </summary>
        static public int sendCmdStatus = 1;
        static public bool waitAck = false;  
        static public bool waitAck2 = false;
        static public int MaxPower = 100;
        static public bool DeviceFounded = false;
        static public bool dataReceived = false;
        static public bool onChargeLock = false;
        static public bool getStatusFlag = false;
        /// <summary>
        /// The bool array starts with both entries false.
        /// </summary>
        static public bool[] bcharge = new Boolean[2];

        /// <summary>
        /// Starts as an empty string rather than null, so reading it needs no null check unless
        /// something assigns null.
        /// </summary>
        static public string update_ok_version = "";
        static public bool updating = false;

    } //ChargeData

    /// <summary>
    /// A plain class of public string fields with no constructor, so any field not assigned stays
    /// null.
    /// </summary>
    public class Firmware_Struct{        
        public string id;
        public string version;      
        public string memo;
        public string memo_cn;
        public string memo_en;
        public string memo_tw;
        public string memo_jp;     
        public string checksum;
        public string download_url;
        public string hex_file;
    }
}
