/*
 * Hands a URL to the platform's opener and returns without waiting. On Unix it skips the shell and
 * passes the url to xdg-open as its argument.
 */
using System;
using System.Diagnostics;

namespace ChargeMaster3
{
    //打开网页：Windows 交给系统，Linux 上的 Mono 交给 xdg-open
    public static class WebPage
    {
        public static void Open(string url)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", url);
            }
            else
            {
                Process.Start(url);
            }
        }
    }
}
