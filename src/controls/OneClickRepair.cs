/*
 * User control holding a tip and a repair button. It keeps the SystemWindow it was built with and
 * forwards each click, with sender and args unchanged, to that window's button1_Click, so the
 * repair runs there.
 */
using System;
using System.Windows.Forms;
using ChargeMaster3.Language_str;

namespace ChargeMaster3.controls
{
    //一键修复：固件已是最新时，用低版本 SN 重新下载并刷写固件
    public partial class OneClickRepair : UserControl
    {
        private readonly SystemWindow sysForm;

        public OneClickRepair(SystemWindow sysForm)
        {
            InitializeComponent();
            this.sysForm = sysForm;
            this.label_tip.Text = Language_String.latest_ver_tip;
            this.button_repair.Text = Language_String.one_click_repair;
        }

        private void button_repair_Click(object sender, EventArgs e)
        {
            this.sysForm.button1_Click(sender, e);
        }
    }
}
