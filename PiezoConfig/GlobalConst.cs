/*
 * Holds the program's fixed values: the USB vendor and product IDs, the user message texts, and a
 * MIN/MAX/DEFAULT triple for each device parameter. It also holds the USB timeout count and the
 * one-byte command codes. Everything is static, so code reads the values through the class name
 * without creating an instance.
 */
using System.Windows.Forms;

using System.Resources;

namespace PiezoConfig
{
    /// <summary>
    /// グローバル定数
    /// </summary>
    class GlobalConst
    {
        #region 定数
        /// <summary>
        /// USB vendor and product IDs of the piezo driver, kept as int.
        /// </summary>
        public const int VID = 0x04D8;
        public const int PID = 0xEDC3;
        #endregion

        #region メッセージ
        /// <summary>
        /// These are static fields, not const, so code can reassign them at run time.
        /// </summary>
        public static string MessageFaildToConnect = "Connect to PiezoDriver FAILED.";
        public static string MessageFailedGetSerial = "Failed to get SerialNo.";
        public static string MessageFailedWrongVersion = "Wrong version connected.";
        public static string MessageFailedWrongModel = "Wrong Model connected.";
        public static string MessageDisconnectUSB = "Disconnect device.";
        public static string MessageConnectUSB = "Connect device.";
        #endregion
        #region パラメータ 容量
        /// <summary>
        /// Each parameter has a MIN/MAX/DEFAULT triple, and every DEFAULT lies inside its range,
        /// e.g. CW_MAX_F's 41.0 is within 10 to 60. Decimal keeps values such as 48.5 exact.
        /// </summary>
        public static decimal CW_MAX_F_MIN = 10;
        public static decimal CW_MAX_F_MAX = 60;
        public static decimal CW_MAX_F_DEFAULT = (decimal)41.0;
        public static decimal CW_MID_F_MIN = 10;
        public static decimal CW_MID_F_MAX = 60;
        public static decimal CW_MID_F_DEFAULT = (decimal)47.0;
        public static decimal CW_RATIO_MIN = 0;
        public static decimal CW_RATIO_MAX = 90;
        public static decimal CW_RATIO_DEFAULT = 33;
        public static decimal CW_PWM_F_MIN = 10;
        public static decimal CW_PWM_F_MAX = 60;
        public static decimal CW_PWM_F_DEFAULT = (decimal)48.5;
        #endregion
        #region パラメータ 容量(CCW)
        /// <summary>
        /// Same ranges and defaults as the CW block, value for value.
        /// </summary>
        public static decimal CCW_MAX_F_MIN = 10;
        public static decimal CCW_MAX_F_MAX = 60;
        public static decimal CCW_MAX_F_DEFAULT = (decimal)41.0;
        public static decimal CCW_MID_F_MIN = 10;
        public static decimal CCW_MID_F_MAX = 60;
        public static decimal CCW_MID_F_DEFAULT = (decimal)47.0;
        public static decimal CCW_RATIO_MIN = 0;
        public static decimal CCW_RATIO_MAX = 90;
        public static decimal CCW_RATIO_DEFAULT = 33;
        public static decimal CCW_PWM_F_MIN = 10;
        public static decimal CCW_PWM_F_MAX = 60;
        public static decimal CCW_PWM_F_DEFAULT = (decimal)48.5;
        #endregion
        #region パラメータ1
        /// <summary>
        /// The serial cycle can go as low as 0.1 and as high as 500, with a default of 2.0.
        /// </summary>
        public static decimal SRV_CYC_MIN = (decimal)0.1;
        public static decimal SRV_CYC_MAX = 500;
        public static decimal SRV_CYC_DEFAULT = (decimal)2.0;
        public static decimal P_MIN = 0;
        public static decimal P_MAX = 32767;
        public static decimal P_DEFAULT = 0;
        public static decimal I_MIN = 0;
        public static decimal I_MAX = 32767;
        public static decimal I_DEFAULT = 5;
        public static decimal COEFF_MIN = 0;
        public static decimal COEFF_MAX = 65535;
        /// <summary>
        /// This default sits at the top of its range.
        /// </summary>
        public static decimal COEFF_DEFAULT = 65535;
        public static decimal K1_MIN = 0;
        public static decimal K1_MAX = 65535;
        public static decimal K1_DEFAULT = 65311;
        public static decimal K2_MIN = 0;
        public static decimal K2_MAX = 65535;
        public static decimal K2_DEFAULT = 65311;
        /// <summary>
        /// The AD defaults rise in step: 1000 for MIN, 4000 for MID and 60000 for MAX.
        /// </summary>
        public static decimal AD_MIN_MIN = 0;
        public static decimal AD_MIN_MAX = 65535;
        public static decimal AD_MIN_DEFAULT = 1000;
        public static decimal AD_MID_MIN = 0;
        public static decimal AD_MID_MAX = 65535;
        public static decimal AD_MID_DEFAULT = 4000;
        public static decimal AD_MAX_MIN = 0;
        public static decimal AD_MAX_MAX = 65535;
        public static decimal AD_MAX_DEFAULT = 60000;
        /// <summary>
        /// AD_BIAS is capped at 50000, below the 65535 limit of the other AD values.
        /// </summary>
        public static decimal AD_BIAS_MIN = 0;
        public static decimal AD_BIAS_MAX = 50000;
        public static decimal AD_BIAS_DEFAULT = 0;

        public static decimal PULSE_WIDTH_MIN = (decimal)0.1;
        public static decimal PULSE_WIDTH_MAX = (decimal)4.0;
        public static decimal PULSE_WIDTH_DEFAULT = (decimal)2.5;					//パルス幅初期値[us]
        /// <summary>
        /// The PWM pulse width may go down to 0.0 and up to 4.5, a wider range than the plain pulse
        /// width's 0.1 to 4.0.
        /// </summary>
        public static decimal PULSE_WIDTH_PWM_MIN = (decimal)0.0;
        public static decimal PULSE_WIDTH_PWM_MAX = (decimal)4.5;
        public static decimal PULSE_WIDTH_PWM_DEFAULT = (decimal)4.0;
        #endregion
        #region パラメータ 温度
        /// <summary>
        /// 60 lies inside the 35 to 100 range.
        /// </summary>
        public static decimal MaximumTemperature_MIN = 35;
        public static decimal MaximumTemperature_MAX = 100;
        public static decimal MaximumTemperature_DEFAULT = 60;
        #endregion


        #region USB
        /// <summary>
        /// A count, not a time unit.
        /// </summary>
        public static int TimeOutCntMax = 200;
        #endregion
        #region コマンド
        /// <summary>
        /// Each command code is one byte and no two codes share a value. The codes are static
        /// fields rather than const, so they cannot serve as case labels in a switch.
        /// </summary>
        public static byte Com_SetParameter = 0x01;
        public static byte Com_WriteEEPROM = 0x03;
        public static byte COM_GetEEPROMDebug = 0x33;
        public static byte COM_SetParameter_EEPROMDebug = 0x32;
        public static byte COM_SetSerialParameter = 0x04;
        public static byte COM_SetAdress = 0x20;
        public static byte COM_SetPCAAdress = 0x23;
        public static byte COM_SetAdressContents = 0x22;
        public static byte COM_SetPCAAdressContents = 0x25;
        public static byte COM_GetAddressContents = 0x21;
        public static byte COM_GetPCAAddressContents = 0x24;
        /// <summary>
        /// Several Get and Set codes sit side by side: Set is 0x01 and Get 0x02 here, and Get 0x40
        /// and Set 0x41 for the second control data.
        /// </summary>
        public static byte COM_GetParameter = 0x02;
        public static byte COM_GetFirmwareParameter = 0x05;		//制御FirmwareのRevision情報を読み出す
        public static byte COM_GetModel_Type = 0x08;
        public static byte COM_GetFPGAParameter = 0x06;			//PiezoDriver2(FPGA)のRevision情報を読み出す
        public static byte COM_GetPCAParameter = 0x07;			//PiezoDriver2のRevision情報を読み出す
        public static byte COM_GetControlData = 0x10;
        public static byte COM_SetControlData_2nd = 0x41;
        public static byte COM_GetControlData_2nd = 0x40;
        #endregion
    }
}
