/*
 * STAND-IN: not the HIDInterface USB HID library and not the piezo driver. It holds only the
 * members that PiezoComm calls, with a plain emulation of the driver (VID 0x04D8, PID 0xEDC3)
 * behind them, so the program and the libraries run on a machine with no driver attached.
 * PIEZO_UNPLUGGED (any value) takes the driver off the bus; PIEZO_EEPROM names the file that
 * holds its EEPROM. The command codes are those of GlobalConst.
 */
using System;
using System.IO;

namespace HIDInterface
{
    public class HIDDevice
    {
        public struct interfaceDetails
        {
            public ushort VID;
            public ushort PID;
            public string devicePath;
        }

        private const string DriverPath = "emulated-piezo-driver";

        private static readonly object Gate = new object();
        private static byte[] Block;                        // パラメータ (bytes 2-63 of SetParameter)
        private static readonly byte[] Serial = new byte[10];  // bytes 2-11 of SetSerialParameter
        private static bool SerialStored = false;
        private static readonly byte[] ControlData2nd = new byte[8];
        private static readonly byte[,] Registers = new byte[256, 2];
        private static readonly byte[,] PCARegisters = new byte[256, 2];
        private static byte Address;
        private static byte PCAAddress;

        private byte[] Answer = new byte[64];

        public HIDDevice(string devicePath, bool readInBackground)
        {
        }

        private static bool Unplugged
        {
            get { return Environment.GetEnvironmentVariable("PIEZO_UNPLUGGED") != null; }
        }

        private static string EEPROMFile
        {
            get { return Environment.GetEnvironmentVariable("PIEZO_EEPROM"); }
        }

        public static interfaceDetails[] getConnectedDevices()
        {
            if (Unplugged)
            {
                return new interfaceDetails[0];
            }
            return new interfaceDetails[] { new interfaceDetails { VID = 0x04D8, PID = 0xEDC3, devicePath = DriverPath } };
        }

        public void write(byte[] report)
        {
            if (Unplugged)
            {
                throw new IOException("The piezo driver is not on the bus.");
            }
            lock (Gate)
            {
                if (Block == null)
                {
                    Block = new byte[62];
                    if (EEPROMFile != null && File.Exists(EEPROMFile))
                    {
                        byte[] saved = File.ReadAllBytes(EEPROMFile);
                        Array.Copy(saved, Block, Math.Min(saved.Length, Block.Length));
                    }
                }
                Answer = (byte[])report.Clone();
                switch (report[0])
                {
                    case 0x01:
                        Array.Copy(report, 2, Block, 0, 62);
                        break;
                    case 0x02:
                        Array.Copy(Block, 0, Answer, 2, 62);
                        break;
                    case 0x03:
                        if (EEPROMFile != null)
                        {
                            File.WriteAllBytes(EEPROMFile, Block);
                        }
                        break;
                    case 0x04:
                        Array.Copy(report, 2, Serial, 0, 10);
                        SerialStored = true;
                        break;
                    case 0x05:
                        Array.Copy(Serial, 0, Answer, 2, 10);
                        if (!SerialStored)
                        {
                            Answer[2] = 0xFF;
                        }
                        Answer[12] = 0x00;      // firmware 1.00
                        Answer[13] = 0x01;
                        Answer[14] = 0x00;      // FPGA 1.00
                        Answer[15] = 0x01;
                        Answer[16] = 0x01;      // FPGA ID
                        Answer[18] = 0x01;      // PCA ID
                        break;
                    case 0x10:
                        Array.Clear(Answer, 1, 63);
                        byte flags = Block[55 - 2];
                        Answer[7] = (byte)(((flags & 0x80) == 0 ? 0x20 : 0) | ((Block[52 - 2] & 0x07) << 2) | ((flags >> 5) & 0x02) | ((flags >> 5) & 0x01));
                        Answer[6] = Block[54 - 2];
                        Answer[3] = (byte)(Block[53 - 2] & 0x40);
                        break;
                    case 0x40:
                        Array.Copy(ControlData2nd, 0, Answer, 2, 8);
                        break;
                    case 0x41:
                        Array.Copy(report, 2, ControlData2nd, 0, 8);
                        break;
                    case 0x20:
                        Address = report[2];
                        break;
                    case 0x21:
                        Answer[2] = Registers[Address, 0];
                        Answer[3] = Registers[Address, 1];
                        break;
                    case 0x22:
                        Registers[Address, 0] = report[2];
                        Registers[Address, 1] = report[3];
                        break;
                    case 0x23:
                        PCAAddress = report[2];
                        break;
                    case 0x24:
                        Answer[2] = PCARegisters[PCAAddress, 0];
                        Answer[3] = PCARegisters[PCAAddress, 1];
                        break;
                    case 0x25:
                        PCARegisters[PCAAddress, 0] = report[2];
                        PCARegisters[PCAAddress, 1] = report[3];
                        break;
                }
            }
        }

        public byte[] read()
        {
            if (Unplugged)
            {
                throw new IOException("The piezo driver is not on the bus.");
            }
            byte[] report = new byte[65];
            Array.Copy(Answer, 0, report, 1, 64);
            return report;
        }
    }
}
