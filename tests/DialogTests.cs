/*
 * Drives two dialogs the way a user would: each test shows the dialog, finds child controls by
 * name through MainWindowTests.find, then sets or clicks them. ConfigDlg is checked for turning
 * its DateFmt, TimeFmt and Delimiter properties into combo box selections and back when OK is
 * clicked. It is also checked for take rejecting a parent that isn't fmMain. DlgImportTDS is
 * checked for raising StartImport once shown, taking a value count from a worker thread, and
 * raising AbortImport on cancel but not on a Close after OnFinishImport.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using MITEZA_GLOBALS_001;
using TELROFEN;
using Xunit;

namespace TELROFEN.Tests
{
    public class DialogTests
    {
        [Fact]
        public void ConfigDlg_showsTheSettingsAndOkHandsBackTheChoice()
        {
            using (fmMain form = new fmMain())
            using (ConfigDlg dlg = new ConfigDlg { DateFmt = GlobalDateFormat.YearMonthDay, TimeFmt = GlobalTimeFormat.Hours12, Delimiter = GlobalDelimiter.Tab })
            {
                dlg.parent = form;
                dlg.Show();
                ComboBox date = MainWindowTests.find<ComboBox>(dlg, "comboDateFormat");
                ComboBox time = MainWindowTests.find<ComboBox>(dlg, "comboTime");
                ComboBox delimiter = MainWindowTests.find<ComboBox>(dlg, "comboDelimiter");
                // Incoming values map to indexes: YearMonthDay shows as date index 2 and Tab as
                // delimiter index 2, while the time box is matched by its item text.
                Assert.Equal(2, date.SelectedIndex);
                Assert.Equal("12h", time.SelectedItem);
                Assert.Equal(2, delimiter.SelectedIndex);
                Assert.Equal("Format", MainWindowTests.find<Label>(dlg, "labelFormat").Text);
                Assert.Equal("Off", time.Items[0]);

                // In the other direction, once OK is clicked, date index 1 comes back as
                // MonthDayYear, time index 0 as Off and delimiter index 1 as Comma.
                date.SelectedIndex = 1;
                time.SelectedIndex = 0;
                delimiter.SelectedIndex = 1;
                MainWindowTests.find<Button>(dlg, "buttonOK").PerformClick();

                Assert.Equal(GlobalDateFormat.MonthDayYear, dlg.DateFmt);
                Assert.Equal(GlobalTimeFormat.Off, dlg.TimeFmt);
                Assert.Equal(GlobalDelimiter.Comma, dlg.Delimiter);
            }
        }

        [Fact]
        public void ConfigDlg_takeRequiresTheMainFormAsParent()
        {
            using (ConfigDlg dlg = new ConfigDlg())
            {
                dlg.parent = new Form();
                // With a plain Form as parent, take throws InvalidCastException, so parent must be
                // an fmMain.
                Assert.Throws<InvalidCastException>(() => dlg.take());
            }
        }

        [Fact]
        public void DlgImportTDS_startsReportsProgressAndCancelAborts()
        {
            using (DlgImportTDS dlg = new DlgImportTDS { MaxValue = 500 })
            {
                int started = 0, aborted = 0;
                dlg.StartImport += delegate { started++; };
                dlg.AbortImport += delegate { aborted++; };
                dlg.Show();
                // One pass of the message queue after Show is enough for StartImport to have fired
                // exactly once.
                Application.DoEvents();
                Assert.Equal(1, started);

                Exception error = null;
                // SetValueCount runs on a second thread, and its exception is caught into error
                // because an unhandled exception there would end the test process instead of
                // failing the test.
                Thread worker = new Thread(() => { try { dlg.SetValueCount(321); } catch (Exception ex) { error = ex; } });
                worker.Start();
                // Pumping messages instead of calling Join keeps the UI thread free for any work
                // the dialog hands back to it while the worker waits.
                while (worker.IsAlive)
                    Application.DoEvents();
                Assert.Null(error);
                Assert.Equal(321, dlg.CurrentValue);
                Assert.Equal("/ 500", MainWindowTests.find<Label>(dlg, "lblMaxValue").Text);

                Button cancel = MainWindowTests.find<Button>(dlg, "btnCancel");
                // The cancel button must be the topmost direct child at a point inside it, so that
                // no other control covers it.
                Assert.Same(cancel, dlg.GetChildAtPoint(new Point(cancel.Left + 5, cancel.Top + 5)));
                cancel.PerformClick();
                Assert.Equal(1, aborted);
                Assert.True(dlg.ImportAbborted);
            }
        }

        [Fact]
        public void DlgImportTDS_closeAfterFinishAbortsNothing()
        {
            using (DlgImportTDS dlg = new DlgImportTDS())
            {
                int aborted = 0;
                dlg.AbortImport += delegate { aborted++; };
                dlg.Show();
                // Finishing first makes the later Close a normal completion: AbortImport is not
                // raised and ImportAbborted stays false.
                dlg.OnFinishImport();
                dlg.Close();
                Assert.Equal(0, aborted);
                Assert.False(dlg.ImportAbborted);
            }
        }
    }
}
