// Stand-in for MccDaq, the driver library of the analog/thermocouple DAQ board (Measurement
// Computing's .NET interface). Only what the program calls. The counts/engineering-units conversion
// is done for real: a 12-bit converter, counts 0..4095 in 4096 steps over the range's span (so 2048 is
// the middle, 0 V on a bipolar range). The board itself is a plain stand-in: AIn answers the counts
// in the environment variable MCCDAQ_COUNTS (comma-separated, one per channel; 2048 where none is
// given), TIn the temperatures in degrees Celsius in MCCDAQ_TEMPS (0 where none), converted to the
// scale asked for.
using System;
using System.Globalization;

namespace MccDaq
{
    public class ErrorInfo
    {
        public enum ErrorCode { NoErrors = 0, BadRange = 4 }

        public ErrorInfo(ErrorCode value)
        {
            Value = value;
        }

        public ErrorCode Value { get; }
    }

    public class MccBoard
    {
        private const int Steps = 4096;     // 12-bit converter
        private const int MaxCount = Steps - 1;

        /// <summary>
        /// The board number is ignored, so every board answers from the same environment variables;
        /// the real MccBoard addresses the board configured under that number.
        /// </summary>
        public MccBoard(int boardNum)
        {
        }

        public ErrorInfo AIn(int chan, Range range, out ushort dataValue)
        {
            dataValue = 0;
            if (!Span(range, out float low, out float high))
                return new ErrorInfo(ErrorInfo.ErrorCode.BadRange);
            // No channel check is made here: a channel past the list gives 2048 with NoErrors,
            // where a real board reports an error for a channel it does not have.
            string count = Reading("MCCDAQ_COUNTS", chan);
            dataValue = count == null ? (ushort)(Steps / 2) : ushort.Parse(count, CultureInfo.InvariantCulture);
            return new ErrorInfo(ErrorInfo.ErrorCode.NoErrors);
        }

        /// <summary>
        /// options is ignored here; in the real library it chooses whether the thermocouple reading
        /// is filtered.
        /// </summary>
        public ErrorInfo TIn(int chan, TempScale scale, out float tempValue, ThermocoupleOptions options)
        {
            string reading = Reading("MCCDAQ_TEMPS", chan);
            float celsius = reading == null ? 0f : float.Parse(reading, CultureInfo.InvariantCulture);
            switch (scale)
            {
                case TempScale.Fahrenheit: tempValue = celsius * 9f / 5f + 32f; break;
                case TempScale.Kelvin: tempValue = celsius + 273.15f; break;
                default: tempValue = celsius; break;
            }
            return new ErrorInfo(ErrorInfo.ErrorCode.NoErrors);
        }

        public ErrorInfo ToEngUnits(Range range, ushort dataValue, out float engUnits)
        {
            engUnits = 0f;
            if (!Span(range, out float low, out float high))
                return new ErrorInfo(ErrorInfo.ErrorCode.BadRange);
            engUnits = low + dataValue * (high - low) / Steps;
            return new ErrorInfo(ErrorInfo.ErrorCode.NoErrors);
        }

        public ErrorInfo FromEngUnits(Range range, float engUnits, out ushort dataValue)
        {
            dataValue = 0;
            if (!Span(range, out float low, out float high))
                return new ErrorInfo(ErrorInfo.ErrorCode.BadRange);
            // A value outside the range gives the end count the converter would show for it.
            double counts = Math.Round((engUnits - low) * Steps / (high - low));
            dataValue = (ushort)Math.Max(0, Math.Min(MaxCount, counts));
            return new ErrorInfo(ErrorInfo.ErrorCode.NoErrors);
        }

        // The channel's entry in a comma-separated environment variable, or null if none is given.
        private static string Reading(string variable, int chan)
        {
            string[] entries = (Environment.GetEnvironmentVariable(variable) ?? "").Split(',');
            if (chan < 0 || chan >= entries.Length || entries[chan].Trim().Length == 0)
                return null;
            return entries[chan].Trim();
        }

        // Lower and upper end of a range: volts, or milliamps for the current ranges.
        private static bool Span(Range range, out float low, out float high)
        {
            switch (range)
            {
                case Range.Bip20Volts: high = 20f; break;
                case Range.Bip10Volts: high = 10f; break;
                case Range.Bip5Volts: high = 5f; break;
                case Range.Bip4Volts: high = 4f; break;
                case Range.Bip2Pt5Volts: high = 2.5f; break;
                case Range.Bip2Volts: high = 2f; break;
                case Range.Bip1Pt67Volts: high = 1.67f; break;
                case Range.Bip1Pt25Volts: high = 1.25f; break;
                case Range.Bip1Volts: high = 1f; break;
                case Range.BipPt625Volts: high = 0.625f; break;
                case Range.BipPt5Volts: high = 0.5f; break;
                case Range.BipPt25Volts: high = 0.25f; break;
                case Range.BipPt2Volts: high = 0.2f; break;
                case Range.BipPt1Volts: high = 0.1f; break;
                case Range.BipPt05Volts: high = 0.05f; break;
                case Range.BipPt01Volts: high = 0.01f; break;
                case Range.BipPt005Volts: high = 0.005f; break;
                default: return Unipolar(range, out low, out high);
            }
            low = -high;
            return true;
        }

        private static bool Unipolar(Range range, out float low, out float high)
        {
            low = 0f;
            switch (range)
            {
                case Range.Uni10Volts: high = 10f; break;
                case Range.Uni5Volts: high = 5f; break;
                case Range.Uni2Pt5Volts: high = 2.5f; break;
                case Range.Uni2Volts: high = 2f; break;
                case Range.Uni1Pt67Volts: high = 1.67f; break;
                case Range.Uni1Pt25Volts: high = 1.25f; break;
                case Range.Uni1Volts: high = 1f; break;
                case Range.UniPt5Volts: high = 0.5f; break;
                case Range.UniPt25Volts: high = 0.25f; break;
                case Range.UniPt2Volts: high = 0.2f; break;
                case Range.UniPt1Volts: high = 0.1f; break;
                case Range.UniPt05Volts: high = 0.05f; break;
                case Range.UniPt02Volts: high = 0.02f; break;
                case Range.UniPt01Volts: high = 0.01f; break;
                case Range.Ma4To20: low = 4f; high = 20f; break;
                case Range.Ma2To10: low = 2f; high = 10f; break;
                case Range.Ma1To5: low = 1f; high = 5f; break;
                case Range.MaPt5To2Pt5: low = 0.5f; high = 2.5f; break;
                case Range.Ma0To20: high = 20f; break;
                default: high = 0f; return false;
            }
            return true;
        }
    }

    public enum Range
    {
        Bip5Volts = 0,
        Bip10Volts = 1,
        Bip2Pt5Volts = 2,
        Bip1Pt25Volts = 3,
        Bip1Volts = 4,
        BipPt625Volts = 5,
        BipPt5Volts = 6,
        BipPt1Volts = 7,
        BipPt05Volts = 8,
        BipPt01Volts = 9,
        BipPt005Volts = 10,
        Bip1Pt67Volts = 11,
        BipPt25Volts = 12,
        BipPt2Volts = 13,
        Bip20Volts = 14,
        Bip4Volts = 15,
        Bip2Volts = 16,
        Uni10Volts = 100,
        Uni5Volts = 101,
        Uni2Pt5Volts = 102,
        Uni2Volts = 103,
        Uni1Pt25Volts = 104,
        Uni1Volts = 105,
        UniPt1Volts = 106,
        UniPt01Volts = 107,
        UniPt02Volts = 108,
        Uni1Pt67Volts = 109,
        UniPt5Volts = 110,
        UniPt25Volts = 111,
        UniPt2Volts = 112,
        UniPt05Volts = 113,
        Ma4To20 = 200,
        Ma2To10 = 201,
        Ma1To5 = 202,
        MaPt5To2Pt5 = 203,
        Ma0To20 = 204,
    }

    public enum TempScale
    {
        Celsius = 0,
        Fahrenheit = 1,
        Kelvin = 2,
    }

    public enum ThermocoupleOptions
    {
        Filter = 0,
        NoFilter = 0x400,
    }
}
