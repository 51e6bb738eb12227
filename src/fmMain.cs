/*
 * Main window of the TDS-100 program, built on a base main form whose virtual members it overrides
 * for product texts, resources, manual, buttons and settings. It keeps a list of sessions shown in
 * listBoxDataman; selecting one makes it the current Session and fills listViewSession with its
 * readings, one column per GlobalGridColumns value. The constructor creates the device and adds a
 * first empty session, so the list box has an entry from the start. refreshLanguage rebuilds list
 * box, columns and rows in the new language, then selects the previously selected session again. A
 * successful connection test is what enables the Load Records button.
 */
using System;
using System.Collections.Generic;


using System.Data;
using System.Drawing.Text;

using System.IO.Ports;

using System.Text;

using System.Timers;

using System.Windows.Forms;

using TELROFEN.Communication;
using TELROFEN.Communication.DeviceTDS;

using MITEZA_MAINFORM_MANUAL_002;
using MITEZA_GLOBALS_001;

namespace TELROFEN
{
    public partial class fmMain : MITEZA_MainFormManual2
    {
        // the member of the main form to access the session
        public Session Session { get; set; }

        // read by the export: while set, the totalizer and averaging columns stay empty
        public bool jumper;

        // the TDS-100 on its serial port
        internal DeviceTDS device;

        // the sessions listed in listBoxDataman
        List<Session> m_sessions = new List<Session>();

        public fmMain()
        {
            // The designer controls must exist before AddSession, because AddSession fills
            // listBoxDataman straight away.
            InitializeComponent();
            device = new DeviceTDS();
            GlobalsAccess.FrmCurrent = this;
            // start with one new empty session
            Session = new Session();
            AddSession(Session);
        }

        public override void OpenManual()
        {
            // The PDF is looked up next to the executable; both paths go to the base class
            // OpenManual overload.
            string sFilePdf = Application.StartupPath + @"\" + "TDS-100_Software_Bedienungsanleitung_V1.2.pdf";
            string sPathFileInternal = @"Data\PropertySystem\Software\Communication\TELROFEN\PermanentFiles\TDS-100_Software_Bedienungsanleitung";

            OpenManual(sFilePdf, sPathFileInternal);
        }

        // overwrite the definitions of the base class
        public override string getAppGuid() => "00000000-0000-0000-0000-000000000000";
        public override string getInfoTitle() => "MITEZA Data Transfer Suite";
        public override string getProductNameShort() => "TDS-100";
        public override string getProductNameLong() => "PC software for Data Transfer Suite";
        public override string getRegPath() => "TELROFEN";
        /// <summary>
        /// sLocation is not used: the key is looked up in the project resources for the current UI
        /// culture, and ResourceManager.GetString returns null when the key is missing.
        /// </summary>
        public override string getLocalResourceString(string s, string sLocation)
        {
            return TELROFEN.Properties.Resources.ResourceManager.GetString(s);
        }

        public override void refreshLanguage()
        {
            // The selection is read first because creatingListBoxDataman clears the items and with
            // them the selection; if nothing was selected, sess is null and showSessions falls
            // back to the current Session.
            Session sess = (Session)listBoxDataman.SelectedItem;

            // Columns are rebuilt before showRecords refills the rows, so the sub-items line up
            // with the newly created headers.
            creatingListBoxDataman();
            setLanguageListView();
            setView();

            showRecords();
            showSessions(ref sess); // used to restore active view
        }

        // overwrites the define button in the baseclass
        public override void setButtons()
        {
            setDefaultButton(buttonSyncing, true);
            setDefaultButton(buttonConnectionTest, true);

            setDefaultButton(buttonGetDeviceInfo, true);
            setDefaultButton(buttonGetTime, true);
            setDefaultButton(buttonGetDeviceSettings, true);
            setDefaultButton(buttonGetTotalizer, true);

            // When the device info reports type 0x07 the evaluate button starts disabled, for any
            // other type it starts enabled.
            if (this.device.Info.Device.TYPE == 0x07)
            {
                setDefaultButton(buttonEvaluateRecords, false);
            }
            else
            {
                setDefaultButton(buttonEvaluateRecords, true);
            }
            setDefaultButton(buttonShowSelectedSession, true);

            setDefaultButton(buttonSendDeviceSettings, true);
            setDefaultButton(buttonEnableAllTotalizer, false);
            setDefaultButton(buttonDisableAllTotalizer, false);
            setDefaultButton(buttonSendTime, true);

            setDefaultButton(buttonLoadRecords, false); // first connection is essential
            setDefaultButton(buttonClearRecords, false); // suppress delete by mistake
            setDefaultButton(buttonPrintRecords, true);
            setDefaultButton(buttonExportRecordsWord, true);
            setDefaultButton(buttonExportRecordsExcel, true);

            // view buttons
            setDefaultButton(buttonLineChart, true);
            setDefaultButton(buttonDataTable, true);
            setDefaultButton(buttonAutoHideWizard, true);
        }

        // overwrites the selected button in the baseclass.
        public override void selectButton(Button btn, bool selectedState)
        {
            // Only buttonActivateChatter has special handling: when it changes to not selected,
            // the connection test runs, which also decides again whether Load Records is enabled.
            if (btn == buttonActivateChatter)
            {
                // connections test first
                if (selectedState == false)
                {
                    buttonConnectionTest_Click(buttonConnectionTest, new EventArgs());
                }
            }
        }

        // open setting dialog of base class
        public override void callSettings()
        {
            SetupGlobalSettings(this.Left, this.Top, this.Width, this.Height);
        }

        /// <summary>
        /// Duplicates are not checked, the whole list box is rebuilt on every call, and the result
        /// is always true.
        /// </summary>
        public bool AddSession(Session sess)
        {
            m_sessions.Add(sess);
            creatingListBoxDataman();
            return true;
        }

        // rebuilds the list of sessions
        private void creatingListBoxDataman()
        {
            // The items are replaced with a snapshot of m_sessions, so later changes to the list
            // only show after the next rebuild.
            listBoxDataman.Items.Clear();
            listBoxDataman.Items.AddRange(m_sessions.ToArray());
        }

        // one column per grid column, in the current language
        private void setLanguageListView()
        {
            listViewSession.Columns.Clear();
            // Enum.GetValues yields the values in ascending order; each name is used both as the
            // column key and as the resource key for the header text, with a width of 90 pixels.
            foreach (GlobalGridColumns col in Enum.GetValues(typeof(GlobalGridColumns)))
            {
                listViewSession.Columns.Add(col.ToString(), getLocalResourceString(col.ToString(), Name), 90);
            }
        }

        // the session is shown as data table
        private void setView()
        {
            listViewSession.View = View.Details;
        }

        // fills the data table with the readings of the current session
        private void showRecords()
        {
            // BeginUpdate and EndUpdate keep the list view from repainting for every added row.
            listViewSession.BeginUpdate();
            listViewSession.Items.Clear();
            foreach (ISessionValue value in Session.GetValues())
            {
                // Every value is cast to DataRecord; any other ISessionValue type throws
                // InvalidCastException here.
                DataRecord rec = (DataRecord)value;
                // Each row starts with the date of rec.Parent as day.month.year with dots, then
                // its time in 24-hour form; the remaining cells are read from the record by column
                // name, stepping the enum one by one from COL_FLOW to COL_JUNK inclusive.
                ListViewItem item = new ListViewItem(rec.Parent.ToString(GlobalDateFormat.DayMonthYear, GlobalDateSeparator.Dot));
                item.SubItems.Add(rec.Parent.ToString(GlobalTimeFormat.Hours24, true));
                for (GlobalGridColumns col = GlobalGridColumns.COL_FLOW; col <= GlobalGridColumns.COL_JUNK; col++)
                {
                    item.SubItems.Add(rec[col.ToString()]);
                }
                listViewSession.Items.Add(item);
            }
            listViewSession.EndUpdate();
        }

        // selects the session, the current one when sess is null, and shows its readings
        private void showSessions(ref Session sess)
        {
            // Because sess is passed by ref, the caller's variable also receives the fallback
            // session.
            if (sess == null)
                sess = Session;
            listBoxDataman.SelectedItem = sess;
            Session = sess;
            showRecords();
        }

        // first connection is essential: loading records is enabled only when it succeeds
        private void buttonConnectionTest_Click(object sender, EventArgs e)
        {
            // The boolean result of testConnection enables Load Records directly, so a failed test
            // disables it again.
            setDefaultButton(buttonLoadRecords, device.testConnection());
        }

        private void lswDataman_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {

        }

        private void btnSession_Click(object sender, EventArgs e)
        {

        }

        // called, when selecting a review in the listbox
        private void listBoxDataman_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem can be null; after showSessions the ref variable holds the current
            // Session instead, so setWebLink never receives the null from the list box.
            Session sess = (Session)listBoxDataman.SelectedItem;
            showSessions(ref sess);

            // The time button is enabled on every selection change, whatever was selected.
            buttonTime.Enabled = true;

            if (!this.setWebLink(sess))
            {
                labelWebDeviceLink.Text = "no webpage link available...";
            }
        }

        private bool setWebLink(Session r)
        {
            // Returns true only after writing the session's link into the label; on false the
            // caller writes the fallback text.
            refresh();
            if (r != null && r.m_pWeb != null)
            {
                labelWebDeviceLink.Text = r.m_pWeb.Link;
                return true;
            }
            return false;
        }

        private void unselectTreeView()
        {

        }

        public static void sendMessage(uint msg)
        {
            Message win_msg = new Message();
            // The handle is a fixed value, and both message parameters are zero, so only the
            // message number differs between calls.
            win_msg.HWnd = (IntPtr)0xFFFF;
            win_msg.LParam = IntPtr.Zero;
            win_msg.WParam = IntPtr.Zero;
            // unchecked lets a uint above int.MaxValue wrap instead of throwing OverflowException;
            // for example, 0x80000000 becomes int.MinValue.
            win_msg.Msg = unchecked((int)msg);
            MessageManager.sendMessage(win_msg);
        }

        private void btnCopyWebLink_Click(object sender, EventArgs e)
        {

        }

        private void btnHowToSyncingDeviceData_Click(object sender, EventArgs e)
        {

        }

        // adjusts records to the current display settings
        private void adjustRecordsToDisplaySettings()
        {

        }

        private void gridRecords_Disabled()
        {

        }

        // show/hide complete grid
        private void gridRecords_Enabled()
        {

        }

        // show/hide button only
        private void gridRecordsButton_Enabled()
        {

        }

        private void cbLineChartColor1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cbLineChartColor2_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cbLineChartColor3_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cbLineChartColor4_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void buttonLineChart_Click(object sender, EventArgs e)
        {

        }

        private void buttonShowSelectedSession_Click(object sender, EventArgs e)
        {

        }

        private void onKeyUpListView(object sender, KeyEventArgs e)
        {

        }

        // do not change the sort order since the records should be sorted
        // in a chronological order
        private void listViewSession_ColumnClick(object sender, ColumnClickEventArgs e)
        {

        }

        private void menuCopyCELL_Click(object sender, EventArgs e)
        {

        }

        private void listViewSession_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
         
        }
    };
}
