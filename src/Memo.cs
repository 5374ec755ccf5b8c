/*
 * One note in three language variants, cn, en and jp, each a string.
 */
namespace ChargeMaster3
{
    //固件更新说明，键名与 JSON 一致
    public class Memo
    {
        public string cn { get; set; }
        public string en { get; set; }
        public string jp { get; set; }
    }
}
