/*
 * Plain data holder with only public string fields describing one firmware entry; each field stays
 * null until assigned.
 */
namespace ChargeMaster3
{
    public class Firmware_Struct
    {
        public string id;
        public string version;
        public string memo;
        public string memo_cn;
        public string memo_en;
        public string memo_tw;
        public string memo_jp;
        public string checksum;
        public string download_url;
        public string hex_file;
    }
}
