/*
 * Stores four label positions twice, a current set and a default set with equal starting values,
 * each 90 units below the previous (41, 131, 221, 311).
 */
using System.Drawing;

namespace ChargeMaster3
{
    //页面窗口位置
    public static class Form_info
    {
        public static Point label_Battery_Point = new Point(0, 41);
        public static Point label_ChargeMain_Point = new Point(0, 131);
        public static Point label_SystemMain_Point = new Point(0, 221);
        public static Point label_HelpMain_Point = new Point(0, 311);

        /// <summary>
        /// Point is a struct, so assigning a default to a label field copies it, and later changes
        /// to one do not affect the other.
        /// </summary>
        public static Point default_Battery_Point = new Point(0, 41);
        public static Point default_ChargeMain_Point = new Point(0, 131);
        public static Point default_SystemMain_Point = new Point(0, 221);
        public static Point default_HelpMain_Point = new Point(0, 311);
    }
}
