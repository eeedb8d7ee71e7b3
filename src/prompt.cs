/*
 * Declares four plain value types with public fields and no methods or checks, so any rules on
 * ranges or units are applied wherever they are filled in. As structs, they are copied on
 * assignment, and a default instance holds zeros, false flags and null strings.
 */
using System;

namespace CaldeBex
{

    /// <summary>
    /// Nothing here ties each minimum to its maximum, so MetricMin may exceed MetricMax.
    /// </summary>
    public struct PIDStruct
    {
        public string Description;
        public string MetricUnits;
        public double MetricMin;
        public double MetricMax;
        public string EnglishUnits;
        public double EnglishMin;
        public double EnglishMax;
        public Byte J1979PID;
        public double ConversionMultiplier;
        public double ConversionAdditive;
    }

    /// <summary>
    /// Ten doubles sit beside ten bools with the same numbers, and every testvalid flag starts
    /// false.
    /// </summary>
    public struct O2TestResults
    {
        public double test1;
        public double test2;
        public double test3;
        public double test4;
        public double test5;
        public double test6;
        public double test7;
        public double test8;
        public double test9;
        public double test10;
        public bool testvalid1;
        public bool testvalid2;
        public bool testvalid3;
        public bool testvalid4;
        public bool testvalid5;
        public bool testvalid6;
        public bool testvalid7;
        public bool testvalid8;
        public bool testvalid9;
        public bool testvalid10;
    }

    public struct InputInformation
    {
        public float AFRmultiplier;
        public int DeviceChannelNumber;
        public String DeviceName;
        public int Function;
        public float MaxValue;
        public float MaxVolt;
        public float MinValue;
        public float MinVolt;
        public String Name;
        public int Type;
        public String Units;
        /// <summary>
        /// Unsigned, so it cannot go negative, unlike the int fields around it.
        /// </summary>
        public UInt32 PID;
        public int DeviceType;
        public float EnglishMin;
        public float EnglishMax;
        public String EnglishUnits;
        public int mtsChannelNumber;
    }   // InputInformation

    /// <summary>
    /// Acronym and Name start as null.
    /// </summary>
    public struct SavedParam
    {
        public uint id;
        public uint unit;
        public String Acronym;
        public String Name;
    }   // SavedParam
}
