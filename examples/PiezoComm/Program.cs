/*
 * Example of the driver communication library (PiezoComm): connects, writes a parameter
 * block, reads it back, reads the live status and saves the block to EEPROM, printing each result.
 *   PiezoCommExample.exe CWMaxFreq PulseWidth      e.g. 45.5 2.5
 */
using System;
using System.Globalization;
using PiezoConfig;

namespace PiezoCommExample
{
    static class Program
    {
        /// <summary>
        /// Returns 2 on a wrong argument count and 0 otherwise. Each call's result is printed, not
        /// checked, so a failed step does not stop the later ones.
        /// </summary>
        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.WriteLine("usage: PiezoCommExample.exe CWMaxFreq PulseWidth   (e.g. 45.5 2.5)");
                return 2;
            }
            PiezoComm comm = new PiezoComm();
            Console.WriteLine("Init: " + comm.Init());

            // Invariant culture makes "45.5" parse the same under any locale; text that is not a
            // number throws FormatException and ends the program. The remaining fields are fixed
            // values.
            PiezoParameter p = new PiezoParameter
            {
                CWMaxFreq = decimal.Parse(args[0], CultureInfo.InvariantCulture),
                PulseWidth = decimal.Parse(args[1], CultureInfo.InvariantCulture),
                CWMiddleFreq = 47, CWPhaseRatio = 33, CWPWMFreq = 48.5m,
                CCWMaxFreq = 41, CCWMiddleFreq = 47, CCWPhaseRatio = 33, CCWPWMFreq = 48.5m,
                ADMin = 1000, ADMiddle = 4000, ADMax = 60000, PulseWidthPWM = 4,
                SRV_CYC = 2, I = 5, COEFF = 65535, K1 = 65311, K2 = 65311,
                ContinuousMode = true, CW = true, VelocityData = 100, TempThreshold = 60, StopAtAlarm = true
            };
            Console.WriteLine("SetParameter: " + comm.SetParameter(p));

            PiezoParameter read;
            Console.WriteLine("GetParameter: " + comm.GetParameter(out read));
            Print(read);
            PiezoStatus status;
            Console.WriteLine("GetControlData: " + comm.GetControlData(out status));
            Print(status);
            // Saving comes last, so the EEPROM receives the block just written.
            Console.WriteLine("WriteEEPROM: " + comm.WriteEEPROM());
            return 0;
        }

        /// <summary>
        /// Lists every public property through reflection, in whatever order GetProperties returns
        /// them; a null argument throws at GetType.
        /// </summary>
        static void Print(object values)
        {
            foreach (var property in values.GetType().GetProperties())
            {
                Console.WriteLine("  " + property.Name + " = " + property.GetValue(values, null));
            }
        }
    }
}
