using System;
using System.Net;

namespace ChargeMaster3
{
    //带超时的 WebClient
    public class WebClientPro : WebClient
    {
        /// <summary>
        /// Time limit of each request in milliseconds.
        /// </summary>
        public int Timeout { get; set; }

        public WebClientPro(int timeout)
        {
            Timeout = timeout;
        }

        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest request = base.GetWebRequest(address);
            request.Timeout = Timeout;
            return request;
        }
    }
}
