namespace TELROFEN
{
    partial class fmMain : TELROFEN.Base.MITEZA_HID_TDS_100
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelButtons;
        private System.Windows.Forms.Button buttonConnectionTest;
        private System.Windows.Forms.Button buttonActivateChatter;
        private System.Windows.Forms.Button buttonSyncing;
        private System.Windows.Forms.Button buttonTime;
        private System.Windows.Forms.Button buttonGetDeviceInfo;
        private System.Windows.Forms.Button buttonGetTime;
        private System.Windows.Forms.Button buttonSendTime;
        private System.Windows.Forms.Button buttonGetDeviceSettings;
        private System.Windows.Forms.Button buttonSendDeviceSettings;
        private System.Windows.Forms.Button buttonGetTotalizer;
        private System.Windows.Forms.Button buttonEnableAllTotalizer;
        private System.Windows.Forms.Button buttonDisableAllTotalizer;
        private System.Windows.Forms.Button buttonLoadRecords;
        private System.Windows.Forms.Button buttonClearRecords;
        private System.Windows.Forms.Button buttonEvaluateRecords;
        private System.Windows.Forms.Button buttonShowSelectedSession;
        private System.Windows.Forms.Button buttonPrintRecords;
        private System.Windows.Forms.Button buttonExportRecordsWord;
        private System.Windows.Forms.Button buttonExportRecordsExcel;
        private System.Windows.Forms.Button buttonLineChart;
        private System.Windows.Forms.Button buttonDataTable;
        private System.Windows.Forms.Button buttonAutoHideWizard;
        private System.Windows.Forms.ListBox listBoxDataman;
        private System.Windows.Forms.ListView listViewSession;
        private System.Windows.Forms.Label labelWebDeviceLink;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.flowLayoutPanelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonConnectionTest = new System.Windows.Forms.Button();
            this.buttonActivateChatter = new System.Windows.Forms.Button();
            this.buttonSyncing = new System.Windows.Forms.Button();
            this.buttonTime = new System.Windows.Forms.Button();
            this.buttonGetDeviceInfo = new System.Windows.Forms.Button();
            this.buttonGetTime = new System.Windows.Forms.Button();
            this.buttonSendTime = new System.Windows.Forms.Button();
            this.buttonGetDeviceSettings = new System.Windows.Forms.Button();
            this.buttonSendDeviceSettings = new System.Windows.Forms.Button();
            this.buttonGetTotalizer = new System.Windows.Forms.Button();
            this.buttonEnableAllTotalizer = new System.Windows.Forms.Button();
            this.buttonDisableAllTotalizer = new System.Windows.Forms.Button();
            this.buttonLoadRecords = new System.Windows.Forms.Button();
            this.buttonClearRecords = new System.Windows.Forms.Button();
            this.buttonEvaluateRecords = new System.Windows.Forms.Button();
            this.buttonShowSelectedSession = new System.Windows.Forms.Button();
            this.buttonPrintRecords = new System.Windows.Forms.Button();
            this.buttonExportRecordsWord = new System.Windows.Forms.Button();
            this.buttonExportRecordsExcel = new System.Windows.Forms.Button();
            this.buttonLineChart = new System.Windows.Forms.Button();
            this.buttonDataTable = new System.Windows.Forms.Button();
            this.buttonAutoHideWizard = new System.Windows.Forms.Button();
            this.listBoxDataman = new System.Windows.Forms.ListBox();
            this.listViewSession = new System.Windows.Forms.ListView();
            this.labelWebDeviceLink = new System.Windows.Forms.Label();
            this.flowLayoutPanelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanelButtons
            // 
            this.flowLayoutPanelButtons.AutoSize = true;
            this.flowLayoutPanelButtons.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.buttonConnectionTest,
            this.buttonActivateChatter,
            this.buttonSyncing,
            this.buttonTime,
            this.buttonGetDeviceInfo,
            this.buttonGetTime,
            this.buttonSendTime,
            this.buttonGetDeviceSettings,
            this.buttonSendDeviceSettings,
            this.buttonGetTotalizer,
            this.buttonEnableAllTotalizer,
            this.buttonDisableAllTotalizer,
            this.buttonLoadRecords,
            this.buttonClearRecords,
            this.buttonEvaluateRecords,
            this.buttonShowSelectedSession,
            this.buttonPrintRecords,
            this.buttonExportRecordsWord,
            this.buttonExportRecordsExcel,
            this.buttonLineChart,
            this.buttonDataTable,
            this.buttonAutoHideWizard});
            this.flowLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanelButtons.Name = "flowLayoutPanelButtons";
            this.flowLayoutPanelButtons.TabIndex = 0;
            // 
            // buttonConnectionTest
            // 
            this.buttonConnectionTest.AutoSize = true;
            this.buttonConnectionTest.Name = "buttonConnectionTest";
            this.buttonConnectionTest.TabIndex = 0;
            this.buttonConnectionTest.Text = "Connection test";
            this.buttonConnectionTest.Click += new System.EventHandler(this.buttonConnectionTest_Click);
            // 
            // buttonActivateChatter
            // 
            this.buttonActivateChatter.AutoSize = true;
            this.buttonActivateChatter.Name = "buttonActivateChatter";
            this.buttonActivateChatter.TabIndex = 1;
            this.buttonActivateChatter.Text = "Chatter";
            // 
            // buttonSyncing
            // 
            this.buttonSyncing.AutoSize = true;
            this.buttonSyncing.Name = "buttonSyncing";
            this.buttonSyncing.TabIndex = 2;
            this.buttonSyncing.Text = "Syncing";
            // 
            // buttonTime
            // 
            this.buttonTime.AutoSize = true;
            this.buttonTime.Name = "buttonTime";
            this.buttonTime.TabIndex = 3;
            this.buttonTime.Text = "Time";
            // 
            // buttonGetDeviceInfo
            // 
            this.buttonGetDeviceInfo.AutoSize = true;
            this.buttonGetDeviceInfo.Name = "buttonGetDeviceInfo";
            this.buttonGetDeviceInfo.TabIndex = 4;
            this.buttonGetDeviceInfo.Text = "Device info";
            // 
            // buttonGetTime
            // 
            this.buttonGetTime.AutoSize = true;
            this.buttonGetTime.Name = "buttonGetTime";
            this.buttonGetTime.TabIndex = 5;
            this.buttonGetTime.Text = "Get time";
            // 
            // buttonSendTime
            // 
            this.buttonSendTime.AutoSize = true;
            this.buttonSendTime.Name = "buttonSendTime";
            this.buttonSendTime.TabIndex = 6;
            this.buttonSendTime.Text = "Send time";
            // 
            // buttonGetDeviceSettings
            // 
            this.buttonGetDeviceSettings.AutoSize = true;
            this.buttonGetDeviceSettings.Name = "buttonGetDeviceSettings";
            this.buttonGetDeviceSettings.TabIndex = 7;
            this.buttonGetDeviceSettings.Text = "Get settings";
            // 
            // buttonSendDeviceSettings
            // 
            this.buttonSendDeviceSettings.AutoSize = true;
            this.buttonSendDeviceSettings.Name = "buttonSendDeviceSettings";
            this.buttonSendDeviceSettings.TabIndex = 8;
            this.buttonSendDeviceSettings.Text = "Send settings";
            // 
            // buttonGetTotalizer
            // 
            this.buttonGetTotalizer.AutoSize = true;
            this.buttonGetTotalizer.Name = "buttonGetTotalizer";
            this.buttonGetTotalizer.TabIndex = 9;
            this.buttonGetTotalizer.Text = "Get totalizer";
            // 
            // buttonEnableAllTotalizer
            // 
            this.buttonEnableAllTotalizer.AutoSize = true;
            this.buttonEnableAllTotalizer.Name = "buttonEnableAllTotalizer";
            this.buttonEnableAllTotalizer.TabIndex = 10;
            this.buttonEnableAllTotalizer.Text = "Enable totalizers";
            // 
            // buttonDisableAllTotalizer
            // 
            this.buttonDisableAllTotalizer.AutoSize = true;
            this.buttonDisableAllTotalizer.Name = "buttonDisableAllTotalizer";
            this.buttonDisableAllTotalizer.TabIndex = 11;
            this.buttonDisableAllTotalizer.Text = "Disable totalizers";
            // 
            // buttonLoadRecords
            // 
            this.buttonLoadRecords.AutoSize = true;
            this.buttonLoadRecords.Name = "buttonLoadRecords";
            this.buttonLoadRecords.TabIndex = 12;
            this.buttonLoadRecords.Text = "Load records";
            // 
            // buttonClearRecords
            // 
            this.buttonClearRecords.AutoSize = true;
            this.buttonClearRecords.Name = "buttonClearRecords";
            this.buttonClearRecords.TabIndex = 13;
            this.buttonClearRecords.Text = "Clear records";
            // 
            // buttonEvaluateRecords
            // 
            this.buttonEvaluateRecords.AutoSize = true;
            this.buttonEvaluateRecords.Name = "buttonEvaluateRecords";
            this.buttonEvaluateRecords.TabIndex = 14;
            this.buttonEvaluateRecords.Text = "Evaluate records";
            // 
            // buttonShowSelectedSession
            // 
            this.buttonShowSelectedSession.AutoSize = true;
            this.buttonShowSelectedSession.Name = "buttonShowSelectedSession";
            this.buttonShowSelectedSession.TabIndex = 15;
            this.buttonShowSelectedSession.Text = "Show session";
            // 
            // buttonPrintRecords
            // 
            this.buttonPrintRecords.AutoSize = true;
            this.buttonPrintRecords.Name = "buttonPrintRecords";
            this.buttonPrintRecords.TabIndex = 16;
            this.buttonPrintRecords.Text = "Print";
            // 
            // buttonExportRecordsWord
            // 
            this.buttonExportRecordsWord.AutoSize = true;
            this.buttonExportRecordsWord.Name = "buttonExportRecordsWord";
            this.buttonExportRecordsWord.TabIndex = 17;
            this.buttonExportRecordsWord.Text = "Export Word";
            // 
            // buttonExportRecordsExcel
            // 
            this.buttonExportRecordsExcel.AutoSize = true;
            this.buttonExportRecordsExcel.Name = "buttonExportRecordsExcel";
            this.buttonExportRecordsExcel.TabIndex = 18;
            this.buttonExportRecordsExcel.Text = "Export Excel";
            // 
            // buttonLineChart
            // 
            this.buttonLineChart.AutoSize = true;
            this.buttonLineChart.Name = "buttonLineChart";
            this.buttonLineChart.TabIndex = 19;
            this.buttonLineChart.Text = "Line chart";
            // 
            // buttonDataTable
            // 
            this.buttonDataTable.AutoSize = true;
            this.buttonDataTable.Name = "buttonDataTable";
            this.buttonDataTable.TabIndex = 20;
            this.buttonDataTable.Text = "Data table";
            // 
            // buttonAutoHideWizard
            // 
            this.buttonAutoHideWizard.AutoSize = true;
            this.buttonAutoHideWizard.Name = "buttonAutoHideWizard";
            this.buttonAutoHideWizard.TabIndex = 21;
            this.buttonAutoHideWizard.Text = "Hide wizard";
            // 
            // listBoxDataman
            // 
            this.listBoxDataman.DisplayMember = "Timestamp";
            this.listBoxDataman.Dock = System.Windows.Forms.DockStyle.Left;
            this.listBoxDataman.Name = "listBoxDataman";
            this.listBoxDataman.Size = new System.Drawing.Size(180, 400);
            this.listBoxDataman.TabIndex = 1;
            this.listBoxDataman.SelectedIndexChanged += new System.EventHandler(this.listBoxDataman_SelectedIndexChanged);
            // 
            // listViewSession
            // 
            this.listViewSession.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewSession.FullRowSelect = true;
            this.listViewSession.Name = "listViewSession";
            this.listViewSession.TabIndex = 2;
            // 
            // labelWebDeviceLink
            // 
            this.labelWebDeviceLink.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelWebDeviceLink.Name = "labelWebDeviceLink";
            this.labelWebDeviceLink.Size = new System.Drawing.Size(900, 20);
            this.labelWebDeviceLink.TabIndex = 3;
            // 
            // fmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.listViewSession);
            this.Controls.Add(this.listBoxDataman);
            this.Controls.Add(this.labelWebDeviceLink);
            this.Controls.Add(this.flowLayoutPanelButtons);
            this.Name = "fmMain";
            this.flowLayoutPanelButtons.ResumeLayout(false);
            this.flowLayoutPanelButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
