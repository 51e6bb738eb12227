/*
 * CONFIGURATION - DIALOG
 * 
 * HID Version 1.6 - last change: 30.06.2011
 * TDS - 100 - Version 1.6.1.2
 * 
 */

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;
using System.ComponentModel;

using TELROFEN.Base;
using TELROFEN.Communication;
using MITEZA_GLOBALS_001;

namespace TELROFEN
{
    public partial class ConfigDlg : MITEZA_DIALOG_001.MITEZA_Dialog
    {
        public String PortName { get; set; }
        public int baudrate { get; set; }
        public Parity parity { get; set; }

        /// <summary>
        /// The numeric value of each of these enums is used directly as a combo index in
        /// updateLayout and button_Click, so its members must number from 0 in the same order as
        /// that combo's items.
        /// </summary>
        public GlobalDateFormat DateFmt { get; set; }
        public GlobalTimeFormat TimeFmt { get; set; }
        public GlobalDelimiter Delimiter { get; set; }
        
        /**
         * CONSTRUCTOR
         */
        public ConfigDlg()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the labels and combos whose Text and
            // items this sets; it is also where comboTime gets its three items, Off, 24h and 12h,
            // at indexes 0 to 2.
            UpdateLocale();
        }

        /**
         * Update Locale Strings
         */
        private void UpdateLocale()
        {

            // UI
            labelSync.Text  = GetLocaleString("Synchronize PC timestamp with Instrument", MITEZA_Localizer.Localizer.FILE_LANGUAGE_DIALOGS, "config_dlg"); 
            labelDateTime.Text = GetLocaleString("Date / time", MITEZA_Localizer.Localizer.FILE_LANGUAGE_DIALOGS, "config_dlg"); 
            labelFormat.Text   = GetLocaleString("Format", MITEZA_Localizer.Localizer.FILE_LANGUAGE_DIALOGS, "config_dlg"); 
            // - combo box for time
            comboTime.Items.AddRange(new object[] {
                GetLocaleString("Off", MITEZA_Localizer.Localizer.FILE_LANGUAGE_GLOBALS, "mesgbox"),
                "24h", "12h"});
            labelTime.Text = GetLocaleString("Time", MITEZA_Localizer.Localizer.FILE_LANGUAGE_DIALOGS, "config_dlg"); 
            gB_exFormat.Text = GetLocaleString("Delimiter", MITEZA_Localizer.Localizer.FILE_LANGUAGE_DIALOGS, "config_dlg");  

            // - button
            buttonOK.Text = GetLocaleString("OK", MITEZA_Localizer.Localizer.FILE_LANGUAGE_DIALOGS, "mesgbox");
            buttonCancel.Text = GetLocaleString("Cancel", MITEZA_Localizer.Localizer.FILE_LANGUAGE_DIALOGS, "mesgbox");
        }

        /// <summary>
        /// sLocation is ignored; every lookup goes to the dialogs file under the config_dlg
        /// section, with s as the key text.
        /// </summary>
        public override string getLocalResourceString(string s, string sLocation)
        {
            return GetLocaleString(s, MITEZA_Localizer.Localizer.FILE_LANGUAGE_DIALOGS, "config_dlg");
        }

        private void updateLayout()
        {
            // Setting SelectedIndex outside a combo's item range throws
            // ArgumentOutOfRangeException, so a TimeFmt whose value is 3 would fail here because
            // comboTime only has indexes 0 to 2.
            this.comboDateFormat.SelectedIndex = (int)DateFmt;
            this.comboTime.SelectedIndex = (int)TimeFmt;
            this.comboDelimiter.SelectedIndex = (int)Delimiter;
        }

        /// <summary>
        /// Throws InvalidCastException unless parent is an MITEZA_HID_TDS_100. DateFmt, TimeFmt
        /// and Delimiter must be set before this call, because the combos are refreshed from them.
        /// </summary>
        public override void take()
        {
            MITEZA_HID_TDS_100 miteza_HID_TDS_100 = (MITEZA_HID_TDS_100)parent;

            // get all settings from scale

            updateLayout();
        }

        /**
         * Update COM Port 
         */
        private void comInitPort()
        {
        }

        // called by parent - closing this form
        private void button_Click(object sender, EventArgs e)
        {
            // Wired only to buttonOK, so Cancel leaves the three properties as they were; with
            // nothing selected SelectedIndex is -1, which is cast into the enum unchanged.
            DateFmt = (GlobalDateFormat)comboDateFormat.SelectedIndex;
            TimeFmt = (GlobalTimeFormat)comboTime.SelectedIndex;
            Delimiter = (GlobalDelimiter)comboDelimiter.SelectedIndex;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Initialize Layout 
        /// <summary>
        /// comboDateFormat and comboDelimiter list the raw enum names, which Enum.GetNames returns
        /// in value order, while comboTime stays empty here and is filled by UpdateLocale.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelSync = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.bsMITEZA = new System.Windows.Forms.BindingSource(this.components);
            this.cb_SyncPCTime = new System.Windows.Forms.CheckBox();
            this.labelDateTime = new System.Windows.Forms.Label();
            this.labelFormat = new System.Windows.Forms.Label();
            this.labelTime = new System.Windows.Forms.Label();
            this.comboDateFormat = new System.Windows.Forms.ComboBox();
            this.comboTime = new System.Windows.Forms.ComboBox();
            this.comboDelimiter = new System.Windows.Forms.ComboBox();
            this.gB_exFormat = new System.Windows.Forms.GroupBox();
            this.gB_exFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsMITEZA)).BeginInit();
            this.SuspendLayout();
            // 
            // labelSync
            // 
            this.labelSync.AutoSize = true;
            this.labelSync.Location = new System.Drawing.Point(29, 105);
            this.labelSync.Name = "labelSync";
            this.labelSync.Size = new System.Drawing.Size(210, 13);
            this.labelSync.TabIndex = 2;
            this.labelSync.Text = "Synchronize PC timestamp with Instrument";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(207, 396);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(5);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(90, 25);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(11, 396);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(5);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(90, 25);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.button_Click);
            // 
            // cb_SyncPCTime
            // 
            this.cb_SyncPCTime.AutoSize = true;
            this.cb_SyncPCTime.Location = new System.Drawing.Point(11, 105);
            this.cb_SyncPCTime.Name = "cb_SyncPCTime";
            this.cb_SyncPCTime.Size = new System.Drawing.Size(15, 14);
            this.cb_SyncPCTime.TabIndex = 7;
            this.cb_SyncPCTime.UseVisualStyleBackColor = true;
            // 
            // labelDateTime
            // 
            this.labelDateTime.AutoSize = true;
            this.labelDateTime.Location = new System.Drawing.Point(11, 15);
            this.labelDateTime.Name = "labelDateTime";
            this.labelDateTime.Size = new System.Drawing.Size(65, 13);
            this.labelDateTime.TabIndex = 8;
            this.labelDateTime.Text = "Date / time";
            // 
            // labelFormat
            // 
            this.labelFormat.AutoSize = true;
            this.labelFormat.Location = new System.Drawing.Point(29, 42);
            this.labelFormat.Name = "labelFormat";
            this.labelFormat.Size = new System.Drawing.Size(39, 13);
            this.labelFormat.TabIndex = 9;
            this.labelFormat.Text = "Format";
            // 
            // comboDateFormat
            // 
            this.comboDateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDateFormat.Items.AddRange(Enum.GetNames(typeof(GlobalDateFormat)));
            this.comboDateFormat.Location = new System.Drawing.Point(120, 39);
            this.comboDateFormat.Name = "comboDateFormat";
            this.comboDateFormat.Size = new System.Drawing.Size(150, 21);
            this.comboDateFormat.TabIndex = 0;
            // 
            // labelTime
            // 
            this.labelTime.AutoSize = true;
            this.labelTime.Location = new System.Drawing.Point(29, 72);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(30, 13);
            this.labelTime.TabIndex = 10;
            this.labelTime.Text = "Time";
            // 
            // comboTime
            // 
            this.comboTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTime.Location = new System.Drawing.Point(120, 69);
            this.comboTime.Name = "comboTime";
            this.comboTime.Size = new System.Drawing.Size(150, 21);
            this.comboTime.TabIndex = 1;
            // 
            // comboDelimiter
            // 
            this.comboDelimiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDelimiter.Items.AddRange(Enum.GetNames(typeof(GlobalDelimiter)));
            this.comboDelimiter.Location = new System.Drawing.Point(18, 22);
            this.comboDelimiter.Name = "comboDelimiter";
            this.comboDelimiter.Size = new System.Drawing.Size(150, 21);
            this.comboDelimiter.TabIndex = 0;
            // 
            // gB_exFormat
            // 
            this.gB_exFormat.Controls.Add(this.comboDelimiter);
            this.gB_exFormat.Location = new System.Drawing.Point(11, 140);
            this.gB_exFormat.Name = "gB_exFormat";
            this.gB_exFormat.Size = new System.Drawing.Size(386, 60);
            this.gB_exFormat.TabIndex = 3;
            this.gB_exFormat.TabStop = false;
            this.gB_exFormat.Text = "Delimiter";
            // 
            // ConfigDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(410, 456);
            this.ControlBox = false;
            this.Controls.Add(this.gB_exFormat);
            this.Controls.Add(this.comboTime);
            this.Controls.Add(this.labelTime);
            this.Controls.Add(this.comboDateFormat);
            this.Controls.Add(this.labelFormat);
            this.Controls.Add(this.labelDateTime);
            this.Controls.Add(this.cb_SyncPCTime);
            this.Controls.Add(this.labelSync);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MinimizeBox = false;
            this.Name = "ConfigDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "XXXXXXXXX";
            ((System.ComponentModel.ISupportInitialize)(this.bsMITEZA)).EndInit();
            this.gB_exFormat.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
