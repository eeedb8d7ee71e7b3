namespace CaldeBex
{
    /// <summary>
    /// Plain message texts by key, for the keys the program asks for (MainWindow.Ot1AndEquations.cs). Like a
    /// resource lookup, an unknown key gives null.
    /// </summary>
    public static class GStrings
    {
        public static string getString(string key)
        {
            switch (key)
            {
                // The dash stands for "none": the channel ID text of a channel with no source.
                case "noneDash": return "-";
                case "OT1NotConfigured": return "The selected channel is not configured as an OT1 input and cannot be calibrated.";
                case "warning": return "Warning";
                case "OT1ConfigApplicationMissing": return "The OT1 configuration program was not found in the installation folder.";
                case "applicationError": return "Application Error";
                default: return null;
            }
        }
    }
}
