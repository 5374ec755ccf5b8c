/*
 * Implements a modal dialog that edits one charger slot's settings: battery type, cell count,
 * operation mode, charge and discharge current, cycle and repeak counts, trickle current and end
 * voltages. BattSetting loads the slot's values from the ChargeData arrays into fields and
 * controls, then shows the dialog. When the dialog closes through OK, it copies the fields back to
 * ChargeData. While the dialog is open, the type and mode buttons drive set_mode_button,
 * SetLimit_Batt, SetLimit_Mode and SetStorageMode, which set control ranges, defaults and enabled
 * states from DeviceDifferences limits. Several ValueChanged handlers write straight into shared
 * DeviceDifferences and ChargeData tables, so those edits persist even when the dialog is
 * cancelled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ChargeMaster3
{    	   
	 /// <summary>
	 /// Battery type is an index 0..6 that matches the BATT_ constants and button1..button7. Mode
	 /// is 0..5 for button14..button19, and Setting_Load sets mode 6 for a pending regen start.
	 /// Many branches treat types below 4 as one lithium group, 4 and 5 as a second group and 6 on
	 /// its own.
	 /// </summary>
	 public class Setting : Form
	{
		/// <summary>
		/// The form has no border, so it is dragged by hand: MouseDown stores the form location and
		/// the screen mouse position in these two points, and MouseMove offsets the form by how far
		/// the mouse has moved since then.
		/// </summary>
		private System.Drawing.Point formPoint;
		private System.Drawing.Point mousePoint;
		/// <summary>
		/// These constants give names to the type indexes that the methods below compare as plain
		/// numbers, for example "type &lt; 4" covers BATT_LIPO through BATT_LIHV.
		/// </summary>
		public const int BATT_LIPO = 0;
		public const int BATT_LIIO = 1;
		public const int BATT_LIFE = 2;
		public const int BATT_LIHV = 3;
		public const int BATT_NIMH = 4;
		public const int BATT_NICD = 5;
		public const int BATT_PB = 6;
		/// <summary>
		/// Set to true only by button_ok_Click and to false by the cancel and close handlers.
		/// BattSetting reads it after ShowDialog returns to decide whether to write the edited
		/// values back.
		/// </summary>
		private bool ret_ok;
		/// <summary>
		/// Index of the slot being edited; it is used both to read the ChargeData arrays and to
		/// restore the cell count in Setting_Shown.
		/// </summary>
		private int charger_slot;
		private int type;
		private int cells;
		/// <summary>
		/// The currently selected operation mode. It is changed by the mode buttons, reset to 0
		/// when the type group changes, and set to 6 in Setting_Load when a regen start is pending.
		/// </summary>
		private int mode;
		/// <summary>
		/// Charge current in milliamps, because update_label_current divides it by 1000 and shows
		/// it as amps. The track bar handler rounds it down to a multiple of
		/// charge_current_step_count.
		/// </summary>
		private int cur;
		/// <summary>
		/// Discharge current in milliamps, kept at a multiple of 100 by the discharge track bar
		/// handler and button13.
		/// </summary>
		private int dcur;
		private int cyc_count;
		private int rep_count;
		/// <summary>
		/// Text shown in label1 once the dialog loads. Several methods compare label1 against the
		/// port A text to apply the external discharge ranges.
		/// </summary>
		private string port_name;
		/// <summary>
		/// Static, so it is shared by every Setting instance. It becomes true once the user accepts
		/// the over-voltage warning, which suppresses further prompts. It becomes false again as
		/// soon as numeric_endcv returns within the warning limit.
		/// </summary>
		public static bool warning_flag;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Cell count spinner. Its ValueChanged handler copies the value into cells and, for type
		/// 6, changes its step size.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numericUpDown3;
		private System.Windows.Forms.Label label_type;
		private System.Windows.Forms.Label Label_cells;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button13;
		private System.Windows.Forms.Button button12;
		private System.Windows.Forms.TrackBar trackBar_DischargeCurrent;
		private System.Windows.Forms.TrackBar trackBar_ChargeCurrent;
		private System.Windows.Forms.Label label_discharge_cur;
		private System.Windows.Forms.Button button11;
		private System.Windows.Forms.Button button10;
		private System.Windows.Forms.Label label_charge_cur;
		private System.Windows.Forms.NumericUpDown numericUpDown_repeakCount;
		private System.Windows.Forms.NumericUpDown numericUpDown_cycleCount;
		private System.Windows.Forms.Label label_repeakCount;
		private System.Windows.Forms.Label label_cycleCount;
		private System.Windows.Forms.Button button_cancel;
		private System.Windows.Forms.Button button_ok;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label_FormClose;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		/// <summary>
		/// Lets the user choose the cycle order for lithium types. Its items are filled in
		/// SetLanguage, and BattSetting saves its SelectedIndex as the slot's Cycle_Mode.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox_LIXX_cycleMode;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
    		public System.Windows.Forms.Label label_Trickle;
    		public System.Windows.Forms.Label label_AdvanceTrickle;
    		public System.Windows.Forms.Label label_Charge_End_Voltage;
    		public System.Windows.Forms.NumericUpDown numeric_enddv;
    		public System.Windows.Forms.NumericUpDown numeric_endcv;
		public System.Windows.Forms.Label label_AdvanceEndV;
		public System.Windows.Forms.Label label_Discharge_End_Voltage;
		public System.Windows.Forms.Label label_AdvanceDisEndV;
		private System.Windows.Forms.Label label_ChargeCurrent;
		private System.Windows.Forms.Label label_DischargeCurrent;
		private System.Windows.Forms.TrackBar trackBar_Trickle;
		private System.Windows.Forms.Button button9;
		private System.Windows.Forms.Button button8;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.Button button14;
		private System.Windows.Forms.Button button15;
		private System.Windows.Forms.Button button16;
		private System.Windows.Forms.Button button17;
		private System.Windows.Forms.Button button18;
		private System.Windows.Forms.Button button19;
		private System.Windows.Forms.Label label__operation;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
		private System.Windows.Forms.Label label_cycleMode;
		/// <summary>
		/// Step used by the charge current buttons and for rounding the charge track bar. It is
		/// 100, or 1000 while a lithium type is in mode 4. Example: a track bar value of 2350
		/// becomes cur 2300 at step 100 and cur 2000 at step 1000.
		/// </summary>
		private int charge_current_step_count = 100;

		/// <summary>
		/// Only builds the controls. The slot data is loaded later by BattSetting, so the dialog is
		/// meant to be opened through BattSetting and not shown directly.
		/// </summary>
		public Setting()
		{
			this.InitializeComponent();
		}
		
		/// <summary>
		/// Loads the slot into the dialog, sets the port label text for slots 0 to 3 and blocks in
		/// ShowDialog until the form closes. Only when ret_ok is true are type, cells, mode,
		/// currents, counts and the cycle-mode combo index copied back into ChargeData. The return
		/// value tells the caller whether that happened. For a slot outside 0 to 3, port_name keeps
		/// whatever value it already had.
		/// </summary>
		public bool BattSetting(int slot)
		{
			this.charger_slot = slot;
			this.init_setting_data(slot);
			if (slot == 0)
			{
				this.port_name = Language_str.Language_String.port_captial + "A";
			}
			else if (slot == 1)
			{
				this.port_name = Language_str.Language_String.port_captial + "B";
			}
			else if (slot == 2)
			{
				this.port_name = Language_str.Language_String.port_captial + "C";
			}
			else if (slot == 3)
			{
				this.port_name = Language_str.Language_String.port_captial + "D";
			}
			// Setting_Load and Setting_Shown run inside this call, and Setting_Shown replays the
			// type button, so the controls are reconfigured after init_setting_data has already
			// filled them.
			base.ShowDialog();
			if (this.ret_ok)
			{
				ChargeData.Type[slot] = this.type;
				ChargeData.Cells[slot] = this.cells;
				ChargeData.Mode[slot] = this.mode;
				ChargeData.Cur[slot] = this.cur;
				ChargeData.dCur[slot] = this.dcur;
				ChargeData.Cycle_Count[slot] = this.cyc_count;
				// The combo box's index is saved directly, not a field, so the saved value is
				// whatever item is selected at close, 0 or 1 given the two items SetLanguage adds.
				ChargeData.Cycle_Mode[slot] = this.comboBox_LIXX_cycleMode.SelectedIndex;
				ChargeData.RPeak_Count[slot] = this.rep_count;
			}
			return this.ret_ok;
		}

		/// <summary>
		/// Closes without saving: ret_ok false makes BattSetting skip the write-back. Changes
		/// already pushed into DeviceDifferences by the ValueChanged handlers remain.
		/// </summary>
		private void button_cancel_Click(object sender, EventArgs e)
		{
			this.ret_ok = false;
			base.Close();
		}

		/// <summary>
		/// Modes 5 and 6 set the shared mode_regen flag. When DeviceDifferences.regen is also true,
		/// the next Setting_Load opens in mode 6 with a start button. Any other mode clears the
		/// flag.
		/// </summary>
		private void button_ok_Click(object sender, EventArgs e)
		{
			if (this.mode == 5 || this.mode == 6)
			{
				ChargeData.mode_regen = true;
				
			}
			else
			{
				ChargeData.mode_regen = false;
			}
			this.ret_ok = true;
			base.Close();
		}

		/// <summary>
		/// Greys out all seven type buttons, then darkens the one matching batt_type. A value
		/// outside 0..6 leaves none highlighted. Moving focus to OK first keeps the focus rectangle
		/// off the type buttons while their colours change.
		/// </summary>
		private void set_type_button_color(int batt_type)
		{
			this.button_ok.Focus();
			this.button1.BackColor = Color.Gainsboro;
			this.button2.BackColor = Color.Gainsboro;
			this.button3.BackColor = Color.Gainsboro;
			this.button4.BackColor = Color.Gainsboro;
			this.button5.BackColor = Color.Gainsboro;
			this.button6.BackColor = Color.Gainsboro;
			this.button7.BackColor = Color.Gainsboro;
			switch (batt_type)
			{
			case 0:
				this.button1.BackColor = Color.FromArgb(150, 150, 150);
				break;
			case 1:
				this.button2.BackColor = Color.FromArgb(150, 150, 150);
				break;
			case 2:
				this.button3.BackColor = Color.FromArgb(150, 150, 150);
				break;
			case 3:
				this.button4.BackColor = Color.FromArgb(150, 150, 150);
				break;
			case 4:
				this.button5.BackColor = Color.FromArgb(150, 150, 150);
				break;
			case 5:
				this.button6.BackColor = Color.FromArgb(150, 150, 150);
				break;
			case 6:
				this.button7.BackColor = Color.FromArgb(150, 150, 150);
				break;
			}
		}

		/// <summary>
		/// Used only for lithium types on the four listed core types. It disables the repeak
		/// spinner. The cycle-mode combo stays enabled only in modes 0 or 4 with a cycle count
		/// above zero; it is disabled in every other case.
		/// </summary>
		private void Show_CycleMode(int batt_mode)
		{
			this.numericUpDown_repeakCount.Enabled = false;
			this.comboBox_LIXX_cycleMode.Enabled = true;
			if (batt_mode == 0 || batt_mode == 4)
			{
				if (this.numericUpDown_cycleCount.Value > 0m)
				{
					this.comboBox_LIXX_cycleMode.Enabled = true;
					return;
				}
				this.comboBox_LIXX_cycleMode.Enabled = false;
				return;
			}
			else
			{
				this.comboBox_LIXX_cycleMode.Enabled = false;
			}
		}

		/// <summary>
		/// Enables the repeak spinner and disables the cycle-mode combo. Callers that don't want
		/// the repeak spinner disable it again right after the call.
		/// </summary>
		private void Show_RepeakCount()
		{
			this.numericUpDown_repeakCount.Enabled = true;
			this.comboBox_LIXX_cycleMode.Enabled = false;
		}

		/// <summary>
		/// Reconfigures the dialog for a mode. The OK text depends on the mode, and the cycle and
		/// repeak widgets depend on the type group. It also sets the charge and discharge ranges,
		/// resets currents from the track bars, picks which mode buttons are visible and what they
		/// say, then highlights the selected mode. Cases 2 to 5 of the final switch then adjust
		/// ranges and enabled states further.
		/// </summary>
		private void set_mode_button(int batt_mode)
		{
			if (batt_mode == 5)
			{
				this.button_ok.Text = "Next";
			}
			else if (batt_mode == 6)
			{
				this.button_ok.Text = Language_str.Language_String.start_upper;
			}
			else
			{
				this.button_ok.Text = "OK";
			}
			// Types 4 and 5 use the repeak spinner, type 6 has both counts disabled, and the
			// lithium types choose between the cycle-mode combo and the repeak view by core type.
			if (this.type == 4 || this.type == 5)
			{
				this.Show_RepeakCount();
				this.label_repeakCount.Text = Language_str.Language_String.repeak_count;
				this.numericUpDown_cycleCount.Enabled = true;
				this.numericUpDown_repeakCount.Enabled = true;
				if (this.mode == 1)
				{
					this.numericUpDown_repeakCount.Enabled = true;
				}
				if (this.mode == 2 || this.mode == 3)
				{
					this.numericUpDown_cycleCount.Enabled = true;
				}
			}
			else if (this.type == 6)
			{
				this.Show_RepeakCount();
				this.numericUpDown_cycleCount.Enabled = false;
				this.numericUpDown_repeakCount.Enabled = false;
			}
			else
			{
				if (Machine_info.core_type == "100182" || Machine_info.core_type == "100196" || Machine_info.core_type == "100203" || Machine_info.core_type == "100222")
				{
					this.Show_CycleMode(batt_mode);
				}
				else
				{
					this.Show_RepeakCount();
				}
				this.numericUpDown_cycleCount.Enabled = false;
				this.numericUpDown_repeakCount.Enabled = false;
			}
			if (!DeviceDifferences.regen)
			{
				this.button19.Visible = false;
			}
			// The lithium mode-4 range comes from the Lixx_paraller limits and uses a 1000 mA
			// step; every other case uses the normal charge limits and a 100 mA step. cur is then
			// re-read from the track bar so that it agrees with the new range.
			if (this.type < 4 && this.mode == 4)
			{
				this.trackBar_ChargeCurrent.Maximum = DeviceDifferences.Lixx_paraller_current_max;
				this.trackBar_ChargeCurrent.Minimum = DeviceDifferences.Lixx_paraller_current_mini;
				this.charge_current_step_count = 1000;
			}
			else
			{
				this.trackBar_ChargeCurrent.Maximum = DeviceDifferences.charge_current_max;
				this.trackBar_ChargeCurrent.Minimum = DeviceDifferences.charge_current_mini;
				this.charge_current_step_count = 100;
			}
			this.cur = this.trackBar_ChargeCurrent.Value;
			// label1 only holds port_name after Setting_Load has run. When this runs from
			// init_setting_data, before the dialog is shown, label1 still has its designer text,
			// so this port A test falls through to the branches below.
			if (ChargeData.external_Discharge && this.label1.Text == Language_str.Language_String.port_captial + "A")
			{
				// On port A with external discharge, mode 5 still uses the regen discharge limits,
				// and any other mode uses the external discharge limits.
				if (this.mode == 5)
				{
					this.trackBar_DischargeCurrent.Maximum = DeviceDifferences.regen_disCharge_current_max;
					this.trackBar_DischargeCurrent.Minimum = DeviceDifferences.regen_disCharge_current_mini;
					this.trackBar_DischargeCurrent.Value = DeviceDifferences.regen_disCharge_current_value;
					this.dcur = this.trackBar_DischargeCurrent.Value;
				}
				else
				{
					this.trackBar_DischargeCurrent.Maximum = DeviceDifferences.external_disCharge_current_max;
					this.trackBar_DischargeCurrent.Minimum = DeviceDifferences.external_disCharge_current_mini;
					this.trackBar_DischargeCurrent.Value = DeviceDifferences.external_disCharge_current;
					this.dcur = this.trackBar_DischargeCurrent.Value;
				}
			}
			else if (this.mode == 5)
			{
				this.trackBar_DischargeCurrent.Maximum = DeviceDifferences.regen_disCharge_current_max;
				this.trackBar_DischargeCurrent.Minimum = DeviceDifferences.regen_disCharge_current_mini;
				this.trackBar_DischargeCurrent.Value = DeviceDifferences.regen_disCharge_current_value;
				this.dcur = this.trackBar_DischargeCurrent.Value;
			}
			else
			{
				this.trackBar_DischargeCurrent.Maximum = DeviceDifferences.disCharge_current_max;
				this.trackBar_DischargeCurrent.Minimum = DeviceDifferences.disCharge_current_mini;
				this.trackBar_DischargeCurrent.Value = DeviceDifferences.disCharge_current;
				this.dcur = this.trackBar_DischargeCurrent.Value;
			}
			this.update_label_current();
			// The buttons are made visible before their texts are set. The lithium group shows
			// button18 only on parallel-capable devices. Type 6 hides button18 and labels only
			// button14 to button17 from pb_mode_str.
			if (this.type < 6)
			{
				this.button14.Visible = true;
				this.button15.Visible = true;
				this.button16.Visible = true;
				this.button17.Visible = true;
				this.button18.Visible = true;
				if (this.type < 4)//Lixx
				{
                    if (DeviceDifferences.isParaller)
                        this.button18.Visible = true;
                    else
                    	this.button18.Visible = false;
					
					this.button14.Text = Language_str.Language_String.li_mode_str[0];
					this.button15.Text = Language_str.Language_String.li_mode_str[1];
					this.button16.Text = Language_str.Language_String.li_mode_str[2];
					this.button17.Text = Language_str.Language_String.li_mode_str[3];
					this.button18.Text = Language_str.Language_String.li_mode_str[4];
				}
				else//Ni Cd ,Eneloop
				{
					this.button14.Text = Language_str.Language_String.ni_mode_str[0];
					this.button15.Text = Language_str.Language_String.ni_mode_str[1];
					this.button16.Text = Language_str.Language_String.ni_mode_str[2];
					this.button17.Text = Language_str.Language_String.ni_mode_str[3];
					this.button18.Text = Language_str.Language_String.ni_mode_str[4];
				}
			}
			else//Pb
			{
				this.button15.Visible = true;
				this.button18.Visible = false;
				this.button14.Text = Language_str.Language_String.pb_mode_str[0];
				this.button15.Text = Language_str.Language_String.pb_mode_str[1];
				this.button16.Text = Language_str.Language_String.pb_mode_str[2];
				this.button17.Text = Language_str.Language_String.pb_mode_str[3];
			}
			this.button14.BackColor = Color.Gainsboro;
			this.button15.BackColor = Color.Gainsboro;
			this.button16.BackColor = Color.Gainsboro;
			this.button17.BackColor = Color.Gainsboro;
			this.button18.BackColor = Color.Gainsboro;
			this.button19.BackColor = Color.Gainsboro;
			// Each case darkens the button for the mode. Modes 2 and 3 re-apply the external
			// discharge maximum on port A for lithium types, and mode 3 otherwise restores the
			// normal maximum. Mode 4 for lithium types writes cur back to the track bar and
			// updates the label before switching to the parallel range. Mode 5 disables the charge
			// controls and enables only the discharge controls. Mode 6 falls to default, so no
			// mode button is highlighted.
			switch (batt_mode)
			{
			case 0:
				this.button14.BackColor = Color.FromArgb(150, 150, 150);
				return;
			case 1:
				this.button15.BackColor = Color.FromArgb(150, 150, 150);
				return;
			case 2:
				this.button16.BackColor = Color.FromArgb(150, 150, 150);
				if (ChargeData.external_Discharge && this.type < 4 && this.label1.Text == Language_str.Language_String.port_captial + "A")
				{
					this.trackBar_DischargeCurrent.Maximum = DeviceDifferences.external_disCharge_current_max;
					return;
				}
				break;
			case 3:
				this.button17.BackColor = Color.FromArgb(150, 150, 150);
				if (ChargeData.external_Discharge && this.type < 4 && this.label1.Text == Language_str.Language_String.port_captial + "A")
				{
					this.trackBar_DischargeCurrent.Maximum = DeviceDifferences.external_disCharge_current_max;
					return;
				}
				this.trackBar_DischargeCurrent.Maximum = DeviceDifferences.disCharge_current_max;
				return;
			case 4:
				this.button18.BackColor = Color.FromArgb(150, 150, 150);
				if (this.type < 4)
				{
					this.trackBar_ChargeCurrent.Value = this.cur;
					this.cur = this.trackBar_ChargeCurrent.Value;
					this.update_label_current();
					this.trackBar_ChargeCurrent.Maximum = DeviceDifferences.Lixx_paraller_current_max;
					this.trackBar_ChargeCurrent.Minimum = DeviceDifferences.Lixx_paraller_current_mini;
					return;
				}
				else
				{
					this.trackBar_ChargeCurrent.Maximum = DeviceDifferences.charge_current_max;
					this.trackBar_ChargeCurrent.Minimum = DeviceDifferences.charge_current_mini;
					break;
				}
			case 5:
				this.button19.BackColor = Color.FromArgb(150, 150, 150);
				this.trackBar_ChargeCurrent.Enabled = false;
				this.button10.Enabled = false;
				this.button11.Enabled = false;
				this.trackBar_DischargeCurrent.Enabled = true;
				this.button12.Enabled = true;
				this.button13.Enabled = true;
				return;
			default:
				return;
			}
		}

		/// <summary>
		/// Formats both currents as amps with one decimal place. Example: cur 2300 gives "2.3A" and
		/// dcur 1500 gives "1.5A".
		/// </summary>
		private void update_label_current()
		{
			this.label_charge_cur.Text = (this.cur / 1000f).ToString("0.0") + "A";
			this.label_discharge_cur.Text = (this.dcur / 1000f).ToString("0.0") + "A";
		}

		/// <summary>
		/// Copies one slot's stored values into the fields and controls, clamping each to the range
		/// its control allows. set_mode_button runs before the currents are read, so the clamps use
		/// the charge and discharge ranges chosen for this type and mode. Example: a stored cur of
		/// 25000 against a maximum of 20000 becomes 20000.
		/// </summary>
		private void init_setting_data(int slot)
		{
			this.charger_slot = slot;
			this.type = ChargeData.Type[slot];
			this.set_type_button_color(this.type);
            
			this.cells = ChargeData.Cells[slot];
			// numericUpDown3 still has its designer range here, so the cell count is bounded by
			// that maximum and forced to at least 1.
			if (this.cells > this.numericUpDown3.Maximum)
			{
				this.cells = (int)this.numericUpDown3.Maximum;
			}
			if (this.cells < 1)
			{
				this.cells = 1;
			}
			this.mode = ChargeData.Mode[slot];
			this.set_mode_button(this.mode);
            
			this.cur = ChargeData.Cur[slot];
			if (this.cur > this.trackBar_ChargeCurrent.Maximum)
			{
				this.cur = this.trackBar_ChargeCurrent.Maximum;
			}
			if (this.cur < this.trackBar_ChargeCurrent.Minimum)
			{
				this.cur = this.trackBar_ChargeCurrent.Minimum;
			}
			this.trackBar_ChargeCurrent.Value = this.cur;
            
			this.dcur = ChargeData.dCur[slot];
			if (this.dcur > this.trackBar_DischargeCurrent.Maximum)
			{
				this.dcur = this.trackBar_DischargeCurrent.Maximum;
			}
			if (this.dcur < this.trackBar_DischargeCurrent.Minimum)
			{
				this.dcur = this.trackBar_DischargeCurrent.Minimum;
			}
			this.trackBar_DischargeCurrent.Value = this.dcur;
			this.update_label_current();
            
			// The cycle count is clamped only at the top. The spinner's own minimum applies when
			// the value is assigned.
			this.cyc_count = ChargeData.Cycle_Count[slot];
			this.numericUpDown_cycleCount.Maximum = DeviceDifferences.LI_CYCLE_count_max;
			this.numericUpDown_cycleCount.Minimum = DeviceDifferences.LI_CYCLE_count_mini;
			if (this.cyc_count > (int)this.numericUpDown_cycleCount.Maximum)
			{
				this.cyc_count = (int)this.numericUpDown_cycleCount.Maximum;
			}
			this.numericUpDown_cycleCount.Value = this.cyc_count;
            
			this.numericUpDown_repeakCount.Maximum = DeviceDifferences.repeakCount_max;
			this.numericUpDown_repeakCount.Minimum = DeviceDifferences.repeakCount_mini;
			// The repeak count is clamped to the spinner maximum and raised to at least 1 before
			// it is assigned.
			this.rep_count = ChargeData.RPeak_Count[slot];
			if (this.rep_count > (int)this.numericUpDown_repeakCount.Maximum)
			{
				this.rep_count = (int)this.numericUpDown_repeakCount.Maximum;
			}
			if (this.rep_count < 1)
			{
				this.rep_count = 1;
			}
			this.numericUpDown_repeakCount.Value = this.rep_count;
		}

		/// <summary>
		/// Raises the charge current by one step and clamps it to the charge maximum, which is the
		/// parallel maximum when mode is 4 and type is at most 4. Example: cur 19950, step 100,
		/// maximum 20000 gives 20050, clamped to 20000. Assigning the track bar value fires
		/// trackBar1_ValueChanged, which rounds cur to the step.
		/// </summary>
		private void button11_Click(object sender, EventArgs e)
		{
			int maximum = DeviceDifferences.charge_current_max;
			if (this.type <= 4 && this.mode == 4)
			{
				maximum = DeviceDifferences.Lixx_paraller_current_max;
			}
			if (this.cur < maximum)
			{
				this.cur += this.charge_current_step_count;
			}
			if (this.cur > maximum)
			{
				this.cur = maximum;
			}
			this.trackBar_ChargeCurrent.Value = this.cur;
			this.update_label_current();
		}

		/// <summary>
		/// Lowers the charge current by one step, clamping at the track bar minimum, or at the
		/// parallel minimum for lithium types in mode 4. Example: cur 150, step 100, minimum 100
		/// gives 50, raised back to 100.
		/// </summary>
		private void button10_Click(object sender, EventArgs e)
		{
			int minimum = this.trackBar_ChargeCurrent.Minimum;
			if (this.type < 4 && this.mode == 4)
			{
				minimum = DeviceDifferences.Lixx_paraller_current_mini;
			}
			if (this.cur > minimum)
			{
				this.cur -= this.charge_current_step_count;
			}
			if (this.cur < minimum)
			{
				this.cur = minimum;
			}
			this.trackBar_ChargeCurrent.Value = this.cur;
			this.update_label_current();
		}

		/// <summary>
		/// Raises the discharge current by 100, clamps it to the track bar maximum, then rounds
		/// down to a multiple of 100. Example: a maximum of 1850 with dcur 1800 gives 1900, clamped
		/// to 1850, then rounded back to 1800. A maximum that is not a multiple of 100 therefore
		/// can't be reached with this button.
		/// </summary>
		private void button13_Click(object sender, EventArgs e)
		{
			int maximum = this.trackBar_DischargeCurrent.Maximum;
			if (this.dcur < maximum)
			{
				this.dcur += 100;
			}
			if (this.dcur > maximum)
			{
				this.dcur = maximum;
			}
			int remainder = this.dcur % 100;
			this.dcur -= remainder;
			if (this.dcur > this.trackBar_DischargeCurrent.Value)
			{
				this.trackBar_DischargeCurrent.Value = this.dcur;
			}
			this.trackBar_DischargeCurrent.Value = this.dcur;
			this.update_label_current();
		}

		/// <summary>
		/// Lowers the discharge current by 100 and clamps it at the track bar minimum; no rounding
		/// is applied here.
		/// </summary>
		private void button12_Click(object sender, EventArgs e)
		{
			int minimum = this.trackBar_DischargeCurrent.Minimum;
			if (this.dcur > minimum)
			{
				this.dcur -= 100;
			}
			if (this.dcur < minimum)
			{
				this.dcur = minimum;
			}
			this.trackBar_DischargeCurrent.Value = this.dcur;
			this.update_label_current();
		}

		/// <summary>
		/// Copies the track bar value into cur, rounded down to a multiple of
		/// charge_current_step_count. The track bar itself keeps the unrounded value. Example: 1370
		/// at step 100 gives cur 1300 and the label "1.3A".
		/// </summary>
		private void trackBar1_ValueChanged(object sender, EventArgs e)
		{
			this.cur = this.trackBar_ChargeCurrent.Value;
			int remainder = this.cur % this.charge_current_step_count;
			this.cur -= remainder;
			this.update_label_current();
		}

		/// <summary>
		/// Same as the charge handler but always rounds to 100 mA. Example: 1250 becomes dcur 1200.
		/// </summary>
		private void trackBar2_ValueChanged(object sender, EventArgs e)
		{
			this.dcur = this.trackBar_DischargeCurrent.Value;
			int remainder = this.dcur % 100;
			this.dcur -= remainder;
			this.update_label_current();
		}

		/// <summary>
		/// Selects type 0. Coming from a non-lithium type resets mode to 0 and the charge current
		/// to its default. Coming from another lithium type keeps the mode. The shared sequence
		/// then restyles the buttons, reapplies the mode setup, loads the type defaults, sets the
		/// mode limits and sets the discharge end voltage range. button2 to button4 repeat this for
		/// types 1 to 3.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			if (this.type > 3)
			{
				this.mode = 0;
				this.trackBar_ChargeCurrent.Value = DeviceDifferences.charge_current;
			}
			this.type = 0;
			this.set_type_button_color(this.type);
			this.set_mode_button(this.mode);
			this.SetLimit_Batt();
			this.SetLimit_Mode();
			this.SetStorageMode();
		}

		private void button2_Click(object sender, EventArgs e)
		{
			if (this.type > 3)
			{
				this.mode = 0;
				this.trackBar_ChargeCurrent.Value = DeviceDifferences.charge_current;
			}
			this.type = 1;
			this.set_type_button_color(this.type);
			this.set_mode_button(this.mode);
			this.SetLimit_Batt();
			this.SetLimit_Mode();
			this.SetStorageMode();
		}

		private void button3_Click(object sender, EventArgs e)
		{
			if (this.type > 3)
			{
				this.mode = 0;
				this.trackBar_ChargeCurrent.Value = DeviceDifferences.charge_current;
			}
			this.type = 2;
			this.set_type_button_color(this.type);
			this.set_mode_button(this.mode);
			this.SetLimit_Batt();
			this.SetLimit_Mode();
			this.SetStorageMode();
		}

		private void button4_Click(object sender, EventArgs e)
		{
			if (this.type > 3)
			{
				this.mode = 0;
				this.trackBar_ChargeCurrent.Value = DeviceDifferences.charge_current;
			}
			this.type = 3;
			this.set_type_button_color(this.type);
			this.set_mode_button(this.mode);
			this.SetLimit_Batt();
			this.SetLimit_Mode();
			this.SetStorageMode();
		}

		/// <summary>
		/// Selects type 4. Coming from any type other than 4 or 5 resets the mode and restores the
		/// normal charge range and default current; this also clears the parallel range a lithium
		/// mode 4 may have left.
		/// </summary>
		private void button5_Click(object sender, EventArgs e)
		{
			if (this.type != 4 && this.type != 5)
			{
				this.mode = 0;
				this.trackBar_ChargeCurrent.Maximum = DeviceDifferences.charge_current_max;
				this.trackBar_ChargeCurrent.Minimum = DeviceDifferences.charge_current_mini;
				this.trackBar_ChargeCurrent.Value = DeviceDifferences.charge_current;
			}
			this.type = 4;
			this.set_type_button_color(this.type);
			this.set_mode_button(this.mode);
			this.SetLimit_Batt();
			this.SetLimit_Mode();
			this.SetStorageMode();
		}

		/// <summary>
		/// Same as button5_Click for type 5, but it also disables both count spinners after
		/// SetLimit_Mode, which would otherwise have enabled one of them for modes 1 to 3.
		/// </summary>
		private void button6_Click(object sender, EventArgs e)
		{
			if (this.type != 4 && this.type != 5)
			{
				this.mode = 0;
				this.trackBar_ChargeCurrent.Maximum = DeviceDifferences.charge_current_max;
				this.trackBar_ChargeCurrent.Minimum = DeviceDifferences.charge_current_mini;
				this.trackBar_ChargeCurrent.Value = DeviceDifferences.charge_current;
			}
			this.type = 5;
			this.set_type_button_color(this.type);
			this.set_mode_button(this.mode);
			this.SetLimit_Batt();
			this.SetLimit_Mode();
			this.SetStorageMode();
			this.numericUpDown_cycleCount.Enabled = false;
			this.numericUpDown_repeakCount.Enabled = false;
		}

		/// <summary>
		/// Selects type 6. Switching in from another type also resets both count spinners to a 1 to
		/// 3 range with value 1 before the shared setup runs.
		/// </summary>
		private void button7_Click(object sender, EventArgs e)
		{
			if (this.type != 6)
			{
				this.mode = 0;
				this.trackBar_ChargeCurrent.Minimum = DeviceDifferences.charge_current_mini;
				this.trackBar_ChargeCurrent.Maximum = DeviceDifferences.charge_current_max;
				this.trackBar_ChargeCurrent.Value = DeviceDifferences.charge_current;
				this.numericUpDown_cycleCount.Maximum = 3m;
				this.numericUpDown_cycleCount.Minimum = 1m;
				this.numericUpDown_cycleCount.Value = 1m;
				this.numericUpDown_repeakCount.Maximum = 3m;
				this.numericUpDown_repeakCount.Minimum = 1m;
				this.numericUpDown_repeakCount.Value = 1m;
			}
			this.type = 6;
			this.set_type_button_color(this.type);
			this.set_mode_button(this.mode);
			this.SetLimit_Batt();
			this.SetLimit_Mode();
			this.SetStorageMode();
		}

		/// <summary>
		/// Applies the button15 visibility rule for one core type and customer pair, then loads the
		/// discharge end voltage range. Lithium types in mode 2 use Storage_Cutoff_Vol at 0.01
		/// steps, and every other case uses EndDV_list at 0.1 steps. In both tables index 0 is the
		/// minimum, 1 the value and 2 the maximum, in thousandths of the displayed unit.
		/// </summary>
		private void SetStorageMode()
		{
			if (Machine_info.core_type == "100213" && Machine_info.customer_id == 39)
			{
				if (this.type < 4)
				{
					this.button15.Visible = false;
				}
				else
				{
					this.button15.Visible = true;
				}
			}
			else
			{
				this.button15.Visible = true;
			}
			if (this.type < 4 && this.mode == 2)
			{
				this.numeric_enddv.Increment = 0.01m;
				switch (this.type)
				{
				case 0:
				case 1:
				case 2:
				case 3:
					// The range is first widened to plus or minus 100 so the new Value can be
					// assigned before the final bounds apply. Example: the row {3000, 3300, 3400}
					// gives a Value of 3.3 with a Minimum of 3.0 and a Maximum of 3.4.
					this.numeric_enddv.Maximum = 100m;
					this.numeric_enddv.Minimum = -100m;
					this.numeric_enddv.Value = DeviceDifferences.Storage_Cutoff_Vol[this.type][1] / 1000m;
					this.numeric_enddv.Maximum = DeviceDifferences.Storage_Cutoff_Vol[this.type][2] / 1000m;
					this.numeric_enddv.Minimum = DeviceDifferences.Storage_Cutoff_Vol[this.type][0] / 1000m;
					break;
				}
				return;
			}
			this.numeric_enddv.Increment = 0.1m;
			this.numeric_enddv.Maximum = DeviceDifferences.EndDV_list[this.type][2] / 1000m;
			this.numeric_enddv.Minimum = DeviceDifferences.EndDV_list[this.type][0] / 1000m;
			this.numeric_enddv.Value = DeviceDifferences.EndDV_list[this.type][1] / 1000m;
		}

		/// <summary>
		/// Loads the per-type defaults: the charge end value, the cell count range and default, the
		/// trickle setting and the cycle count range. It starts by disabling the trickle controls,
		/// and only the type 4 and 5 branch enables them again. Each numeric_endcv Value assignment
		/// fires numeric_endcv_ValueChanged, which writes the value back into EndCV_list and may
		/// show the over-voltage warning.
		/// </summary>
		private void SetLimit_Batt()
		{
			this.trackBar_Trickle.Enabled = false;
			this.button8.Enabled = false;
			this.button9.Enabled = false;
			if (this.type < 4)
			{
				this.numeric_endcv.Enabled = true;
				this.trackBar_Trickle.Enabled = false;
				// Value 49 is below the trickle handler's threshold of 50, so lithium types always
				// show the trickle as OFF.
				this.trackBar_Trickle.Value = 49;
				// The range is widened first so that the EndCV_list value can be assigned before
				// the final minimum and maximum replace it. Example: a row {4180, 4200, 4250}
				// gives Value 4.20 V within 4.18 to 4.25 V.
				this.numeric_endcv.Minimum = -9000m;
				this.numeric_endcv.Maximum = 9000m;
				this.numeric_endcv.Value = (decimal)(DeviceDifferences.EndCV_list[this.type][1] / 1000.0);
				this.numeric_endcv.Maximum = (decimal)(DeviceDifferences.EndCV_list[this.type][2] / 1000.0);
				this.numeric_endcv.Minimum = (decimal)(DeviceDifferences.EndCV_list[this.type][0] / 1000.0);
				this.numeric_endcv.Increment = 0.01m;
				this.numeric_endcv.DecimalPlaces = 2;
				this.label_AdvanceEndV.Text = "V";
				this.numericUpDown3.Maximum = DeviceDifferences.LiXX_cells_max;
				this.numericUpDown3.Minimum = DeviceDifferences.LiXX_cells_mini;
				this.numericUpDown3.Value = DeviceDifferences.LiXX_cells;
				this.numericUpDown3.Increment = 1m;
				// On the four listed core types in modes 0 or 4, the cycle count may be 0 and
				// starts there. numericUpDown1_ValueChanged treats 0 as no cycling and disables
				// the discharge controls.
				if ((Machine_info.core_type == "100182" || Machine_info.core_type == "100196" || Machine_info.core_type == "100203" || Machine_info.core_type == "100222") && (this.mode == 0 || this.mode == 4))
				{
					this.numericUpDown_cycleCount.Enabled = true;
					this.numericUpDown_cycleCount.Maximum = DeviceDifferences.LI_CYCLE_count_max;
					this.numericUpDown_cycleCount.Minimum = 0m;
					this.numericUpDown_cycleCount.Value = 0m;
					return;
				}
				this.numericUpDown_cycleCount.Maximum = DeviceDifferences.LI_CYCLE_count_max;
				this.numericUpDown_cycleCount.Minimum = DeviceDifferences.LI_CYCLE_count_mini;
				this.numericUpDown_cycleCount.Value = DeviceDifferences.LI_CYCLE_count;
				return;
			}
			if (this.type >= 4 && this.type <= 5)
			{
				this.numericUpDown3.Maximum = DeviceDifferences.NiXX_cells_max;
				this.numericUpDown3.Minimum = DeviceDifferences.NiXX_cells_mini;
				this.numericUpDown3.Value = DeviceDifferences.NiXX_cells;
				this.trackBar_Trickle.Enabled = true;
				this.numeric_endcv.Enabled = true;
				this.numeric_endcv.Maximum = 100m;
				this.numeric_endcv.Minimum = -100m;
				// For types 4 and 5 the charge end value is used without dividing by 1000, in
				// whole steps, and the unit label changes to "△mV"; numeric_endcv_ValueChanged
				// stores it back unscaled for these types.
				this.numeric_endcv.Value = DeviceDifferences.EndCV_list[this.type][1];
				this.numeric_endcv.Maximum = DeviceDifferences.EndCV_list[this.type][2];
				this.numeric_endcv.Minimum = DeviceDifferences.EndCV_list[this.type][0];
				this.numeric_endcv.Increment = 1m;
				this.numeric_endcv.DecimalPlaces = 0;
				this.label_AdvanceEndV.Text = "△mV";
				this.numeric_enddv.Maximum = 100m;
				this.numeric_enddv.Minimum = 0m;
				this.numeric_enddv.Value = (decimal)(DeviceDifferences.EndDV_list[this.type][1] / 1000.0);
				this.numeric_enddv.Maximum = (decimal)(DeviceDifferences.EndDV_list[this.type][2] / 1000.0);
				this.numeric_enddv.Minimum = (decimal)(DeviceDifferences.EndDV_list[this.type][0] / 1000.0);
				this.trackBar_Trickle.Enabled = true;
				this.button8.Enabled = true;
				this.button9.Enabled = true;
				// The trickle range, value and step come from DeviceDifferences. Setting Value
				// fires trackBar_trickle_ValueChanged, which updates the label and copies the
				// value back into trickle_value.
				this.trackBar_Trickle.Minimum = DeviceDifferences.trickle_mini;
				this.trackBar_Trickle.Maximum = DeviceDifferences.trickle_max;
				this.trackBar_Trickle.Value = DeviceDifferences.trickle_value;
				this.trackBar_Trickle.LargeChange = DeviceDifferences.trickle_step;
				this.trackBar_Trickle.SmallChange = DeviceDifferences.trickle_step;
				this.numericUpDown3.Increment = 1m;
				this.numericUpDown_cycleCount.Maximum = DeviceDifferences.NI_CYCLE_count_max;
				this.numericUpDown_cycleCount.Minimum = DeviceDifferences.NI_CYCLE_count_mini;
				this.numericUpDown_cycleCount.Value = DeviceDifferences.NI_CYCLE_count;
				return;
			}
			if (this.type == 6)
			{
				// Type 6 takes its cell limits and default from the PB values and shows the end
				// value in volts with two decimals; the trickle stays disabled.
				this.numericUpDown3.Maximum = DeviceDifferences.PB_cells_max;
				this.numericUpDown3.Minimum = DeviceDifferences.PB_cells_mini;
				this.numericUpDown3.Value = DeviceDifferences.PB_cells;
				this.trackBar_Trickle.Enabled = false;
				this.numeric_endcv.Maximum = 100m;
				this.numeric_endcv.Minimum = -100m;
				this.numeric_endcv.Value = (decimal)(DeviceDifferences.EndCV_list[this.type][1] / 1000.0);
				this.numeric_endcv.Maximum = (decimal)(DeviceDifferences.EndCV_list[this.type][2] / 1000.0);
				this.numeric_endcv.Minimum = (decimal)(DeviceDifferences.EndCV_list[this.type][0] / 1000.0);
				this.numeric_endcv.Increment = 0.01m;
				this.numeric_endcv.DecimalPlaces = 2;
				this.label_AdvanceEndV.Text = "V";
			}
		}

		/// <summary>
		/// Enables the charge side, the discharge side, or both, together with the matching
		/// end-value spinner, for each type group and mode. For types 4 and 5 it also records the
		/// cycle order in ChargeData.advCycway: 0 for mode 2 and 1 for mode 3. In every group, port
		/// A with external discharge switches the discharge maximum to the external limit.
		/// </summary>
		private void SetLimit_Mode()
		{
			if (this.type < 4)
			{
				if (this.mode == 0 || this.mode == 4)
				{
					this.numericUpDown_cycleCount.Enabled = true;
					// Resetting the count to 0 fires numericUpDown1_ValueChanged, which on the
					// listed core types disables the discharge controls again until a count above
					// 0 is chosen.
					this.numericUpDown_cycleCount.Value = 0m;
				}
				if (this.mode == 0 || this.mode == 1 || this.mode == 4)
				{
					this.trackBar_DischargeCurrent.Enabled = false;
					this.button12.Enabled = false;
					this.button13.Enabled = false;
					this.trackBar_ChargeCurrent.Enabled = true;
					this.button10.Enabled = true;
					this.button11.Enabled = true;
					this.numeric_enddv.Enabled = false;
					this.numeric_endcv.Enabled = true;
				}
				else if (this.mode == 3)
				{
					this.trackBar_ChargeCurrent.Enabled = false;
					this.button10.Enabled = false;
					this.button11.Enabled = false;
					this.trackBar_DischargeCurrent.Enabled = true;
					this.button12.Enabled = true;
					this.button13.Enabled = true;
					this.numeric_enddv.Enabled = true;
					this.numeric_endcv.Enabled = false;
				}
				else if (this.mode == 2)
				{
					this.trackBar_ChargeCurrent.Enabled = true;
					this.button10.Enabled = true;
					this.button11.Enabled = true;
					this.trackBar_DischargeCurrent.Enabled = true;
					this.button12.Enabled = true;
					this.button13.Enabled = true;
					// Mode 2 is the only lithium mode that uses both currents, and SetStorageMode
					// switches numeric_enddv to the storage cutoff table.
					this.SetStorageMode();
					this.numeric_enddv.Enabled = true;
					this.numeric_endcv.Enabled = false;
				}
				if (ChargeData.external_Discharge && this.label1.Text == Language_str.Language_String.port_captial + "A")
				{
					this.trackBar_DischargeCurrent.Maximum = DeviceDifferences.external_disCharge_current_max;
				}
			}
			else if (this.type >= 4 && this.type <= 5)
			{
				if (this.mode == 0)
				{
					this.numericUpDown_cycleCount.Enabled = false;
					this.numericUpDown_repeakCount.Enabled = false;
					this.trackBar_DischargeCurrent.Enabled = false;
					this.button12.Enabled = false;
					this.button13.Enabled = false;
					this.trackBar_ChargeCurrent.Enabled = true;
					this.button10.Enabled = true;
					this.button11.Enabled = true;
					this.numeric_enddv.Enabled = false;
					this.numeric_endcv.Enabled = true;
				}
				else if (this.mode == 1)
				{
					this.numericUpDown_cycleCount.Enabled = false;
					this.numericUpDown_repeakCount.Enabled = true;
					this.trackBar_DischargeCurrent.Enabled = false;
					this.button12.Enabled = false;
					this.button13.Enabled = false;
					this.trackBar_ChargeCurrent.Enabled = true;
					this.button10.Enabled = true;
					this.button11.Enabled = true;
					this.numeric_enddv.Enabled = false;
					this.numeric_endcv.Enabled = true;
				}
				else if (this.mode == 2)
				{
					ChargeData.advCycway = 0;
					this.numericUpDown_cycleCount.Enabled = true;
					this.numericUpDown_repeakCount.Enabled = false;
					// The discharge value is reset to the default before the maximum is set, so
					// returning to modes 2 or 3 discards an external maximum left by another mode.
					this.trackBar_DischargeCurrent.Value = DeviceDifferences.disCharge_current;
					this.trackBar_DischargeCurrent.Maximum = DeviceDifferences.disCharge_current_max;
					this.trackBar_ChargeCurrent.Enabled = true;
					this.button10.Enabled = true;
					this.button11.Enabled = true;
					this.trackBar_DischargeCurrent.Enabled = true;
					this.button12.Enabled = true;
					this.button13.Enabled = true;
					this.numeric_enddv.Enabled = true;
					this.numeric_endcv.Enabled = true;
				}
				else if (this.mode == 3)
				{
					this.numericUpDown_cycleCount.Enabled = true;
					ChargeData.advCycway = 1;
					this.numericUpDown_repeakCount.Enabled = false;
					this.trackBar_DischargeCurrent.Value = DeviceDifferences.disCharge_current;
					this.trackBar_DischargeCurrent.Maximum = DeviceDifferences.disCharge_current_max;
					this.trackBar_ChargeCurrent.Enabled = true;
					this.button10.Enabled = true;
					this.button11.Enabled = true;
					this.trackBar_DischargeCurrent.Enabled = true;
					this.button12.Enabled = true;
					this.button13.Enabled = true;
					this.numeric_enddv.Enabled = true;
					this.numeric_endcv.Enabled = true;
				}
				else if (this.mode == 4)
				{
					this.numericUpDown_cycleCount.Enabled = false;
					this.numericUpDown_repeakCount.Enabled = false;
					this.trackBar_ChargeCurrent.Enabled = false;
					this.button10.Enabled = false;
					this.button11.Enabled = false;
					this.trackBar_DischargeCurrent.Enabled = true;
					this.button12.Enabled = true;
					this.button13.Enabled = true;
					this.numeric_enddv.Enabled = true;
					this.numeric_endcv.Enabled = false;
					if (ChargeData.external_Discharge && this.label1.Text == Language_str.Language_String.port_captial + "A")
					{
						this.trackBar_DischargeCurrent.Maximum = DeviceDifferences.external_disCharge_current_max;
					}
				}
			}
			else if (this.type == 6)
			{
				// For type 6 in modes above 1, the charge end value is reset to the table default.
				// Modes up to 2 use charging and modes above 2 use discharging.
				if (this.mode > 1)
				{
					this.numeric_endcv.Value = DeviceDifferences.EndCV_list[this.type][1] / 1000m;
				}
				// The external discharge value and maximum apply only on three of the listed core
				// types, and only on port A with external discharge enabled.
				if ((Machine_info.core_type == "100196" || Machine_info.core_type == "100203" || Machine_info.core_type == "100222") && ChargeData.external_Discharge && this.label1.Text == Language_str.Language_String.port_captial + "A")
				{
					this.trackBar_DischargeCurrent.Value = DeviceDifferences.external_disCharge_current;
					this.trackBar_DischargeCurrent.Maximum = DeviceDifferences.external_disCharge_current_max;
				}
				else
				{
					this.trackBar_DischargeCurrent.Value = DeviceDifferences.disCharge_current;
					this.trackBar_DischargeCurrent.Maximum = DeviceDifferences.disCharge_current_max;
				}
				if (this.mode <= 2)
				{
					this.trackBar_DischargeCurrent.Enabled = false;
					this.button12.Enabled = false;
					this.button13.Enabled = false;
					this.trackBar_ChargeCurrent.Enabled = true;
					this.button10.Enabled = true;
					this.button11.Enabled = true;
					this.numeric_enddv.Enabled = false;
					this.numeric_endcv.Enabled = true;
				}
				else
				{
					this.trackBar_ChargeCurrent.Enabled = false;
					this.button10.Enabled = false;
					this.button11.Enabled = false;
					this.trackBar_DischargeCurrent.Enabled = true;
					this.button12.Enabled = true;
					this.button13.Enabled = true;
					this.numeric_enddv.Enabled = true;
					this.numeric_endcv.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Runs once as the dialog opens, before Setting_Shown. It applies the language texts and
		/// the port label, and for the two OEM values checked it enables the discharge controls and
		/// cycle spinner that other builds start with disabled. A pending regen, when the device
		/// supports it, switches to mode 6 with a start button. The trickle handler is called once
		/// so that its label and the shared trickle values match the track bar.
		/// </summary>
		private void Setting_Load(object sender, EventArgs e)
		{
			this.SetLanguage();
			this.label1.Text = this.port_name;
            if (OEM_Info.oem == OEM_Item.Valdania_US || OEM_Info.oem == OEM_Item.Valdania_JP)
            {
                this.trackBar_DischargeCurrent.Enabled = true;
                this.button12.Enabled = true;
                this.button13.Enabled = true;
                this.numericUpDown_cycleCount.Enabled = true;
            }
			else
			{
				this.trackBar_DischargeCurrent.Enabled = false;
				this.button12.Enabled = false;
				this.button13.Enabled = false;
				this.numericUpDown_cycleCount.Enabled = false;
            }
			if (DeviceDifferences.regen && ChargeData.mode_regen)
			{
				this.button_ok.Text = Language_str.Language_String.start_upper;
				this.mode = 6;
				this.trackBar_ChargeCurrent.Enabled = true;
				this.button10.Enabled = true;
				this.button11.Enabled = true;
			}
			this.trackBar_trickle_ValueChanged(null, null);
		}

		/// <summary>
		/// Raises the trickle by one trickle_step up to the track bar maximum. The track bar's
		/// ValueChanged handler refreshes the trickle label, and trickle_value is stored again here
		/// after it runs.
		/// </summary>
		private void button9_Click(object sender, EventArgs e)
		{
			int maximum = this.trackBar_Trickle.Maximum;
			int trickle = this.trackBar_Trickle.Value + DeviceDifferences.trickle_step;
			if (trickle > maximum)
			{
				trickle = maximum;
			}
			this.trackBar_Trickle.Value = trickle;
			DeviceDifferences.trickle_value = this.trackBar_Trickle.Value;
			this.update_label_current();
		}

		/// <summary>
		/// Lowers the trickle by one trickle_step down to the track bar minimum. Reaching a value
		/// below 50 makes the trickle handler snap it to the minimum and show OFF.
		/// </summary>
		private void button8_Click(object sender, EventArgs e)
		{
			int minimum = this.trackBar_Trickle.Minimum;
			int trickle = this.trackBar_Trickle.Value - DeviceDifferences.trickle_step;
			if (trickle < minimum)
			{
				trickle = minimum;
			}
			this.trackBar_Trickle.Value = trickle;
			DeviceDifferences.trickle_value = this.trackBar_Trickle.Value;
			this.update_label_current();
		}

		/// <summary>
		/// The close label behaves like Cancel, so nothing is written back to ChargeData.
		/// </summary>
		private void label_FormClose_Click(object sender, EventArgs e)
		{
			this.ret_ok = false;
			base.Close();
		}

		/// <summary>
		/// Pressing or hovering over the close label gives it a sunken border, and leaving restores
		/// the flat look.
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

		/// <summary>
		/// Captures the starting positions for a drag. Setting_MouseMove uses them only while the
		/// left button is held.
		/// </summary>
		private void Setting_MouseDown(object sender, MouseEventArgs e)
		{
			this.formPoint = base.Location;
			this.mousePoint = Control.MousePosition;
		}

		/// <summary>
		/// Moves the form by the mouse's travel since MouseDown. Example: form at (100,100), mouse
		/// down at (300,200), mouse now at (310,205) gives a new location of (110,105).
		/// </summary>
		private void Setting_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Point mousePosition = Control.MousePosition;
				base.Location = new Point(this.formPoint.X + mousePosition.X - this.mousePoint.X, this.formPoint.Y + mousePosition.Y - this.mousePoint.Y);
			}
		}

		/// <summary>
		/// Replays the click for the stored type so that all type and mode dependent ranges and
		/// enabled states are applied with the dialog visible. Each button click resets the mode
		/// only when the type group changes, so the stored mode survives the replay. SetLimit_Batt
		/// overwrites the cell count with the type default, so the stored count is restored last.
		/// It must lie within the range just set, because NumericUpDown rejects a Value outside
		/// Minimum and Maximum.
		/// </summary>
		private void Setting_Shown(object sender, EventArgs e)
		{
			switch (this.type)
			{
			case 0:
				this.button1_Click(null, null);
				break;
			case 1:
				this.button2_Click(null, null);
				break;
			case 2:
				this.button3_Click(null, null);
				break;
			case 3:
				this.button4_Click(null, null);
				break;
			case 4:
				this.button5_Click(null, null);
				break;
			case 5:
				this.button6_Click(null, null);
				break;
			case 6:
				this.button7_Click(null, null);
				break;
			}
			this.numericUpDown3.Value = ChargeData.Cells[this.charger_slot];
		}

		/// <summary>
		/// Modes 0 and 1 (button15) share this sequence: set the mode, reconfigure the mode buttons
		/// and ranges, apply the mode's enabled states, then reload the discharge end range, which
		/// depends on the mode for lithium types.
		/// </summary>
		private void button14_Click(object sender, EventArgs e)
		{
			this.mode = 0;
			this.set_mode_button(this.mode);
			this.SetLimit_Mode();
			this.SetStorageMode();
		}

		private void button15_Click(object sender, EventArgs e)
		{
			this.mode = 1;
			this.set_mode_button(this.mode);
			this.SetLimit_Mode();
			this.SetStorageMode();
		}

		/// <summary>
		/// A value below 50 snaps to the minimum and shows OFF. When trickle_flag is set, any other
		/// value snaps to the maximum and shows ON. Otherwise the label shows the value in mA. In
		/// all three cases the final track bar value is copied into ChargeData.advTrick and
		/// DeviceDifferences.trickle_value. Assigning Value inside this handler fires it again only
		/// when the value actually changes.
		/// </summary>
		private void trackBar_trickle_ValueChanged(object sender, EventArgs e)
		{
			if (this.trackBar_Trickle.Value < 50)
			{
				this.trackBar_Trickle.Value = this.trackBar_Trickle.Minimum;
				this.label_AdvanceTrickle.Text = Language_str.Language_String.off_upper;
				ChargeData.advTrick = 0;
			}
			else if (DeviceDifferences.trickle_flag)
			{
				this.label_AdvanceTrickle.Text = Language_str.Language_String.on_upper;
				this.trackBar_Trickle.Value = this.trackBar_Trickle.Maximum;
			}
			else
			{
				this.label_AdvanceTrickle.Text = this.trackBar_Trickle.Value.ToString() + " mA";
				ChargeData.advTrick = this.trackBar_Trickle.Value;
			}
			ChargeData.advTrick = this.trackBar_Trickle.Value;
			DeviceDifferences.trickle_value = this.trackBar_Trickle.Value;
		}

		/// <summary>
		/// Mode 2 (button16): after SetLimit_Mode, SetStorageMode switches lithium types to the
		/// storage cutoff range.
		/// </summary>
		private void button16_Click(object sender, EventArgs e)
		{
			this.mode = 2;
			this.set_mode_button(this.mode);
			this.SetLimit_Mode();
			this.SetStorageMode();
		}

		/// <summary>
		/// Stores the charge end value as the default in EndCV_list: unscaled for types 4 and 5,
		/// otherwise times 1000, so 4.20 is stored as 4200. When the magnitude passes
		/// warning_voltage for the type and no warning has yet been accepted, a modal warning is
		/// shown. Accepting sets warning_flag; declining steps the value back one increment. That
		/// assignment re-enters this handler, which stores the stepped value and clears the flag
		/// once it is within the limit.
		/// </summary>
		private void numeric_endcv_ValueChanged(object sender, EventArgs e)
		{
			if (this.type == 4 || this.type == 5)
			{
				DeviceDifferences.EndCV_list[this.type][1] = (int)this.numeric_endcv.Value;
			}
			else
			{
				DeviceDifferences.EndCV_list[this.type][1] = (int)(this.numeric_endcv.Value * 1000m);
			}
			if (Math.Abs(this.numeric_endcv.Value) > Math.Abs(DeviceDifferences.warning_voltage[this.type]))
			{
				if (!Setting.warning_flag)
				{
					string unit = "";
					if (this.type == 4 || this.type == 5)
					{
						unit = "△mV";
					}
					else
					{
						unit = "V";
					}
					// The warning text replaces the "%sV" placeholder with the type's warning
					// limit to two decimals plus the unit. Example: a limit of 4.2 for a lithium
					// type gives "4.20V".
					string message = Language_str.Language_String.lipo_above_42_tip.Replace("%sV", ((float)DeviceDifferences.warning_voltage[this.type]).ToString("0.00") + unit);
					VoltageWarning voltageWarning = new VoltageWarning(message);
					voltageWarning.StartPosition = FormStartPosition.CenterScreen;
					voltageWarning.ShowDialog();
					Setting.warning_flag = voltageWarning.isok;
					if (!voltageWarning.isok)
					{
						if (this.type == 4 || this.type == 5)
						{
							this.numeric_endcv.Value += this.numeric_endcv.Increment;
						}
						else
						{
							this.numeric_endcv.Value -= this.numeric_endcv.Increment;
						}
					}
					voltageWarning.Dispose();
				}
			}
			else
			{
				Setting.warning_flag = false;
			}
			this.update_label_current();
		}

		/// <summary>
		/// Stores the discharge end value times 1000 as the default entry of the table
		/// SetStorageMode loaded it from. Lithium types in mode 2 write Storage_Cutoff_Vol; every
		/// other case writes EndDV_list. Example: 3.30 is stored as 3300.
		/// </summary>
		private void numeric_enddv_ValueChanged(object sender, EventArgs e)
		{
			if (this.type < 4 && this.mode == 2)
			{
				DeviceDifferences.Storage_Cutoff_Vol[this.type][1] = (int)(this.numeric_enddv.Value * 1000m);
			}
			else
			{
				DeviceDifferences.EndDV_list[this.type][1] = (int)(this.numeric_enddv.Value * 1000m);
			}
			this.update_label_current();
		}

		/// <summary>
		/// Mode 3 (button17) and mode 4 (button18) run the same sequence as the other mode buttons.
		/// </summary>
		private void button17_Click(object sender, EventArgs e)
		{
			this.mode = 3;
			this.set_mode_button(this.mode);
			this.SetLimit_Mode();
			this.SetStorageMode();
		}

		private void button18_Click(object sender, EventArgs e)
		{
			this.mode = 4;
			this.set_mode_button(this.mode);
			this.SetLimit_Mode();
			this.SetStorageMode();
		}

		/// <summary>
		/// Mode 5 (button19) does not call SetStorageMode, so the discharge end range stays as the
		/// previous mode left it. The regen discharge range and the charge-side lockout come from
		/// set_mode_button's case 5.
		/// </summary>
		private void button19_Click(object sender, EventArgs e)
		{
			this.mode = 5;
			this.set_mode_button(this.mode);
			this.SetLimit_Mode();
		}

		/// <summary>
		/// For type 6 the step size alternates so that the spinner moves through 3, 6 and 12. At 6
		/// or 12 the step is 6, and at any other value it is 3. Example: from 3, up gives 6, the
		/// step becomes 6, and up again gives 12.
		/// </summary>
		private void numericUpDown3_ValueChanged(object sender, EventArgs e)
		{
			this.cells = (int)this.numericUpDown3.Value;
			if (this.type == 6)
			{
				if (this.numericUpDown3.Value == 6m || this.numericUpDown3.Value == 12m)
				{
					this.numericUpDown3.Increment = 6m;
				}
				else
				{
					this.numericUpDown3.Increment = 3m;
				}
			}
		}

		/// <summary>
		/// Copies the cycle count into cyc_count. On the four listed core types, for lithium types
		/// in modes 0 or 4, a count above 0 turns on the discharge side and the cycle-mode combo
		/// and sets advCycway to 1. A count of 0 turns them off and sets advCycway to 0.
		/// </summary>
		private void numericUpDown1_ValueChanged(object sender, EventArgs e)
		{
			this.cyc_count = (int)this.numericUpDown_cycleCount.Value;
			if ((Machine_info.core_type == "100182" || Machine_info.core_type == "100196" || Machine_info.core_type == "100203" || Machine_info.core_type == "100222") && this.type < 4 && (this.mode == 0 || this.mode == 4))
			{
				if ((int)this.numericUpDown_cycleCount.Value > 0)
				{
					this.trackBar_DischargeCurrent.Enabled = true;
					this.button12.Enabled = true;
					this.button13.Enabled = true;
					ChargeData.advCycway = 1;
					this.comboBox_LIXX_cycleMode.Enabled = true;
					// Replaces the shared EndDV_list with a fixed seven-row table, one row per
					// type index, each row holding minimum, default and maximum in thousandths.
					// The new list replaces the old one for every later reader, including
					// SetStorageMode and the enddv handler.
					List<int[]> list = new List<int[]>();
					list.Add(new int[]
					{
						3000,
						3300,
						3400
					});
					list.Add(new int[]
					{
						2900,
						3200,
						3300
					});
					list.Add(new int[]
					{
						2600,
						2900,
						3000
					});
					list.Add(new int[]
					{
						3100,
						3400,
						3500
					});
					list.Add(new int[]
					{
						600,
						900,
						1000
					});
					list.Add(new int[]
					{
						600,
						900,
						1000
					});
					list.Add(new int[]
					{
						1800,
						1900,
						2000
					});
					DeviceDifferences.EndDV_list = list;
					return;
				}
				this.trackBar_DischargeCurrent.Enabled = false;
				this.button12.Enabled = false;
				this.button13.Enabled = false;
				ChargeData.advCycway = 0;
				this.comboBox_LIXX_cycleMode.Enabled = false;
			}
		}

		/// <summary>
		/// Copies the repeak spinner value into rep_count, which BattSetting saves on OK.
		/// </summary>
		private void numericUpDown2_ValueChanged(object sender, EventArgs e)
		{
			this.rep_count = (int)this.numericUpDown_repeakCount.Value;
		}

		/// <summary>
		/// Fills every caption from the current language strings. The mode buttons get the lithium
		/// texts here, and set_mode_button replaces them for other types. The combo's two items are
		/// rebuilt and the first one is selected, so the cycle-mode combo always starts at index 0
		/// when the dialog loads.
		/// </summary>
		private void SetLanguage()
		{
			this.label_type.Text = Language_str.Language_String.battery_type;
			this.Label_cells.Text = Language_str.Language_String.Cells;
			this.label__operation.Text = Language_str.Language_String.operation;
			this.label_cycleMode.Text = Language_str.Language_String.Cycle_Way;
			this.label_ChargeCurrent.Text = Language_str.Language_String.charger_current;
			this.label_DischargeCurrent.Text = Language_str.Language_String.discharge_current;
			this.label_Trickle.Text = Language_str.Language_String.trickle;
			this.label_Charge_End_Voltage.Text = Language_str.Language_String.chg_condition;
			this.label_Discharge_End_Voltage.Text = Language_str.Language_String.dchg_condition;
			this.label_AdvanceTrickle.Text = Language_str.Language_String.off_upper;
			this.button14.Text = Language_str.Language_String.li_mode_str[0];
			this.button15.Text = Language_str.Language_String.li_mode_str[1];
			this.button16.Text = Language_str.Language_String.li_mode_str[2];
			this.button17.Text = Language_str.Language_String.li_mode_str[3];
			this.button18.Text = Language_str.Language_String.li_mode_str[4];
			this.label_cycleCount.Text = Language_str.Language_String.cycle_count;
			this.label_repeakCount.Text = Language_str.Language_String.Cycle_Way;
			this.button_cancel.Text = Language_str.Language_String.Cancel;
			this.button_ok.Text = Language_str.Language_String.OK;
			this.comboBox_LIXX_cycleMode.Items.Clear();
			this.comboBox_LIXX_cycleMode.Items.Add(Language_str.Language_String.ni_mode_str[2]);
			this.comboBox_LIXX_cycleMode.Items.Add(Language_str.Language_String.ni_mode_str[3]);
			this.comboBox_LIXX_cycleMode.SelectedIndex = 0;
		}

		/// <summary>
		/// Disposes the designer's component container when it exists and then lets the base form
		/// release its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and places every control. The designer values set here are the starting ranges
		/// that init_setting_data clamps against, before SetLimit_Batt and set_mode_button replace
		/// them. They include the charge track bar range of 100 to 20000, the discharge range of
		/// 100 to 2000 and the trickle range of 49 to 300. The handlers the rest of the form relies
		/// on are attached here, including Load, Shown and the mouse-drag events.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setting));
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.button4 = new System.Windows.Forms.Button();
			this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
			this.button3 = new System.Windows.Forms.Button();
			this.Label_cells = new System.Windows.Forms.Label();
			this.label_type = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.button5 = new System.Windows.Forms.Button();
			this.button6 = new System.Windows.Forms.Button();
			this.button7 = new System.Windows.Forms.Button();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.trackBar_Trickle = new System.Windows.Forms.TrackBar();
			this.button9 = new System.Windows.Forms.Button();
			this.button8 = new System.Windows.Forms.Button();
			this.button11 = new System.Windows.Forms.Button();
			this.trackBar_ChargeCurrent = new System.Windows.Forms.TrackBar();
			this.button10 = new System.Windows.Forms.Button();
			this.label_charge_cur = new System.Windows.Forms.Label();
			this.label_ChargeCurrent = new System.Windows.Forms.Label();
			this.label_DischargeCurrent = new System.Windows.Forms.Label();
			this.button12 = new System.Windows.Forms.Button();
			this.trackBar_DischargeCurrent = new System.Windows.Forms.TrackBar();
			this.button13 = new System.Windows.Forms.Button();
			this.label_discharge_cur = new System.Windows.Forms.Label();
			this.label_Trickle = new System.Windows.Forms.Label();
			this.label_AdvanceTrickle = new System.Windows.Forms.Label();
			this.label_cycleCount = new System.Windows.Forms.Label();
			this.numericUpDown_cycleCount = new System.Windows.Forms.NumericUpDown();
			this.label_repeakCount = new System.Windows.Forms.Label();
			this.comboBox_LIXX_cycleMode = new System.Windows.Forms.ComboBox();
			this.numericUpDown_repeakCount = new System.Windows.Forms.NumericUpDown();
			this.button_cancel = new System.Windows.Forms.Button();
			this.button_ok = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label_FormClose = new System.Windows.Forms.Label();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.label_Charge_End_Voltage = new System.Windows.Forms.Label();
			this.numeric_endcv = new System.Windows.Forms.NumericUpDown();
			this.label_AdvanceEndV = new System.Windows.Forms.Label();
			this.label_Discharge_End_Voltage = new System.Windows.Forms.Label();
			this.numeric_enddv = new System.Windows.Forms.NumericUpDown();
			this.label_AdvanceDisEndV = new System.Windows.Forms.Label();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.button14 = new System.Windows.Forms.Button();
			this.button15 = new System.Windows.Forms.Button();
			this.button16 = new System.Windows.Forms.Button();
			this.button17 = new System.Windows.Forms.Button();
			this.button18 = new System.Windows.Forms.Button();
			this.button19 = new System.Windows.Forms.Button();
			this.label__operation = new System.Windows.Forms.Label();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.label_cycleMode = new System.Windows.Forms.Label();
			this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar_Trickle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar_ChargeCurrent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar_DischargeCurrent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_cycleCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_repeakCount)).BeginInit();
			this.tableLayoutPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numeric_endcv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numeric_enddv)).BeginInit();
			this.flowLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel6.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel3
			// 
			resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
			this.tableLayoutPanel3.Controls.Add(this.button4, 4, 0);
			this.tableLayoutPanel3.Controls.Add(this.numericUpDown3, 1, 1);
			this.tableLayoutPanel3.Controls.Add(this.button3, 3, 0);
			this.tableLayoutPanel3.Controls.Add(this.Label_cells, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.label_type, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.button2, 2, 0);
			this.tableLayoutPanel3.Controls.Add(this.button1, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.button5, 5, 0);
			this.tableLayoutPanel3.Controls.Add(this.button6, 6, 0);
			this.tableLayoutPanel3.Controls.Add(this.button7, 7, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			// 
			// button4
			// 
			resources.ApplyResources(this.button4, "button4");
			this.button4.Name = "button4";
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// numericUpDown3
			// 
			resources.ApplyResources(this.numericUpDown3, "numericUpDown3");
			this.numericUpDown3.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.numericUpDown3.Maximum = new decimal(new int[] { 6, 0, 0, 0 });
			this.numericUpDown3.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDown3.Name = "numericUpDown3";
			this.numericUpDown3.ReadOnly = true;
			this.numericUpDown3.Value = new decimal(new int[] { 2, 0, 0, 0 });
			this.numericUpDown3.ValueChanged += new System.EventHandler(this.numericUpDown3_ValueChanged);
			// 
			// button3
			// 
			resources.ApplyResources(this.button3, "button3");
			this.button3.Name = "button3";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// Label_cells
			// 
			resources.ApplyResources(this.Label_cells, "Label_cells");
			this.Label_cells.Name = "Label_cells";
			// 
			// label_type
			// 
			resources.ApplyResources(this.label_type, "label_type");
			this.label_type.Name = "label_type";
			// 
			// button2
			// 
			resources.ApplyResources(this.button2, "button2");
			this.button2.Name = "button2";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			resources.ApplyResources(this.button1, "button1");
			this.button1.BackColor = System.Drawing.Color.FromArgb(150, 150, 150);
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button5
			// 
			resources.ApplyResources(this.button5, "button5");
			this.button5.Name = "button5";
			this.button5.UseVisualStyleBackColor = true;
			this.button5.Click += new System.EventHandler(this.button5_Click);
			// 
			// button6
			// 
			resources.ApplyResources(this.button6, "button6");
			this.button6.Name = "button6";
			this.button6.UseVisualStyleBackColor = true;
			this.button6.Click += new System.EventHandler(this.button6_Click);
			// 
			// button7
			// 
			resources.ApplyResources(this.button7, "button7");
			this.button7.Name = "button7";
			this.button7.UseVisualStyleBackColor = true;
			this.button7.Click += new System.EventHandler(this.button7_Click);
			// 
			// tableLayoutPanel2
			// 
			resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
			this.tableLayoutPanel2.Controls.Add(this.trackBar_Trickle, 2, 2);
			this.tableLayoutPanel2.Controls.Add(this.button9, 3, 2);
			this.tableLayoutPanel2.Controls.Add(this.button8, 1, 2);
			this.tableLayoutPanel2.Controls.Add(this.button11, 3, 0);
			this.tableLayoutPanel2.Controls.Add(this.trackBar_ChargeCurrent, 2, 0);
			this.tableLayoutPanel2.Controls.Add(this.button10, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.label_charge_cur, 4, 0);
			this.tableLayoutPanel2.Controls.Add(this.label_ChargeCurrent, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.label_DischargeCurrent, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.button12, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.trackBar_DischargeCurrent, 2, 1);
			this.tableLayoutPanel2.Controls.Add(this.button13, 3, 1);
			this.tableLayoutPanel2.Controls.Add(this.label_discharge_cur, 4, 1);
			this.tableLayoutPanel2.Controls.Add(this.label_Trickle, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.label_AdvanceTrickle, 4, 2);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			// 
			// trackBar_Trickle
			// 
			resources.ApplyResources(this.trackBar_Trickle, "trackBar_Trickle");
			this.trackBar_Trickle.BackColor = System.Drawing.Color.Gainsboro;
			this.trackBar_Trickle.Maximum = 300;
			this.trackBar_Trickle.Minimum = 49;
			this.trackBar_Trickle.Name = "trackBar_Trickle";
			this.trackBar_Trickle.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBar_Trickle.Value = 100;
			this.trackBar_Trickle.ValueChanged += new System.EventHandler(this.trackBar_trickle_ValueChanged);
			// 
			// button9
			// 
			resources.ApplyResources(this.button9, "button9");
			this.button9.Name = "button9";
			this.button9.UseVisualStyleBackColor = true;
			this.button9.Click += new System.EventHandler(this.button9_Click);
			// 
			// button8
			// 
			resources.ApplyResources(this.button8, "button8");
			this.button8.Name = "button8";
			this.button8.UseVisualStyleBackColor = true;
			this.button8.Click += new System.EventHandler(this.button8_Click);
			// 
			// button11
			// 
			resources.ApplyResources(this.button11, "button11");
			this.button11.Name = "button11";
			this.button11.UseVisualStyleBackColor = true;
			this.button11.Click += new System.EventHandler(this.button11_Click);
			// 
			// trackBar_ChargeCurrent
			// 
			resources.ApplyResources(this.trackBar_ChargeCurrent, "trackBar_ChargeCurrent");
			this.trackBar_ChargeCurrent.BackColor = System.Drawing.Color.Gainsboro;
			this.trackBar_ChargeCurrent.Maximum = 20000;
			this.trackBar_ChargeCurrent.Minimum = 100;
			this.trackBar_ChargeCurrent.Name = "trackBar_ChargeCurrent";
			this.trackBar_ChargeCurrent.SmallChange = 500;
			this.trackBar_ChargeCurrent.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBar_ChargeCurrent.Value = 500;
			this.trackBar_ChargeCurrent.ValueChanged += new System.EventHandler(this.trackBar1_ValueChanged);
			// 
			// button10
			// 
			resources.ApplyResources(this.button10, "button10");
			this.button10.Name = "button10";
			this.button10.UseVisualStyleBackColor = true;
			this.button10.Click += new System.EventHandler(this.button10_Click);
			// 
			// label_charge_cur
			// 
			resources.ApplyResources(this.label_charge_cur, "label_charge_cur");
			this.label_charge_cur.Name = "label_charge_cur";
			// 
			// label_ChargeCurrent
			// 
			resources.ApplyResources(this.label_ChargeCurrent, "label_ChargeCurrent");
			this.label_ChargeCurrent.Name = "label_ChargeCurrent";
			// 
			// label_DischargeCurrent
			// 
			resources.ApplyResources(this.label_DischargeCurrent, "label_DischargeCurrent");
			this.label_DischargeCurrent.Name = "label_DischargeCurrent";
			// 
			// button12
			// 
			resources.ApplyResources(this.button12, "button12");
			this.button12.Name = "button12";
			this.button12.UseVisualStyleBackColor = true;
			this.button12.Click += new System.EventHandler(this.button12_Click);
			// 
			// trackBar_DischargeCurrent
			// 
			resources.ApplyResources(this.trackBar_DischargeCurrent, "trackBar_DischargeCurrent");
			this.trackBar_DischargeCurrent.BackColor = System.Drawing.Color.Gainsboro;
			this.trackBar_DischargeCurrent.Maximum = 2000;
			this.trackBar_DischargeCurrent.Minimum = 100;
			this.trackBar_DischargeCurrent.Name = "trackBar_DischargeCurrent";
			this.trackBar_DischargeCurrent.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBar_DischargeCurrent.Value = 100;
			this.trackBar_DischargeCurrent.ValueChanged += new System.EventHandler(this.trackBar2_ValueChanged);
			// 
			// button13
			// 
			resources.ApplyResources(this.button13, "button13");
			this.button13.Name = "button13";
			this.button13.UseVisualStyleBackColor = true;
			this.button13.Click += new System.EventHandler(this.button13_Click);
			// 
			// label_discharge_cur
			// 
			resources.ApplyResources(this.label_discharge_cur, "label_discharge_cur");
			this.label_discharge_cur.Name = "label_discharge_cur";
			// 
			// label_Trickle
			// 
			resources.ApplyResources(this.label_Trickle, "label_Trickle");
			this.label_Trickle.BackColor = System.Drawing.Color.Gainsboro;
			this.label_Trickle.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label_Trickle.Name = "label_Trickle";
			// 
			// label_AdvanceTrickle
			// 
			resources.ApplyResources(this.label_AdvanceTrickle, "label_AdvanceTrickle");
			this.label_AdvanceTrickle.BackColor = System.Drawing.Color.Gainsboro;
			this.label_AdvanceTrickle.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label_AdvanceTrickle.Name = "label_AdvanceTrickle";
			// 
			// label_cycleCount
			// 
			resources.ApplyResources(this.label_cycleCount, "label_cycleCount");
			this.label_cycleCount.Name = "label_cycleCount";
			// 
			// numericUpDown_cycleCount
			// 
			resources.ApplyResources(this.numericUpDown_cycleCount, "numericUpDown_cycleCount");
			this.numericUpDown_cycleCount.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.numericUpDown_cycleCount.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
			this.numericUpDown_cycleCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDown_cycleCount.Name = "numericUpDown_cycleCount";
			this.numericUpDown_cycleCount.ReadOnly = true;
			this.numericUpDown_cycleCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDown_cycleCount.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
			// 
			// label_repeakCount
			// 
			resources.ApplyResources(this.label_repeakCount, "label_repeakCount");
			this.label_repeakCount.Name = "label_repeakCount";
			// 
			// comboBox_LIXX_cycleMode
			// 
			resources.ApplyResources(this.comboBox_LIXX_cycleMode, "comboBox_LIXX_cycleMode");
			this.comboBox_LIXX_cycleMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_LIXX_cycleMode.FormattingEnabled = true;
			this.comboBox_LIXX_cycleMode.Name = "comboBox_LIXX_cycleMode";
			// 
			// numericUpDown_repeakCount
			// 
			resources.ApplyResources(this.numericUpDown_repeakCount, "numericUpDown_repeakCount");
			this.numericUpDown_repeakCount.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.numericUpDown_repeakCount.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
			this.numericUpDown_repeakCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDown_repeakCount.Name = "numericUpDown_repeakCount";
			this.numericUpDown_repeakCount.ReadOnly = true;
			this.numericUpDown_repeakCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDown_repeakCount.ValueChanged += new System.EventHandler(this.numericUpDown2_ValueChanged);
			// 
			// button_cancel
			// 
			resources.ApplyResources(this.button_cancel, "button_cancel");
			this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_cancel.Name = "button_cancel";
			this.button_cancel.UseVisualStyleBackColor = true;
			this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
			// 
			// button_ok
			// 
			resources.ApplyResources(this.button_ok, "button_ok");
			this.button_ok.Name = "button_ok";
			this.button_ok.UseVisualStyleBackColor = true;
			this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Name = "label1";
			// 
			// label_FormClose
			// 
			this.label_FormClose.BackColor = System.Drawing.Color.Transparent;
			this.label_FormClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label_FormClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			resources.ApplyResources(this.label_FormClose, "label_FormClose");
			this.label_FormClose.ForeColor = System.Drawing.Color.White;
			this.label_FormClose.Name = "label_FormClose";
			this.label_FormClose.Click += new System.EventHandler(this.label_FormClose_Click);
			this.label_FormClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_FormClose_MouseDown);
			this.label_FormClose.MouseEnter += new System.EventHandler(this.label_FormClose_MouseEnter);
			this.label_FormClose.MouseLeave += new System.EventHandler(this.label_FormClose_MouseLeave);
			// 
			// tableLayoutPanel4
			// 
			resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
			this.tableLayoutPanel4.Controls.Add(this.button_cancel, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.button_ok, 1, 0);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			// 
			// label_Charge_End_Voltage
			// 
			resources.ApplyResources(this.label_Charge_End_Voltage, "label_Charge_End_Voltage");
			this.label_Charge_End_Voltage.BackColor = System.Drawing.Color.Gainsboro;
			this.label_Charge_End_Voltage.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label_Charge_End_Voltage.Name = "label_Charge_End_Voltage";
			// 
			// numeric_endcv
			// 
			resources.ApplyResources(this.numeric_endcv, "numeric_endcv");
			this.numeric_endcv.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.numeric_endcv.DecimalPlaces = 2;
			this.numeric_endcv.ForeColor = System.Drawing.SystemColors.ControlText;
			this.numeric_endcv.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
			this.numeric_endcv.Maximum = new decimal(new int[] { 425, 0, 0, 131072 });
			this.numeric_endcv.Minimum = new decimal(new int[] { 418, 0, 0, 131072 });
			this.numeric_endcv.Name = "numeric_endcv";
			this.numeric_endcv.Value = new decimal(new int[] { 420, 0, 0, 131072 });
			this.numeric_endcv.ValueChanged += new System.EventHandler(this.numeric_endcv_ValueChanged);
			// 
			// label_AdvanceEndV
			// 
			resources.ApplyResources(this.label_AdvanceEndV, "label_AdvanceEndV");
			this.label_AdvanceEndV.BackColor = System.Drawing.Color.Gainsboro;
			this.label_AdvanceEndV.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label_AdvanceEndV.Name = "label_AdvanceEndV";
			// 
			// label_Discharge_End_Voltage
			// 
			resources.ApplyResources(this.label_Discharge_End_Voltage, "label_Discharge_End_Voltage");
			this.label_Discharge_End_Voltage.BackColor = System.Drawing.Color.Gainsboro;
			this.label_Discharge_End_Voltage.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label_Discharge_End_Voltage.Name = "label_Discharge_End_Voltage";
			// 
			// numeric_enddv
			// 
			resources.ApplyResources(this.numeric_enddv, "numeric_enddv");
			this.numeric_enddv.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.numeric_enddv.DecimalPlaces = 2;
			this.numeric_enddv.ForeColor = System.Drawing.SystemColors.ControlText;
			this.numeric_enddv.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numeric_enddv.Maximum = new decimal(new int[] { 330, 0, 0, 131072 });
			this.numeric_enddv.Minimum = new decimal(new int[] { 310, 0, 0, 131072 });
			this.numeric_enddv.Name = "numeric_enddv";
			this.numeric_enddv.Value = new decimal(new int[] { 330, 0, 0, 131072 });
			this.numeric_enddv.ValueChanged += new System.EventHandler(this.numeric_enddv_ValueChanged);
			// 
			// label_AdvanceDisEndV
			// 
			resources.ApplyResources(this.label_AdvanceDisEndV, "label_AdvanceDisEndV");
			this.label_AdvanceDisEndV.BackColor = System.Drawing.Color.Gainsboro;
			this.label_AdvanceDisEndV.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label_AdvanceDisEndV.Name = "label_AdvanceDisEndV";
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.button14);
			this.flowLayoutPanel1.Controls.Add(this.button15);
			this.flowLayoutPanel1.Controls.Add(this.button16);
			this.flowLayoutPanel1.Controls.Add(this.button17);
			this.flowLayoutPanel1.Controls.Add(this.button18);
			this.flowLayoutPanel1.Controls.Add(this.button19);
			resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			// 
			// button14
			// 
			resources.ApplyResources(this.button14, "button14");
			this.button14.BackColor = System.Drawing.Color.FromArgb(150, 150, 150);
			this.button14.ForeColor = System.Drawing.Color.Black;
			this.button14.Name = "button14";
			this.button14.UseVisualStyleBackColor = false;
			this.button14.Click += new System.EventHandler(this.button14_Click);
			// 
			// button15
			// 
			resources.ApplyResources(this.button15, "button15");
			this.button15.Name = "button15";
			this.button15.UseVisualStyleBackColor = true;
			this.button15.Click += new System.EventHandler(this.button15_Click);
			// 
			// button16
			// 
			resources.ApplyResources(this.button16, "button16");
			this.button16.Name = "button16";
			this.button16.UseVisualStyleBackColor = true;
			this.button16.Click += new System.EventHandler(this.button16_Click);
			// 
			// button17
			// 
			resources.ApplyResources(this.button17, "button17");
			this.button17.Name = "button17";
			this.button17.UseVisualStyleBackColor = true;
			this.button17.Click += new System.EventHandler(this.button17_Click);
			// 
			// button18
			// 
			resources.ApplyResources(this.button18, "button18");
			this.button18.Name = "button18";
			this.button18.UseVisualStyleBackColor = true;
			this.button18.Click += new System.EventHandler(this.button18_Click);
			// 
			// button19
			// 
			resources.ApplyResources(this.button19, "button19");
			this.button19.Name = "button19";
			this.button19.UseVisualStyleBackColor = true;
			this.button19.Click += new System.EventHandler(this.button19_Click);
			// 
			// label__operation
			// 
			resources.ApplyResources(this.label__operation, "label__operation");
			this.label__operation.Name = "label__operation";
			// 
			// tableLayoutPanel5
			// 
			resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
			this.tableLayoutPanel5.Controls.Add(this.label__operation, 0, 0);
			this.tableLayoutPanel5.Controls.Add(this.flowLayoutPanel1, 1, 0);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.label_cycleCount, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.numericUpDown_cycleCount, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.label_cycleMode, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.numericUpDown_repeakCount, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.comboBox_LIXX_cycleMode, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.label_repeakCount, 2, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// label_cycleMode
			// 
			resources.ApplyResources(this.label_cycleMode, "label_cycleMode");
			this.label_cycleMode.Name = "label_cycleMode";
			// 
			// tableLayoutPanel6
			// 
			resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
			this.tableLayoutPanel6.Controls.Add(this.label_AdvanceDisEndV, 5, 0);
			this.tableLayoutPanel6.Controls.Add(this.numeric_enddv, 4, 0);
			this.tableLayoutPanel6.Controls.Add(this.label_Discharge_End_Voltage, 3, 0);
			this.tableLayoutPanel6.Controls.Add(this.label_AdvanceEndV, 2, 0);
			this.tableLayoutPanel6.Controls.Add(this.numeric_endcv, 1, 0);
			this.tableLayoutPanel6.Controls.Add(this.label_Charge_End_Voltage, 0, 0);
			this.tableLayoutPanel6.Name = "tableLayoutPanel6";
			// 
			// Setting
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gainsboro;
			this.CancelButton = this.button_cancel;
			this.Controls.Add(this.tableLayoutPanel6);
			this.Controls.Add(this.tableLayoutPanel2);
			this.Controls.Add(this.tableLayoutPanel5);
			this.Controls.Add(this.tableLayoutPanel3);
			this.Controls.Add(this.tableLayoutPanel4);
			this.Controls.Add(this.label_FormClose);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tableLayoutPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Setting";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.Setting_Load);
			this.Shown += new System.EventHandler(this.Setting_Shown);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Setting_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Setting_MouseMove);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar_Trickle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar_ChargeCurrent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar_DischargeCurrent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_cycleCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_repeakCount)).EndInit();
			this.tableLayoutPanel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numeric_endcv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numeric_enddv)).EndInit();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.tableLayoutPanel5.ResumeLayout(false);
			this.tableLayoutPanel5.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tableLayoutPanel6.ResumeLayout(false);
			this.tableLayoutPanel6.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
