namespace GourmetDictionary
{
    /// <summary>
    /// Text ids of MultiLang.ml.
    /// </summary>
    public static class Constant
    {
        /// <summary>The licence dialog's version line; TRIAL takes the remaining days as {0}.</summary>
        public enum Title
        {
            DEFAULT = 20,
            TRIAL = 21,
        }

        public enum LicenseMessage
        {
            LICENSED = 22,
            PSEUD_ERROR = 23,
        }
    }
}
