/*
 * Five brands, valued 0 to 4 by declared order; reordering changes those values.
 */
namespace ChargeMaster3
{
    //OEM品牌
    public enum OEM_Item
    {
        WELMERA,
        Valdania_JP,
        Valdania_US,
        Selvavo,
        OL
    }
}
