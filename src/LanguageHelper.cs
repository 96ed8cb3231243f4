namespace OSIsoft.I18N
{
    /// <summary>
    /// What the host application hands to the control.
    /// </summary>
    public class LanguageHelper
    {
        /// <summary>
        /// The host application's name, set by the host before it creates the control.
        /// RWRegKey.IsLanguagePackAvailable offers a pack only when the pack's value under this
        /// name is non-zero; a null or empty name skips that check.
        /// </summary>
        public static string sAppName;
    }
}
