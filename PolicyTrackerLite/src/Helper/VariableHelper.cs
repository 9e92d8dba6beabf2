namespace Policy_Tracker_Lite.Helper
{
    public static class VariableHelper
    {
        /// <summary>
        /// Pads a number to two digits ("5" as an int gives "05"); a string argument is shown as it is.
        /// </summary>
        public const string StringInTwoDigits = "{0:00}";
        public const string EmptyString = "";
    }
}
