/*
 * Shows progress for an import that outside code runs through events. When the form is first shown
 * it raises StartImport. The importer then reports progress through SetValueCount, from any
 * thread, and calls OnFinishImport when done. Closing the form raises AbortImport unless
 * OnFinishImport ran first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MITEZA_DIALOG_001;
using TELROFEN.Communication;

namespace TELROFEN
{
	public partial class DlgImportTDS : MITEZA_Dialog, IDlgImportTDS
	{
		public DeviceTDS.FirmwareVersion Firmware { get; set; }

		public DeviceTDS Device { get; set; }

		public int MinValue { get; set; }

		public int MaxValue { get; set; }

		public int CurrentValue { get; private set; }

		public bool ImportAbborted { get; set; }

		/// <summary>
		/// Only OnFinishImport sets this flag, and the closing handler reads it to decide whether a
		/// close counts as an abort.
		/// </summary>
		bool m_bImportFinished;

		public event EventHandler<EventArgs> StartImport;

		public event EventHandler<EventArgs> AbortImport;

		public event EventHandler<EventArgs> FinishImport;

		public DlgImportTDS()
		{
			base.Load += DlgImportTDS_Load;
			InitializeComponent();
		}

		private void DlgImportTDS_Load(object sender, EventArgs e)
		{
			btnCancel.Focus();
		}

		private void btnStart_Click()
		{
			ImportAbborted = false;
			if (this.StartImport != null)
			{
				this.StartImport(sender: this, e: EventArgs.Empty);
			}
		}

		private void btnCancel_Click()
		{
			ImportAbborted = true;
			OnAbortImport();
		}

		/// <summary>
		/// This handler only closes the form, because the abort is raised by the closing handler.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		public void SetValueCount(int importedCount)
		{
			CurrentValue = importedCount;
			// Maximum is set before Value so that a count above the old maximum does not throw.
			// With MaxValue 200 and count 150, the bar shows 150 of 200 and the label reads "/
			// 200".
			Action<int> d = delegate(int count)
			{
				pbImport.Maximum = MaxValue;
				pbImport.Value = count;
				lblMaxValue.Text = string.Format("{0}{1}", "/ ", MaxValue.ToString());
			};
			// Invoke blocks the calling thread until the UI thread has applied the update.
			if (InvokeRequired)
			{
				Invoke(d, importedCount);
			}
			else
			{
				d(importedCount);
			}
		}

		public void OnFinishImport()
		{
			m_bImportFinished = true;
			if (this.FinishImport != null)
			{
				this.FinishImport(sender: this, e: EventArgs.Empty);
			}
		}

		public override string getLocalResourceString(string s, string sLocation)
		{
			// Falls back to s when the language file has no text for sLocation.
			return this.GetLocalizedText(sLocation, Settings.LANG_FILE) ?? s;
		}

		public override void take()
		{
		}

		public void OnAbortImport()
		{
			if (this.AbortImport != null)
			{
				this.AbortImport(sender: this, e: EventArgs.Empty);
			}
		}

		private void DlgImportTDS_Shown(object sender, EventArgs e)
		{
			// The import starts on its own when the form is first shown, because the form has no
			// start button.
			btnStart_Click();
		}

		/// <summary>
		/// A close before OnFinishImport raises AbortImport and sets ImportAbborted; a close after
		/// the import finished aborts nothing.
		/// </summary>
		private void DlgImportTDS_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!m_bImportFinished)
				btnCancel_Click();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lblStatus = new MITEZA_Label();
			this.btnCancel = new MITEZA_Button();
			this.pnlStatus = new Panel();
			this.pnlButtons = new Panel();
			this.pbImport = new ProgressBar();
			this.lblMaxValue = new Label();
			this.SuspendLayout();
			this.lblStatus.sLanguageCode = "DlgImportTDS_status";
			this.lblStatus.Location = new System.Drawing.Point(24, 10);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(176, 18);
			this.lblStatus.TabIndex = 0;
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCancel.sLanguageCode = "btnCancel";
			this.btnCancel.Location = new System.Drawing.Point(126, 58);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(91, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += this.btnCancel_Click;
			this.pbImport.Location = new System.Drawing.Point(18, 58);
			this.pbImport.Name = "pbImport";
			this.pbImport.Size = new System.Drawing.Size(60, 23);
			this.pbImport.TabIndex = 1;
			this.lblMaxValue.Location = new System.Drawing.Point(80, 58);
			this.lblMaxValue.Name = "lblMaxValue";
			this.lblMaxValue.Size = new System.Drawing.Size(44, 23);
			this.lblMaxValue.TabIndex = 5;
			this.lblMaxValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pnlStatus.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.pnlStatus.BackColor = System.Drawing.Color.White;
			this.pnlStatus.BorderStyle = BorderStyle.FixedSingle;
			this.pnlStatus.Location = new System.Drawing.Point(12, 9);
			this.pnlStatus.Name = "pnlStatus";
			this.pnlStatus.Size = new System.Drawing.Size(207, 27);
			this.pnlStatus.TabIndex = 3;
			this.pnlButtons.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.pnlButtons.BackColor = System.Drawing.Color.White;
			this.pnlButtons.BorderStyle = BorderStyle.FixedSingle;
			this.pnlButtons.Location = new System.Drawing.Point(12, 49);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(207, 39);
			this.pnlButtons.TabIndex = 4;
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoValidate = AutoValidate.EnablePreventFocusChange;
			base.ClientSize = new System.Drawing.Size(232, 94);
			base.Controls.Add(pbImport);
			base.Controls.Add(lblMaxValue);
			base.Controls.Add(btnCancel);
			base.Controls.Add(lblStatus);
			base.Controls.Add(pnlButtons);
			base.Controls.Add(pnlStatus);
			this.MaximumSize = new System.Drawing.Size(500, 180);
			this.MinimumSize = new System.Drawing.Size(248, 112);
			base.Name = "DlgImportTDS";
			this.ShowIcon = true;
			this.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "DlgImportTDS";
			base.FormClosing += this.DlgImportTDS_FormClosing;
			base.Shown += this.DlgImportTDS_Shown;
			this.ResumeLayout(false);
		}
	}
}
