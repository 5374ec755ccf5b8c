/*
 * Switches the UI language, saves the choice to user settings, and re-applies localized resources
 * to a form and everything inside it. LoadLanguage builds a ComponentResourceManager for the
 * form's type, applies the form's own resources, then hands the form to the recursive Loading.
 * Loading applies resources by control name and sets some labels and combo boxes from shared
 * static state in Language_str, Form_info, ChargeData and DeviceDifferences. ApplyResources looks
 * up the thread's current UI culture, so SetDefaultLanguage has to run before LoadLanguage for the
 * new language to show.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.ComponentModel;
using ChargeMaster3.Properties;

namespace ChargeMaster3
{
    class MultiLanguage
    {
        /// <summary>
        /// Culture name of the chosen language; it starts as "en-US" and SetDefaultLanguage
        /// replaces it.
        /// </summary>
        public static string DefaultLanguage = "en-US";

        /// <summary>
        /// The UI culture is set first, so resource lookups made later on this thread use the new
        /// language. If lang is not a known culture name, the CultureInfo constructor throws, and
        /// nothing is stored or saved.
        /// </summary>
        public static void SetDefaultLanguage(string lang) {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);
            DefaultLanguage = lang;
            //Save Language to user.config
            Settings.Default.DefaultLanguage = lang;
            Settings.Default.Save();
        }

        /// <summary>
        /// A null form is ignored. formType selects which form's resources are read, and "$this" is
        /// the resource prefix for the form's own properties, such as its title text.
        /// </summary>
        public static void LoadLanguage(Form form, Type formType) {
            if (form != null)
            {
                ComponentResourceManager resources = new ComponentResourceManager(formType);
                resources.ApplyResources(form, "$this");
                //further more to list all the components in form  
                Loading(form, resources);
            }
        }

        /// <summary>
        /// Handles one control by its type and Name, then walks its child controls. Each child gets
        /// ApplyResources under its own Name before its own Loading call, so controls nested in
        /// containers at any depth are covered.
        /// </summary>
        private static void Loading(Control control, ComponentResourceManager resources) {
            if ((control as Label) != null)
            {                
                // Labels are matched by Name; the four menu labels take their positions from
                // Form_info, and other label names fall through with nothing more done here.
                switch (control.Name)
                {
                    case "label_Battery":
                        Label label_Battery = (Label)control;
                        label_Battery.Location = ChargeMaster3.Form_info.label_Battery_Point;
                        // The flag picks battery_Analyzer_img_01 when true and _02 when false; for
                        // label_SystemMain below the flag picks system_img_02 when true.
                        if (Language_str.Language_Set.setLanguageFlag)
                            label_Battery.Image = Language_str.Language_Image.battery_Analyzer_img_01;//轉換中文圖片
                        else 
                            label_Battery.Image = Language_str.Language_Image.battery_Analyzer_img_02;
                        break;
                    case "label_ChargeMain":
                        Label label_ChargeMain = (Label)control;
                        label_ChargeMain.Location = ChargeMaster3.Form_info.label_ChargeMain_Point;
                        label_ChargeMain.Image = Language_str.Language_Image.charge_img_01;
                        break;
                    case "label_SystemMain":
                        Label label_SystemMain = (Label)control;
                        label_SystemMain.Location = ChargeMaster3.Form_info.label_SystemMain_Point;
                        if (Language_str.Language_Set.setLanguageFlag)
                            label_SystemMain.Image = Language_str.Language_Image.system_img_02;//轉換中文圖片
                        else
                            label_SystemMain.Image = Language_str.Language_Image.system_img_01;
                        break;
                    case "label_HelpMain":
                        Label label_HelpMain = (Label)control;
                        label_HelpMain.Location = ChargeMaster3.Form_info.label_HelpMain_Point;
                        label_HelpMain.Image = Language_str.Language_Image.help_img_01;
                        break;
                    case "label_ver":
                        // The version is prefixed with "V", so a version of "1.2" shows as "V1.2".
                        control.Text = "V" + ChargeMaster3.DeviceDifferences.version;
                        break;
                    case "label_usbstate":
                        Label usbstate = (Label)control;
                        // When a device is found, the text is the charger name, a colon and the
                        // connected string; otherwise it is only the not-connected string.
                        if (ChargeMaster3.ChargeData.DeviceFounded)
                            usbstate.Text = ChargeMaster3.ChargeData.charge_name + ":" + ChargeMaster3.Language_str.Language_String.device_connect;
                        else
                            usbstate.Text = ChargeMaster3.Language_str.Language_String.dev_not_connect;
                        break;
                }
            }
            else if ((control as PictureBox) != null) {
                switch (control.Name)
                {
                    case "product_pic":
                        if (!ChargeMaster3.ChargeData.DeviceFounded) {
                            PictureBox picBox = (PictureBox)control;
                        }

                        break;
                    default:
                        break;
                }
            }
            else if ((control as ComboBox) != null) {
                ComboBox combo = (ComboBox)control;
                switch (combo.Name) {
                    case "comboBox_ChargeMode": //Charge Page-Setting Combo
                        break;
                    case "combo_cyclemode":
                        //Battery Analyzer Form Combo Cycle Mode
                        combo.Items.Clear();
                        combo.Items.AddRange(Language_str.Language_String.sys_cycle_item);
                        combo.SelectedIndex = 0;
                        break;
                    case "comboBox_Graph":
                        combo.Items.Clear();
                        combo.Items.AddRange(Language_str.Language_String.batt_Graph_str);
                        combo.SelectedIndex = 0;
                            break;
                        default:
                            break;
                   
                }
            }
            //Language Rules
            else if (control is MenuStrip)
            {//MenuStrip
                // MenuStrip items are not members of Controls, so the child loop at the end never
                // reaches them; they are walked here instead.
                resources.ApplyResources(control, control.Name);        
                //further more to list all the items colloected in menu strip
                MenuStrip menu = (MenuStrip)control;
                if (menu.Items.Count > 0)
                {
                    // Items that are not a ToolStripMenuItem, such as a separator, are passed on as null and skipped.
                    foreach (ToolStripItem childtem in menu.Items)
                    {
                        Loading(childtem as ToolStripMenuItem, resources);
                    }
                }
            }
            else if (control is StatusStrip)
            {//StatusStrip
                resources.ApplyResources(control, control.Name);
                StatusStrip statue = (StatusStrip)control;
                // Status strip items are also outside Controls. Only this one level of items is
                // handled, with no walk into drop-downs.
                foreach (ToolStripItem child in statue.Items)
                {
                    resources.ApplyResources(child, child.Name);
                }
            }
            else if (control is Button)
            {
                resources.ApplyResources(control, control.Name);
                Button bt = (Button)control;
                resources.ApplyResources(bt, bt.Name);
            }

            //use recursion to further process the subcontrols to achieve every components processed
            foreach (Control child in control.Controls)
            {
                resources.ApplyResources(child, child.Name);
                Loading(child, resources);
            }
        }

        /// <summary>
        /// The null check stops the walk when the caller's cast did not give a menu item. The
        /// method calls itself on DropDownItems, so submenus at any depth get their resources.
        /// </summary>
        private static void Loading(ToolStripMenuItem item, ComponentResourceManager resources)
        {
            if (item != null)
            {
                resources.ApplyResources(item, item.Name);
                ToolStripMenuItem menu = item;
                if (menu.DropDownItems.Count > 0)
                {
                    // Same rule as above: a separator or other non-menu entry is skipped.
                    foreach (ToolStripItem childitem in menu.DropDownItems)
                    {
                        Loading(childitem as ToolStripMenuItem, resources);
                    }
                }
            }
        }
    }
}
