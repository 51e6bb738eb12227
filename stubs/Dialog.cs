// Stand-in for the program maker's dialog library (MITEZA_DIALOG_001), which cannot be had: the
// dialog base, its localized label and button, and the language file name. Its localizer knows
// English only, so the dialogs keep their own texts.
using System;
using System.Windows.Forms;

namespace MITEZA_DIALOG_001
{
    public static class Settings
    {
        public const string LANG_FILE = "language_dialogs.xml";
    }

    public class MITEZA_Label : Label
    {
        public string sLanguageCode { get; set; }
    }

    public class MITEZA_Button : Button
    {
        public string sLanguageCode { get; set; }
    }

    public class MITEZA_Dialog : Form
    {
        // the form that opens the dialog, set by the caller before showing it
        public Form parent;

        public virtual void take()
        {
        }

        public virtual string getLocalResourceString(string s, string sLocation)
        {
            return s;
        }

        // English only: the English text given is the text shown
        public string GetLocaleString(string s, string file, string section)
        {
            return s;
        }

        // English only: no translation, the caller keeps its own text
        public string GetLocalizedText(string sLocation, string file)
        {
            return null;
        }

        protected override void OnLoad(EventArgs e)
        {
            localize(Controls);
            take();
            base.OnLoad(e);
        }

        void localize(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                string sCode = c is MITEZA_Label ? ((MITEZA_Label)c).sLanguageCode : c is MITEZA_Button ? ((MITEZA_Button)c).sLanguageCode : null;
                if (sCode != null)
                    c.Text = getLocalResourceString(c.Text, sCode);
                localize(c.Controls);
            }
        }
    }
}
