/*
 * Each language method builds its table and then moves the start-up reminder title's point in
 * Language_Image. SetDefaultLanguage only passes the name on to MultiLanguage. Nothing here
 * updates CurrentSelectedLanguage or setLanguageFlag.
 */
using System.Drawing;

namespace ChargeMaster3.Language_str
{
    /// <summary>
    /// Switches the current language table. Constructing a table fills the static fields of
    /// Language_String, so the texts are read from there afterwards.
    /// </summary>
    public static class Language_Set
    {
        public enum Language
        {
            ChineseSimplified,
            English,
            Japanese
        }

        public static Language CurrentSelectedLanguage = Language.English;
        public static bool setLanguageFlag = false;

        public static void SetDefaultLanguage(string lang)
        {
            MultiLanguage.SetDefaultLanguage(lang);
        }

        public static void Language_CN()
        {
            // The instance is dropped at once; it is built only for what its constructor fills in.
            new Language_CN();
            // Only X differs between the four languages (235, 185, 215, 170); Y stays 35.
            Language_Image.warningLocation = new Point(235, 35);
        }

        public static void Language_EN()
        {
            new Language_EN();
            Language_Image.warningLocation = new Point(185, 35);
        }

        public static void Language_GF_JP()
        {
            new Language_GF_JP();
            Language_Image.warningLocation = new Point(215, 35);
        }

        public static void Language_HJ_JP()
        {
            new Language_HJ_JP();
            // (170, 35) is also Language_Image's starting point, so this table puts the title back
            // where it began.
            Language_Image.warningLocation = new Point(170, 35);
        }
    }
}
