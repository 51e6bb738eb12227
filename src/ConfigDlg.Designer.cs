/*
 * CONFIGURATION - DIALOG
 * 
 * HID Version 1.6 - last change: 30.06.2011
 * TDS - 100 - Version 1.6.1.2
 * 
 */

namespace TELROFEN
{
    partial class ConfigDlg
    {
        private System.Windows.Forms.Label labelSync;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.BindingSource bsMITEZA;
        private System.Windows.Forms.CheckBox cb_SyncPCTime;
        private System.Windows.Forms.Label labelDateTime;
        private System.Windows.Forms.Label labelFormat;
        private System.Windows.Forms.Label labelTime;
        private System.Windows.Forms.ComboBox comboDateFormat;
        private System.Windows.Forms.ComboBox comboTime;
        private System.Windows.Forms.ComboBox comboDelimiter;
        private System.Windows.Forms.GroupBox gB_exFormat;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

    }
}
