/*
 * Help page built to sit inside the main window. The title and tip come from Language_String in
 * the constructor, and the link text is read from DeviceDifferences.url_str each time the parent
 * changes.
 */
using System;
using System.Windows.Forms;
using ChargeMaster3.Language_str;

namespace ChargeMaster3
{
    //帮助页面
    public partial class HelpWindow : Form
    {
        public HelpWindow()
        {
            InitializeComponent();
            this.label_title.Text = Language_String.help_capital;
            this.label_tip.Text = Language_String.how_to_con_app_tip;
        }

        //网址在主窗口加载后才按品牌设置，所以在放入主窗口时读取
        private void HelpWindow_ParentChanged(object sender, EventArgs e)
        {
            this.linkLabel_url.Text = DeviceDifferences.url_str;
        }

        private void linkLabel_url_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the current url_str rather than the link's text, so a later change to url_str
            // still applies.
            WebPage.Open(DeviceDifferences.url_str);
        }
    }
}
