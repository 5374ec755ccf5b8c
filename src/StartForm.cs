/*
 * Shows a borderless startup warning and reports the user's choice through the public isok flag,
 * which the caller reads after the form closes. Clicking the start label sets isok true and closes
 * the form, while clicking the × label sets it false and closes it. On Load the window icon is
 * chosen from the OEM setting, and the designer's placeholder texts are replaced with
 * Language_String values before the form is first shown.
 */
using ChargeMaster3.Language_str;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ChargeMaster3
{
    public class StartForm : Form
    {
        /// <summary>
        /// Result for the caller: a close that runs none of the click handlers leaves it at the
        /// bool default, false.
        /// </summary>
        public bool isok;
        private IContainer components;
        private Label label_FormClose;
        private Label label1;
        private Label label_warning;
        private Label label_start;

        public StartForm()
        {
            this.InitializeComponent();
        }

        private void label_FormClose_Click(object sender, EventArgs e)
        {
            this.isok = false;
            base.Close();
        }

        /// <summary>
        /// MouseDown and MouseEnter give the close mark a sunken 3D frame, and MouseLeave is the
        /// only handler that removes it again.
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

        private void StartForm_Load(object sender, EventArgs e)
        {
            // OEM values with no case here keep the icon loaded from the form's resources in
            // InitializeComponent.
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
            if (Language_Set.CurrentSelectedLanguage == Language_Set.Language.Japanese)
            {
                this.label_warning.Font = new Font("Arial", 33f, FontStyle.Bold);
            }
            // label_warning is AutoSize, so its width follows the localized title, and its
            // position comes from Language_Image.
            this.label_warning.Location = Language_Image.warningLocation;
            this.label_warning.Text = Language_String.startWarningTitle;
            this.label1.Text = Language_String.startWarningStr;
            this.label_start.Text = Language_String.start_upper;
        }

        /// <summary>
        /// Click handler of label_start, wired in InitializeComponent.
        /// </summary>
        private void label2_Click(object sender, EventArgs e)
        {
            this.isok = true;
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
        /// The hex literals are pixel values, for example ClientSize 0x243 × 0x1b9 is 579 × 441.
        /// The label_start.Image bitmap and the default icon come from the form's resource file.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StartForm));
            this.label_FormClose = new Label();
            this.label1 = new Label();
            this.label_warning = new Label();
            this.label_start = new Label();
            base.SuspendLayout();
            this.label_FormClose.BackColor = Color.Transparent;
            this.label_FormClose.Cursor = Cursors.Hand;
            this.label_FormClose.FlatStyle = FlatStyle.Popup;
            this.label_FormClose.Font = new Font("新宋体", 18f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.label_FormClose.ForeColor = Color.Gray;
            this.label_FormClose.Location = new Point(0x20d, 0x15);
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
            this.label1.Location = new Point(0x20, 0x72);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x203, 0xf3);
            this.label1.TabIndex = 20;
            this.label1.Text = "Before testing a battery, please check all test parameters with the manufacturer's. rated specifications. ";
            this.label_warning.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.label_warning.AutoSize = true;
            this.label_warning.BackColor = Color.Transparent;
            this.label_warning.Font = new Font("Arial", 33f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_warning.Location = new Point(170, 0x23);
            this.label_warning.Name = "label_warning";
            this.label_warning.Size = new Size(0x15d, 0x33);
            this.label_warning.TabIndex = 0x15;
            this.label_warning.Text = "ケイコク キケン";
            this.label_start.Anchor = AnchorStyles.None;
            this.label_start.BackColor = Color.Transparent;
            this.label_start.Cursor = Cursors.Hand;
            this.label_start.Font = new Font("Arial", 25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_start.ForeColor = Color.White;
            this.label_start.Image = (Image)resources.GetObject("label_start.Image");
            this.label_start.Location = new Point(210, 0x165);
            this.label_start.Name = "label_start";
            this.label_start.Size = new Size(0x9d, 0x39);
            this.label_start.TabIndex = 0x16;
            this.label_start.Text = "开始";
            this.label_start.TextAlign = ContentAlignment.MiddleCenter;
            this.label_start.Click += new EventHandler(this.label2_Click);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ResourceImage.startWarning;
            this.BackgroundImageLayout = ImageLayout.Zoom;
            this.ClientSize = new Size(0x243, 0x1b9);
            base.Controls.Add(this.label_start);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label_FormClose);
            base.Controls.Add(this.label_warning);
            base.DoubleBuffered = true;
            base.FormBorderStyle = FormBorderStyle.None;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "StartForm";
            this.Text = "StartForm";
            base.Load += new EventHandler(this.StartForm_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
