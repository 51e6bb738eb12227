// Stand-in for the program maker's main-form library (MITEZA_MAINFORM_MANUAL_002), which cannot be
// had: the host of the main form's overrides, its settings window, the manual and the message
// broadcast, with only the members the program uses.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace MITEZA_MAINFORM_MANUAL_002
{
    public abstract class MITEZA_MainFormManual2 : Form
    {
        readonly HashSet<Button> _selected = new HashSet<Button>();

        public abstract void OpenManual();
        public abstract string getAppGuid();
        public abstract string getInfoTitle();
        public abstract string getProductNameShort();
        public abstract string getProductNameLong();
        public abstract string getRegPath();
        public abstract string getLocalResourceString(string s, string sLocation);
        public abstract void refreshLanguage();
        public abstract void setButtons();
        public abstract void selectButton(Button btn, bool selectedState);
        public abstract void callSettings();

        protected override void OnLoad(EventArgs e)
        {
            Text = getInfoTitle() + " - " + getProductNameShort();
            MenuStrip menu = new MenuStrip();
            menu.Items.Add("Settings", null, delegate { callSettings(); });
            menu.Items.Add("Manual", null, delegate { OpenManual(); });
            Controls.Add(menu);
            MainMenuStrip = menu;
            hookButtons(Controls);
            refreshLanguage();
            setButtons();
            base.OnLoad(e);
        }

        // a click on a button flips its selected state
        void hookButtons(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                Button btn = c as Button;
                if (btn != null)
                    btn.Click += delegate
                    {
                        bool state = !_selected.Remove(btn);
                        if (state)
                            _selected.Add(btn);
                        selectButton(btn, state);
                    };
                hookButtons(c.Controls);
            }
        }

        public void setDefaultButton(Button btn, bool bEnabled)
        {
            btn.Enabled = bEnabled;
        }

        public void SetupGlobalSettings(int left, int top, int width, int height)
        {
            using (Form dlg = new Form())
            {
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(20, 40) };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(110, 40) };
                dlg.Text = "Settings";
                dlg.ClientSize = new Size(205, 80);
                dlg.Controls.AddRange(new Control[] { ok, cancel });
                dlg.AcceptButton = ok;
                dlg.CancelButton = cancel;
                dlg.StartPosition = FormStartPosition.Manual;
                dlg.Location = new Point(left + (width - dlg.Width) / 2, top + (height - dlg.Height) / 2);
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    refreshLanguage();
            }
        }

        public void OpenManual(string sFilePdf, string sPathFileInternal)
        {
            if (File.Exists(sFilePdf))
                Process.Start(sFilePdf);
            else
                MessageBox.Show(this, "The manual was not found: " + sFilePdf, getInfoTitle());
        }

        public void refresh()
        {
            Refresh();
        }
    }

    public static class MessageManager
    {
        // stands in for the Windows broadcast: every open form of the program that filters
        // messages gets the message
        public static void sendMessage(Message msg)
        {
            foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
            {
                IMessageFilter filter = f as IMessageFilter;
                if (filter != null)
                    filter.PreFilterMessage(ref msg);
            }
        }
    }
}
