namespace ChargeMaster3
{
    partial class HelpWindow
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label_title;
        private System.Windows.Forms.Label label_tip;
        private System.Windows.Forms.LinkLabel linkLabel_url;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label_title = new System.Windows.Forms.Label();
            this.label_tip = new System.Windows.Forms.Label();
            this.linkLabel_url = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // label_title
            // 
            this.label_title.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.label_title.Location = new System.Drawing.Point(40, 40);
            this.label_title.Name = "label_title";
            this.label_title.Size = new System.Drawing.Size(900, 40);
            // 
            // label_tip
            // 
            this.label_tip.Font = new System.Drawing.Font("Arial", 14F);
            this.label_tip.Location = new System.Drawing.Point(40, 110);
            this.label_tip.Name = "label_tip";
            this.label_tip.Size = new System.Drawing.Size(900, 160);
            // 
            // linkLabel_url
            // 
            this.linkLabel_url.AutoSize = true;
            this.linkLabel_url.Font = new System.Drawing.Font("Arial", 14F);
            this.linkLabel_url.Location = new System.Drawing.Point(40, 290);
            this.linkLabel_url.Name = "linkLabel_url";
            this.linkLabel_url.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_url_LinkClicked);
            // 
            // HelpWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(1010, 651);
            this.Controls.Add(this.label_title);
            this.Controls.Add(this.label_tip);
            this.Controls.Add(this.linkLabel_url);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "HelpWindow";
            this.ParentChanged += new System.EventHandler(this.HelpWindow_ParentChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
