using System.Windows.Forms;
using MITEZA_DIALOG_001;

namespace TELROFEN
{
	partial class DlgImportTDS
	{
		private MITEZA_Label lblStatus;
		private MITEZA_Button btnCancel;
		private Panel pnlStatus;
		private Panel pnlButtons;
		private ProgressBar pbImport;
		private Label lblMaxValue;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
	}
}
