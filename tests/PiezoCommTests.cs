extern alias PiezoCommLib;

using System;
using Xunit;
using Lib = PiezoCommLib::PiezoConfig;
using static PiezoConfig.PiezoComm;

namespace PiezoConfig.Tests
{
    /// <summary>The program's PiezoComm, as it uses it, on the emulated driver.</summary>
    public class PiezoCommTests
    {
        private static PiezoComm Connected()
        {
            PiezoComm comm = new PiezoComm();
            Assert.Equal(PiezoCommRet.OK, comm.Init());
            return comm;
        }

        [Fact]
        public void SetParameterThenGetParameterGivesTheValuesBack()
        {
            PiezoComm comm = Connected();
            Assert.Equal(PiezoCommRet.OK, comm.SetParameter(48.5m, 47.2m, 33, 41.9m, 52.1m, 12.3m, 90, 10.5m,
                0x1234, 0xABCD, 60000, 2.5m, 4.4m, 300, 32767, 5, 65535, 0xFF1F, 258,
                true, false, true, 5, true, false, false, 0, 50000, 99, true));

            PiezoParameter p;
            Assert.Equal(PiezoCommRet.OK, comm.GetParameter(out p));
            Assert.Equal(new decimal[] { 48.5m, 47.2m, 41.9m, 52.1m, 12.3m, 10.5m, 2.5m, 4.4m },
                         new[] { p.CWMaxFreq, p.CWMiddleFreq, p.CWPWMFreq, p.CCWMaxFreq, p.CCWMiddleFreq, p.CCWPWMFreq, p.PulseWidth, p.PulseWidthPWM });
            Assert.Equal(new[] { 33, 90, 0x1234, 0xABCD, 60000, 300, 32767, 5, 65535, 0xFF1F, 258, 5, 50000, 99 },
                         new[] { p.CWPhaseRatio, p.CCWPhaseRatio, p.ADMin, p.ADMiddle, p.ADMax, p.SRV_CYC, p.P, p.I, p.COEFF, p.K1, p.K2, p.PWMRange, p.ADBIAS, p.TempThreshold });
            Assert.Equal(new[] { true, false, true, true, true },
                         new[] { p.USBSPIEnable, p.EncoderEnable, p.EncoderSelect, p.ContinuousMode, p.StopAtAlarm });

            // The opposite flags, and TempThreshold without the alarm bit.
            comm.SetParameter(41, 47, 33, 48.5m, 41, 47, 33, 48.5m, 1000, 4000, 60000, 2.5m, 4, 2, 0, 5, 65535, 65311, 65311,
                false, true, false, 0, false, true, true, 0, 0, 60, false);
            comm.GetParameter(out p);
            Assert.Equal(new[] { false, true, false, false, false },
                         new[] { p.USBSPIEnable, p.EncoderEnable, p.EncoderSelect, p.ContinuousMode, p.StopAtAlarm });
            Assert.Equal(60, p.TempThreshold);
        }

        [Fact]
        public void GetControlDataReportsTheDirectionAndVelocityLastSet()
        {
            PiezoComm comm = Connected();
            comm.SetParameter(41, 47, 33, 48.5m, 41, 47, 33, 48.5m, 1000, 4000, 60000, 2.5m, 4, 2, 0, 5, 65535, 65311, 65311,
                false, true, false, 6, false, true, false, 200, 0, 60, false);

            PiezoStatus s;
            Assert.Equal(PiezoCommRet.OK, comm.GetControlData(out s));
            Assert.True(s.CW);
            Assert.False(s.CCW);
            Assert.False(s.ContinuousMode);
            Assert.Equal(200, s.Velocity);
            Assert.Equal(6, s.PWMRange);
            Assert.Equal(EncoderType.EncoderNone, s.EncType);
        }

        [Fact]
        public void SerialParameterIsReadBackWithTheVersions()
        {
            PiezoComm comm = Connected();
            Assert.Equal(PiezoCommRet.OK, comm.SetSerialParameter("K", "1", "2", "3", "4", "5", "6", "7"));

            string s1, fVersion, fpgaVersion;
            int s21, s22, s31, s32, s33, s34, s35;
            byte fpgaId, pcaId;
            Assert.Equal(PiezoCommRet.OK, comm.GetSerialParameter(out s1, out s21, out s22, out s31, out s32, out s33, out s34, out s35, out fVersion, out fpgaVersion, out fpgaId, out pcaId));
            Assert.Equal("K1234567", s1 + s21 + s22 + s31 + s32 + s33 + s34 + s35);
            Assert.Equal("1.00", fVersion);
            Assert.Equal("1.00", fpgaVersion);
        }

        [Fact]
        public void ControlData2ndKeepsANegativePhaseValue()
        {
            PiezoComm comm = Connected();
            // PhaseMode comes back as AutoPhaseMode, in the opposite sense.
            Assert.Equal(PiezoCommRet.OK, comm.SetControlData_2nd(true, false, false, true, 1500, 3, -1234));

            bool high, encoderMode, autoPhase, phaseShift;
            int maxRev, encoderType, phaseValue;
            Assert.Equal(PiezoCommRet.OK, comm.GetControlData_2nd(out high, out encoderMode, out autoPhase, out phaseShift, out maxRev, out encoderType, out phaseValue));
            Assert.Equal(new[] { true, false, true, true }, new[] { high, encoderMode, autoPhase, phaseShift });
            Assert.Equal(new[] { 1500, 3, -1234 }, new[] { maxRev, encoderType, phaseValue });
        }

        [Fact]
        public void DriverAndPCARegistersHoldTheirOwnContents()
        {
            PiezoComm comm = Connected();
            comm.SetAdress(0x10);
            Assert.Equal(PiezoCommRet.OK, comm.SetAdressContents(0x12, 0x34));
            comm.SetPCAAdress(0x10);
            Assert.Equal(PiezoCommRet.OK, comm.SetPCAAdressContents(0x56, 0x78));

            byte upper, lower;
            comm.SetAdress(0x10);
            Assert.Equal(PiezoCommRet.OK, comm.GetAddressContents(out upper, out lower));
            Assert.Equal(new byte[] { 0x34, 0x12 }, new[] { upper, lower });
            comm.SetPCAAdress(0x10);
            Assert.Equal(PiezoCommRet.OK, comm.GetPCAAddressContents(out upper, out lower));
            Assert.Equal(new byte[] { 0x78, 0x56 }, new[] { upper, lower });
        }

        [Fact]
        public void NoDriverGivesNotConnectedAndALostOneAReadError()
        {
            PiezoParameter p;
            Assert.Equal(PiezoCommRet.NotConnected, new PiezoComm().GetParameter(out p));
            PiezoComm comm = Connected();
            TestHelpers.Unplugged(() =>
            {
                Assert.Equal(PiezoCommRet.NotConnected, new PiezoComm().Init());
                Assert.Equal(PiezoCommRet.ReadError, comm.WriteEEPROM());
            });
        }
    }

    /// <summary>The PiezoComm library's PiezoComm, on its own.</summary>
    public class PiezoCommLibraryTests
    {
        private static Lib.PiezoParameter Parameter(decimal cwMaxFreq)
        {
            return new Lib.PiezoParameter
            {
                CWMaxFreq = cwMaxFreq, CWMiddleFreq = 47.5m, CWPhaseRatio = 33, CWPWMFreq = 48.5m,
                CCWMaxFreq = 41, CCWMiddleFreq = 47, CCWPhaseRatio = 90, CCWPWMFreq = 35,
                ADMin = 1000, ADMiddle = 4000, ADMax = 60000, PulseWidth = 2.5m, PulseWidthPWM = 4,
                SRV_CYC = 2, P = 100, I = 5, COEFF = 65535, K1 = 65311, K2 = 1,
                EncoderEnable = true, PWMRange = 3, ContinuousMode = true, ADBIAS = 12, TempThreshold = 60, StopAtAlarm = true
            };
        }

        [Fact]
        public void SetParameterThenGetParameterGivesTheValuesBack()
        {
            Lib.PiezoComm comm = new Lib.PiezoComm();
            Assert.Equal(Lib.PiezoComm.PiezoCommRet.OK, comm.Init());
            Assert.Equal(Lib.PiezoComm.PiezoCommRet.OK, comm.SetParameter(Parameter(44.4m)));

            Lib.PiezoParameter p;
            Assert.Equal(Lib.PiezoComm.PiezoCommRet.OK, comm.GetParameter(out p));
            Assert.Equal(new[] { 44.4m, 47.5m, 48.5m, 35m, 2.5m }, new[] { p.CWMaxFreq, p.CWMiddleFreq, p.CWPWMFreq, p.CCWPWMFreq, p.PulseWidth });
            Assert.Equal(new[] { 33, 90, 1000, 60000, 100, 65311, 1, 3, 12, 60 }, new[] { p.CWPhaseRatio, p.CCWPhaseRatio, p.ADMin, p.ADMax, p.P, p.K1, p.K2, p.PWMRange, p.ADBIAS, p.TempThreshold });
            Assert.Equal(new[] { true, true, true, false }, new[] { p.EncoderEnable, p.ContinuousMode, p.StopAtAlarm, p.USBSPIEnable });

            // A driver at minus two degrees reports 0xFFFE in bytes 56-57 of its parameter block.
            byte[] block = new byte[64];
            block[0] = 1;
            block[56] = 0xFE;
            block[57] = 0xFF;
            TestHelpers.Call(comm, "CommandPiezoComm", block, null);
            comm.GetParameter(out p);
            Assert.Equal(-2, p.Temperature);
        }

        [Fact]
        public void AValueOutsideItsRangeIsRefusedAndNothingIsSent()
        {
            Lib.PiezoComm comm = new Lib.PiezoComm();
            comm.Init();
            comm.SetParameter(Parameter(40));

            Assert.Equal(Lib.PiezoComm.PiezoCommRet.WriteError, comm.SetParameter(Parameter(55.1m)));
            Lib.PiezoParameter bad = Parameter(40);
            bad.P = 32768;
            Assert.Equal(Lib.PiezoComm.PiezoCommRet.WriteError, comm.SetParameter(bad));

            Lib.PiezoParameter p;
            comm.GetParameter(out p);
            Assert.Equal(40m, p.CWMaxFreq);
            Assert.Equal(100, p.P);
        }
    }
}
