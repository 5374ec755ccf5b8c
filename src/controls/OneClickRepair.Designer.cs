namespace ChargeMaster3.controls
{
    partial class OneClickRepair
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label_tip;
        public System.Windows.Forms.Button button_repair;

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
            this.label_tip = new System.Windows.Forms.Label();
            this.button_repair = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_tip
            // 
            this.label_tip.ForeColor = System.Drawing.Color.White;
            this.label_tip.Location = new System.Drawing.Point(10, 10);
            this.label_tip.Name = "label_tip";
            this.label_tip.Size = new System.Drawing.Size(280, 50);
            // 
            // button_repair
            // 
            this.button_repair.BackColor = System.Drawing.Color.FromArgb(255, 77, 79);
            this.button_repair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_repair.ForeColor = System.Drawing.Color.White;
            this.button_repair.Location = new System.Drawing.Point(90, 66);
            this.button_repair.Name = "button_repair";
            this.button_repair.Size = new System.Drawing.Size(120, 30);
            this.button_repair.UseVisualStyleBackColor = false;
            this.button_repair.Click += new System.EventHandler(this.button_repair_Click);
            // 
            // OneClickRepair
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.label_tip);
            this.Controls.Add(this.button_repair);
            this.Name = "OneClickRepair";
            this.Size = new System.Drawing.Size(300, 106);
            this.ResumeLayout(false);
        }
    }
}
