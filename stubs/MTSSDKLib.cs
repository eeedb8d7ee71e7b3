// Stand-in for MTSSDKLib, the COM interface to sensor chains of the MTS (Modular Tuning System)
// kind: ports, their inputs and each input's metadata. Only what the program reads. A plain
// stand-in: this machine has no MTS port and no input, so the program's "no device" paths run.
// DeviceType and Function are compared with the program's int fields, so they hold int constants.
namespace MTSSDKLib
{
    public static class DeviceType
    {
        public const int AFM_Device = 1;
        public const int ATM_Device = 3;
    }

    public static class Function
    {
        public const int lambda = 0;
        public const int standard = 1;
    }

    public class MTS
    {
        // No port is found, so Connect has nothing to open and no input is ever listed.
        public int PortCount { get { return 0; } }
        public int CurrentPort { get; set; }
        public string PortName { get { return ""; } }

        public void Connect()
        {
        }

        public void Disconnect()
        {
        }

        public int InputCount { get { return 0; } }
        public int CurrentInput { get; set; }

        // Metadata of the current input; with no input these keep their empty values.
        public float InputAFRMultiplier { get; }
        public int InputDeviceChannel { get; }
        public string InputDeviceName { get; } = "";
        public int InputDeviceType { get; }
        public int InputFunction { get; }
        public float InputMaxValue { get; }
        public float InputMaxVolt { get; }
        public float InputMinValue { get; }
        public float InputMinVolt { get; }
        public string InputName { get; } = "";
        public int InputSample { get; }
        public int InputType { get; }
        public string InputUnit { get; } = "";
    }

    public class MTSClass : MTS
    {
    }
}
