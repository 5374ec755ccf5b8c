namespace ChargeMaster3
{
    //Class Definitions
    public class FirmwareRoot
    {
        /// <summary>
        /// Property names match the JSON keys verbatim, so renaming breaks Newtonsoft
        /// deserialization.
        /// </summary>
        public string id { get; set; }
        public string version { get; set; }
        public Memo memo { get; set; }
        /// <summary>
        /// Kept as a string, so any conversion to a flag happens elsewhere.
        /// </summary>
        public string force { get; set; }
        public string checksum { get; set; }
        public string download_url { get; set; }
        /// <summary>
        /// Release time in seconds since 1970 (UTC).
        /// </summary>
        public long timestamp { get; set; }
    }

}
