using System.Drawing;

namespace ChargeMaster3.Language_str
{
    /// <summary>
    /// Images of the navigation labels (_01 normal, _02 selected) and the position of the
    /// start-up reminder's title, which Language_Set changes with the language.
    /// </summary>
    public static class Language_Image
    {
        public static Image battery_Analyzer_img_01 = ResourceImage.battery_analyzer_02_EN;
        public static Image battery_Analyzer_img_02 = ResourceImage.battery_analyzer_02_EN;
        public static Image charge_img_01 = ResourceImage.ChargeMain_01_EN;
        public static Image charge_img_02 = ResourceImage.ChargeMain_01_EN;
        public static Image system_img_01 = ResourceImage.SystemMain_01_EN;
        public static Image system_img_02 = ResourceImage.SystemMain_01_EN;
        public static Image help_img_01 = ResourceImage.HelpMain_01_EN;
        public static Image help_img_02 = ResourceImage.HelpMain_01_EN;
        public static Point warningLocation = new Point(170, 35);
    }
}
