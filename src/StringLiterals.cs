namespace CaldeBex
{
    /// <summary>
    /// Plain texts of the report window (ReportWindow.SaveAndOpen.cs): dialog filters, the marker a saved
    /// report holds for an empty picture slot, and the title decoration of an opened report.
    /// </summary>
    public static class StringLiterals
    {
        // Appended to a filter that ends in '|'.
        public static string AllFiles = "All files (*.*)|*.*";

        // Picture slots 2 to 4, the same pictures as slot 1 (pic1Button_Click).
        public static string ReportWindow = "Jpeg (*.jpg; *.jpeg;)|*.jpg*; *.jpeg;|";
        public static string ReportWindow1 = ReportWindow;
        public static string ReportWindow2 = ReportWindow;

        // Save and open dialogs of a report.
        public static string ReportWindow3 = "Report files (*.rpt)|*.rpt|";
        public static string ReportWindow9 = ReportWindow3 + AllFiles;

        // Empty picture slots 1 to 4 as SaveReport_Click writes them (4 to 7) and as
        // OpenReport_Click recognises them (13 to 16); each pair must stay equal.
        public static string ReportWindow4 = "No Picture";
        public static string ReportWindow5 = ReportWindow4;
        public static string ReportWindow6 = ReportWindow4;
        public static string ReportWindow7 = ReportWindow4;
        public static string ReportWindow13 = ReportWindow4;
        public static string ReportWindow14 = ReportWindow5;
        public static string ReportWindow15 = ReportWindow6;
        public static string ReportWindow16 = ReportWindow7;

        // A file name that is not shortened for the title: the dialog's empty name.
        public static string RichTextBox6 = "";

        // The opened report's file name is shown after the window title as " - [name]".
        public static string ReportWindow10 = " - [";
        public static string ReportWindow11 = "]";
    }
}
