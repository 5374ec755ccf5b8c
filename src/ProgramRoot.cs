/*
 * Every reply value sits under one data object, and each of its five fields, ver included, is a
 * plain string.
 */
namespace ChargeMaster3
{
    //软件更新服务器的回复
    public class ProgramRoot
    {
        public ProgramData data { get; set; }
    }

    public class ProgramData
    {
        public string ver { get; set; }
        public string notice_type { get; set; }
        public string info { get; set; }
        public string title { get; set; }
        public string url { get; set; }
    }
}
