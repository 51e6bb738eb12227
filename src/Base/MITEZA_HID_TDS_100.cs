namespace TELROFEN.Base
{
    /// <summary>
    /// Marks the main form as the parent that ConfigDlg takes its settings from.
    /// </summary>
    public interface MITEZA_HID_TDS_100
    {
    }
}
