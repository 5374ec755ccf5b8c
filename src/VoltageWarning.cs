/*
 * Shows a borderless yes/no dialog for a caller-supplied warning message and reports the answer
 * through the public isok flag. The OK label sets isok true, and both the cancel label and the ×
 * mark set it false, then the form closes. The constructor only stores the message, and Load
 * copies it into label1, so the text must be given at construction. Load also chooses the icon
 * from the OEM setting, the fonts from the current language, and the title and button captions
 * from Language_String. The title sits in a one-cell table, and the two buttons sit in a
 * two-column table that keeps each one centered in its half.
 */
using ChargeMaster3.Language_str;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ChargeMaster3
{
    public class VoltageWarning : Form
    {
        /// <summary>
        /// A close that runs none of the click handlers leaves this at false.
        /// </summary>
        public bool isok;
        private IContainer components;
        private Label label_FormClose;
        private Label label1;
        private Label label_warning;
        private Label label_start;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label_cancel;
        private String warning_str = "";

        /// <summary>
        /// The message can be stored after InitializeComponent because it is only read in Load,
        /// which runs when the form is shown.
        /// </summary>
        public VoltageWarning(String str)
        {
            this.InitializeComponent();
            this.warning_str = str;
        }

        private void label_FormClose_Click(object sender, EventArgs e)
        {
            this.isok = false;
            base.Close();
        }

        /// <summary>
        /// MouseDown and MouseEnter give the close mark a sunken frame, and only MouseLeave clears
        /// it.
        /// </summary>
        private void label_FormClose_MouseDown(object sender, MouseEventArgs e)
        {
            this.label_FormClose.BorderStyle = BorderStyle.Fixed3D;
        }

        private void label_FormClose_MouseEnter(object sender, EventArgs e)
        {
            this.label_FormClose.BorderStyle = BorderStyle.Fixed3D;
        }

        private void label_FormClose_MouseLeave(object sender, EventArgs e)
        {
            this.label_FormClose.BorderStyle = BorderStyle.None;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            this.isok = true;
            base.Close();
        }

        private void VoltageWarning_Load(object sender, EventArgs e)
        {
            // OEM values with no case here keep the icon from the form's resources.
            switch (OEM_Info.oem)
            {
                case OEM_Item.WELMERA:
                    this.Icon = ResourceImage.Charger_Master_128;
                    break;

                case OEM_Item.Valdania_JP:
                    this.Icon = ResourceImage.ValdaniaJP_charger_master_128;
                    break;

                case OEM_Item.Valdania_US:
                    this.Icon = ResourceImage.ValdaniaUS_ChargeMaster_128;
                    break;

                case OEM_Item.Selvavo:
                    this.Icon = ResourceImage.Selvavo_icon_128;
                    break;

                case OEM_Item.OL:
                    this.Icon = ResourceImage.OL_Icon_128;
                    break;
            }
            // Simplified Chinese and Japanese get the same CJK font family, and English gets
            // Arial. Any other language keeps the designer's Arial fonts.
            switch (Language_Set.CurrentSelectedLanguage)
            {
                case Language_Set.Language.ChineseSimplified:
                    this.label_warning.Font = new Font("黑体", 33f, FontStyle.Bold);
                    this.label1.Font = new Font("黑体", 20f);
                    this.label_start.Font = new Font("黑体", 20f, FontStyle.Bold);
                    this.label_cancel.Font = new Font("黑体", 20f, FontStyle.Bold);
                    break;

                case Language_Set.Language.English:
                    this.label_warning.Font = new Font("Arial", 33f, FontStyle.Bold);
                    this.label1.Font = new Font("Arial", 20f);
                    this.label_start.Font = new Font("Arial", 20f, FontStyle.Bold);
                    this.label_cancel.Font = new Font("Arial", 20f, FontStyle.Bold);
                    break;

                case Language_Set.Language.Japanese:
                    this.label_warning.Font = new Font("黑体", 33f, FontStyle.Bold);
                    this.label1.Font = new Font("黑体", 20f);
                    this.label_start.Font = new Font("黑体", 20f, FontStyle.Bold);
                    this.label_cancel.Font = new Font("黑体", 20f, FontStyle.Bold);
                    break;
            }
            this.label_warning.Text = Language_String.startWarningTitle;
            this.label1.Text = this.warning_str;
            this.label_start.Text = Language_String.OK;
            this.label_cancel.Text = Language_String.Cancel;
        }

        /// <summary>
        /// Click handler of label_start (OK): confirms the dialog.
        /// </summary>
        private void label2_Click(object sender, EventArgs e)
        {
            this.isok = true;
            base.Close();
        }

        /// <summary>
        /// Click handler of label_cancel: gives the same false result as the × mark.
        /// </summary>
        private void label2_Click_1(object sender, EventArgs e)
        {
            this.isok = false;
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// label_start and label_cancel go into columns 0 and 1 of tableLayoutPanel2, each 50%
        /// wide. They are anchored None, so each stays centered in its cell. For example, the panel
        /// is 0x1bb = 443 px wide, giving cells of about 221 px for the 170 px buttons.
        /// label_warning is centered in the single cell of tableLayoutPanel1 in the same way.
        /// Layout is suspended on both panels and the form while the controls are configured, and
        /// resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(VoltageWarning));
            this.label_FormClose = new Label();
            this.label1 = new Label();
            this.label_warning = new Label();
            this.label_start = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.label_cancel = new Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            base.SuspendLayout();
            this.label_FormClose.BackColor = Color.Transparent;
            this.label_FormClose.Cursor = Cursors.Hand;
            this.label_FormClose.FlatStyle = FlatStyle.Popup;
            this.label_FormClose.Font = new Font("新宋体", 18f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.label_FormClose.ForeColor = Color.Gray;
            this.label_FormClose.Location = new Point(0x1a0, 15);
            this.label_FormClose.Name = "label_FormClose";
            this.label_FormClose.Size = new Size(0x20, 0x16);
            this.label_FormClose.TabIndex = 0x13;
            this.label_FormClose.Text = "×";
            this.label_FormClose.Click += new EventHandler(this.label_FormClose_Click);
            this.label_FormClose.MouseDown += new MouseEventHandler(this.label_FormClose_MouseDown);
            this.label_FormClose.MouseEnter += new EventHandler(this.label_FormClose_MouseEnter);
            this.label_FormClose.MouseLeave += new EventHandler(this.label_FormClose_MouseLeave);
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Arial", 20f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(0x1d, 0x69);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x197, 0x7b);
            this.label1.TabIndex = 20;
            this.label1.Text = "4.20V 以上的截止电压有导致过热、火灾或爆炸的风险。是否继续？";
            this.label_warning.Anchor = AnchorStyles.None;
            this.label_warning.AutoSize = true;
            this.label_warning.BackColor = Color.Transparent;
            this.label_warning.Font = new Font("Arial", 33f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_warning.Location = new Point(0x2f, 13);
            this.label_warning.Name = "label_warning";
            this.label_warning.Size = new Size(0xc5, 0x33);
            this.label_warning.TabIndex = 0x15;
            this.label_warning.Text = "Warning";
            this.label_start.Anchor = AnchorStyles.None;
            this.label_start.BackColor = Color.Transparent;
            this.label_start.Cursor = Cursors.Hand;
            this.label_start.Font = new Font("Arial", 20f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_start.ForeColor = Color.White;
            this.label_start.Image = (Image)resources.GetObject("label_start.Image");
            this.label_start.Location = new Point(0x19, 10);
            this.label_start.Name = "label_start";
            this.label_start.Size = new Size(170, 0x39);
            this.label_start.TabIndex = 0x16;
            this.label_start.Text = "开始";
            this.label_start.TextAlign = ContentAlignment.MiddleCenter;
            this.label_start.Click += new EventHandler(this.label2_Click);
            this.tableLayoutPanel1.BackColor = Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.Controls.Add(this.label_warning, 0, 0);
            this.tableLayoutPanel1.Location = new Point(0x74, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.Size = new Size(0x123, 0x4d);
            this.tableLayoutPanel1.TabIndex = 0x17;
            this.tableLayoutPanel2.BackColor = Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel2.Controls.Add(this.label_cancel, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label_start, 0, 0);
            this.tableLayoutPanel2.Location = new Point(12, 0xfd);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel2.Size = new Size(0x1bb, 0x4d);
            this.tableLayoutPanel2.TabIndex = 0x18;
            this.label_cancel.Anchor = AnchorStyles.None;
            this.label_cancel.BackColor = Color.Transparent;
            this.label_cancel.Cursor = Cursors.Hand;
            this.label_cancel.Font = new Font("Arial", 20f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_cancel.ForeColor = Color.White;
            this.label_cancel.Image = (Image)resources.GetObject("label_cancel.Image");
            this.label_cancel.Location = new Point(0xf7, 10);
            this.label_cancel.Name = "label_cancel";
            this.label_cancel.Size = new Size(170, 0x39);
            this.label_cancel.TabIndex = 0x17;
            this.label_cancel.Text = "取消";
            this.label_cancel.TextAlign = ContentAlignment.MiddleCenter;
            this.label_cancel.Click += new EventHandler(this.label2_Click_1);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ResourceImage.startWarning;
            this.BackgroundImageLayout = ImageLayout.Zoom;
            this.ClientSize = new Size(0x1d1, 0x162);
            base.Controls.Add(this.tableLayoutPanel2);
            base.Controls.Add(this.tableLayoutPanel1);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label_FormClose);
            base.DoubleBuffered = true;
            base.FormBorderStyle = FormBorderStyle.None;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "VoltageWarning";
            this.Text = "StartForm";
            base.Load += new EventHandler(this.VoltageWarning_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
