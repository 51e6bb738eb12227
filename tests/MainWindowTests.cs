/*
 * Tests fmMain by creating it, showing it where layout or selection handlers matter, and reading
 * its controls by name. The session list, session grid, web link label and buttons are checked
 * after sessions are added and selected, after a language refresh, and after the device type or
 * port setting changes. The static find helper is shared with the dialog tests. FilterForm records
 * the message id that fmMain.sendMessage delivers to it, and resource lookups are checked for
 * known keys and for an unknown one.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TELROFEN;
using Xunit;

namespace TELROFEN.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Searches the whole child tree and returns the first match. If nothing matches, indexing
        /// throws IndexOutOfRangeException, and a wrong type throws InvalidCastException, so either
        /// one fails the calling test.
        /// </summary>
        internal static T find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// This form is never passed to Application.AddMessageFilter here, so Received changes only
        /// if sendMessage itself calls PreFilterMessage on open forms.
        /// </summary>
        class FilterForm : Form, IMessageFilter
        {
            public int Received;

            public bool PreFilterMessage(ref Message m)
            {
                // Only the last message id is kept, so a test can check just the most recent one.
                Received = m.Msg;
                return true;
            }
        }

        [Fact]
        public void Start_listsOneSessionAndTheGridColumns()
        {
            using (fmMain form = new fmMain())
            {
                form.Show();
                Application.DoEvents();

                ListBox sessions = find<ListBox>(form, "listBoxDataman");
                // A fresh form lists exactly one session, and it is the same object as
                // form.Session.
                Assert.Same(form.Session, Assert.Single(sessions.Items.Cast<object>()));
                ListView grid = find<ListView>(form, "listViewSession");
                // The grid starts in Details view with 14 columns, from Date first to Junk last.
                Assert.Equal(14, grid.Columns.Count);
                Assert.Equal("Date", grid.Columns[0].Text);
                Assert.Equal("Junk", grid.Columns[13].Text);
                Assert.Equal(View.Details, grid.View);
            }
        }

        [Fact]
        public void SelectingASession_showsItsReadingsAndWebLink()
        {
            using (fmMain form = new fmMain())
            {
                form.Show();
                Session sess = new Session();
                DataRecord rec = new DataRecord(new DateTime(2024, 5, 1, 10, 15, 30));
                rec[GlobalGridColumns.COL_FLOW.ToString()] = "12.5";
                sess.AddValue(rec, false);
                form.AddSession(sess);
                ListBox sessions = find<ListBox>(form, "listBoxDataman");
                Label link = find<Label>(form, "labelWebDeviceLink");
                Button time = find<Button>(form, "buttonTime");
                // The button is disabled first so that the later assertion proves selecting a
                // session enables it.
                time.Enabled = false;

                // Choosing the list box item is what switches form.Session and refills the grid
                // and link label checked below.
                sessions.SelectedItem = sess;

                Assert.Same(sess, form.Session);
                ListViewItem row = Assert.Single(find<ListView>(form, "listViewSession").Items.Cast<ListViewItem>());
                // The reading taken at 2024-05-01 10:15:30 appears as day.month.year and 24-hour
                // time, followed by its flow value.
                Assert.Equal("01.05.2024", row.SubItems[0].Text);
                Assert.Equal("10:15:30", row.SubItems[1].Text);
                Assert.Equal("12.5", row.SubItems[2].Text);
                Assert.True(time.Enabled);
                // A session with no m_pWeb shows this placeholder, while one with a SessionWeb
                // shows its Link.
                Assert.Equal("no webpage link available...", link.Text);

                Session web = new Session();
                web.m_pWeb = new SessionWeb { Link = "http://localhost/tds" };
                form.AddSession(web);
                sessions.SelectedItem = web;
                Assert.Equal("http://localhost/tds", link.Text);
            }
        }

        [Fact]
        public void AddSession_listsTheSessionAndRefreshLanguageKeepsTheSelection()
        {
            using (fmMain form = new fmMain())
            {
                form.Show();
                Session sess = new Session();
                Assert.True(form.AddSession(sess));
                ListBox sessions = find<ListBox>(form, "listBoxDataman");
                // There are two items: the session the form starts with, plus the added one at
                // index 1.
                Assert.Equal(2, sessions.Items.Count);
                Assert.Same(sess, sessions.Items[1]);

                sessions.SelectedItem = sess;
                // After a language refresh, both the list box selection and form.Session must
                // still be the chosen session.
                form.refreshLanguage();

                Assert.Same(sess, sessions.SelectedItem);
                Assert.Same(sess, form.Session);
            }
        }

        [Fact]
        public void SetButtons_disablesRecordEvaluationForDeviceType7()
        {
            using (fmMain form = new fmMain())
            {
                Button evaluate = find<Button>(form, "buttonEvaluateRecords");
                // setButtons reads the device type only when called, so it is run again after each
                // change; 0x07 disables evaluation and 0x05 enables it.
                form.device.Info.Device.TYPE = 0x07;
                form.setButtons();
                Assert.False(evaluate.Enabled);

                form.device.Info.Device.TYPE = 0x05;
                form.setButtons();
                Assert.True(evaluate.Enabled);
            }
        }

        [Fact]
        public void DeselectingChatter_runsTheConnectionTestAndDisablesLoadingWhenThePortFails()
        {
            using (fmMain form = new fmMain())
            {
                Button load = find<Button>(form, "buttonLoadRecords");
                load.Enabled = true;
                // A port name under the temp folder that doesn't exist makes the connection test
                // fail. This changes the shared Settings.Default for later tests in the same
                // process.
                Properties.Settings.Default.PortName = Path.Combine(Path.GetTempPath(), "no-such-port");

                // Passing false deselects the chatter button, and that is what runs the connection
                // test.
                form.selectButton(find<Button>(form, "buttonActivateChatter"), false);

                Assert.False(load.Enabled);
            }
        }

        [Fact]
        public void SendMessage_reachesOpenFormsThatFilterMessages()
        {
            using (FilterForm filter = new FilterForm())
            {
                filter.Show();
                fmMain.sendMessage(0xC0001234);
                // Message.Msg is an int, so the expected value is the same bits read through an
                // unchecked cast.
                Assert.Equal(unchecked((int)0xC0001234), filter.Received);
            }
        }

        [Fact]
        public void GetLocalResourceString_findsTheResourceStrings()
        {
            using (fmMain form = new fmMain())
            {
                Assert.Equal("TDS-100", form.getLocalResourceString("sProductNameShort", null));
                Assert.Equal("Velocity", form.getLocalResourceString("COL_VELOCITY", null));
                // An unknown key yields null rather than an exception.
                Assert.Null(form.getLocalResourceString("no such key", null));
            }
        }
    }
}
