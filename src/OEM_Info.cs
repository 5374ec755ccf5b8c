/*
 * Keeps each brand's software name and version as constants, paired by suffix (SK, HJ, HM, GF,
 * OL), plus a static field choosing the active brand.
 */
namespace ChargeMaster3
{
    //OEM品牌更换
    public class OEM_Info
    {
        //软件名称版本
        public const string software_name_SK = "Charger Master";
        public const string software_version_SK = "1.50.E202";
        public const string software_name_HJ = "Valdania Charge Master";
        public const string software_version_HJ = "1.21";
        public const string software_name_HM = "Charge Manager";
        public const string software_version_HM = "1.15";
        public const string software_name_GF = "Cell Analyzer";
        public const string software_version_GF = "1.06";
        public const string software_name_OL = "Northwind PowerLink";
        public const string software_version_OL = "1.02";

        /// <summary>
        /// Not readonly, so the active brand can be changed at run time; it starts as Valdania_JP.
        /// </summary>
        public static OEM_Item oem = OEM_Item.Valdania_JP;
    }
}
