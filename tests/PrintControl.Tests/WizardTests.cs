/*
 * Drives the wizard's FrmRegistAPPs through its private Load and click handlers against a
 * PostgreSQL database reseeded for each fact, with DeviceStandIn Devices answering on loopback
 * addresses. All form work runs on one STA thread fed by a queue; the test thread hands each check
 * over and waits, so assertion failures still reach xUnit. Private fields and handlers are reached
 * by reflection, and Windows Forms timers read and answer the modal message boxes. Register and
 * delete runs are awaited by pumping messages until the form's buttons are enabled again.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Device = DeviceStandIn.Device;
using DRADEVIO.OpenAPISDK.CommonLibrary.Setting;
using Npgsql;
using PrintControl.Common;
using PrintControl.DradeVio;
using PrintControl.DradeVioWizard;
using Xunit;

namespace PrintControl.Tests
{
    // The wizard's printer list and setting checks through the real FrmRegistAPPs, against the
    // database printcontrol_test (see App.config). Needs a display (xvfb-run).
    public class WizardTests
    {
        /// <summary>
        /// Binding flags for the form's private instance fields and handlers.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Empties printers, servers and settings, then inserts one server and four printers.
        /// settingsSql runs in the same command after these statements, so each fact starts with
        /// exactly the settings it names. NoServer has no server and Unmonitored has false in the
        /// fourth column, and the form lists neither.
        /// </summary>
        static void Seed(string settingsSql)
        {
            using (var c = new NpgsqlConnection(SysConfig.ConnectionString))
            {
                c.Open();
                new NpgsqlCommand(@"DELETE FROM printers; DELETE FROM servers; DELETE FROM settings;
                    INSERT INTO servers VALUES (1, 'Server-A');
                    INSERT INTO printers VALUES ('P1', '127.0.0.1', 1, true, 'pw'), ('P2', '127.0.0.2', 1, true, 'pw'),
                        ('NoServer', '127.0.0.3', NULL, true, 'pw'), ('Unmonitored', '127.0.0.4', 1, false, 'pw');" + settingsSql, c).ExecuteNonQuery();
            }
        }

        // Mono's Windows Forms posts back to the first UI thread only, so every form of these tests
        // lives on one STA thread, which runs them one after another.
        static readonly BlockingCollection<Action> UiWork = new BlockingCollection<Action>();

        static WizardTests()
        {
            var thread = new Thread(() =>
            {
                // As Application.Run does, so a run's completion comes back to this thread.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                // Runs queued actions one at a time, in the order added, for the life of the
                // process; as a background thread it does not keep the process alive.
                foreach (Action work in UiWork.GetConsumingEnumerable()) work();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        // Creates the form on the UI thread, raises Load, and runs the check there.
        static void WithLoadedForm(Action<FrmRegistAPPs> check)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            UiWork.Add(() =>
            {
                try
                {
                    // The form is disposed after the check, so each call works on a freshly loaded
                    // form.
                    using (var form = new FrmRegistAPPs())
                    {
                        Call(form, "FrmRegistAPPs_Load");
                        check(form);
                    }
                }
                catch (Exception e) { error = e; }
                finally { done.Set(); }
            });
            // Blocks the test thread until the UI thread has run the action. Any error is rethrown
            // here with its original stack trace, so xUnit reports the real failure.
            done.Wait();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Passes the form as sender. A misspelt handler name gives null from GetMethod and then a
        /// NullReferenceException.
        /// </summary>
        static void Call(Form form, string handler) =>
            typeof(FrmRegistAPPs).GetMethod(handler, Private).Invoke(form, new object[] { form, EventArgs.Empty });

        /// <summary>
        /// The cast throws if the field is not of type T; a wrong name fails on the null from
        /// GetField.
        /// </summary>
        static T Field<T>(Form form, string name) => (T)typeof(FrmRegistAPPs).GetField(name, Private).GetValue(form);

        [Fact]
        public void ListsTheMonitoredPrintersThatHaveAServerTicked()
        {
            Seed("");
            WithLoadedForm(form =>
            {
                var items = Field<ListView>(form, "listViewPrinters").Items.Cast<ListViewItem>().ToList();
                // Only P1 and P2 are listed, each with name, address and server name, and both
                // start ticked.
                Assert.Equal(new[] { "P1|127.0.0.1|Server-A", "P2|127.0.0.2|Server-A" },
                    items.Select(i => i.SubItems[0].Text + "|" + i.SubItems[1].Text + "|" + i.SubItems[2].Text));
                Assert.All(items, i => Assert.True(i.Checked));

                var selectAll = Field<CheckBox>(form, "ckBoxSelectAll");
                // Unticking the select-all box unticks every printer, and ticking it ticks them
                // all again.
                selectAll.Checked = false;
                Assert.All(items, i => Assert.False(i.Checked));
                selectAll.Checked = true;
                Assert.All(items, i => Assert.True(i.Checked));
            });
        }

        [Theory]
        [InlineData("", "The FTP server is not set")]
        [InlineData("INSERT INTO settings VALUES ('FTPServer', 'ftp.local', NULL), ('NotifyMail', 'smtp.local', NULL);", "The notify mail is not set")]
        public void RegisterWithoutASettingWarnsAndStartsNothing(string settingsSql, string warning)
        {
            // With no settings, the FTP check fails first. With both settings present but
            // NotifyMail's third column NULL, the mail check fails.
            Seed(settingsSql);
            WithLoadedForm(form =>
            {
                var worker = Field<BackgroundWorker>(form, "printerRegistWorker");
                string shown = null;
                // The warning box is modal; a timer on this thread reads its text and closes it.
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    // The box is any open form other than the wizard; until it appears, the tick
                    // does nothing.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                    if (box == null) return;
                    // The warning is taken from the box's private string fields: the one that
                    // starts with the expected text.
                    shown = box.GetType().GetFields(Private).Select(f => f.GetValue(box) as string)
                        .FirstOrDefault(t => t != null && t.StartsWith(warning));
                    box.Close();
                };
                timer.Start();
                // The handler returns only after the modal box is closed, so shown is set by then.
                Call(form, "btnRegistAPP_Click");
                timer.Dispose();

                Assert.NotNull(shown);
                // The worker field still holds the same instance and the register button stays
                // enabled, so no run was started.
                Assert.Same(worker, Field<BackgroundWorker>(form, "printerRegistWorker"));
                Assert.True(Field<Button>(form, "btnRegistAPP").Enabled);
            });
        }

        /// <summary>
        /// Both settings, with NotifyMail given its mail address, so the setting checks pass and a
        /// run starts.
        /// </summary>
        const string Settings = "INSERT INTO settings VALUES ('FTPServer', 'ftp.local', NULL), ('NotifyMail', 'smtp.local', 'admin@local');";

        // Clicks a button of the form, answers each message box with the button named (its text
        // is kept) and waits until the run has ended and the buttons are enabled again.
        static List<string> Click(FrmRegistAPPs form, string handler, string answer)
        {
            var shown = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only visible forms count, so a closed box still listed in OpenForms is not
                // answered twice.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible);
                if (box == null) return;
                // Records the first non-empty private string field that differs from the box's
                // title, taken as the message text.
                shown.Add(box.GetType().GetFields(Private).Select(f => f.GetValue(box) as string).FirstOrDefault(t => !string.IsNullOrEmpty(t) && t != box.Text));
                // The mnemonic & is removed before comparing, so Yes matches &Yes; if no button
                // matches, the box is closed.
                Button button = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == answer);
                if (button != null) button.PerformClick(); else box.Close();
            };
            timer.Start();
            Call(form, handler);
            DateTime end = DateTime.Now.AddSeconds(60);
            // This loop runs on the UI thread, so DoEvents is what lets the worker's completion
            // and the timer's ticks through. It ends when the register button is enabled and no
            // box is open, or after 60 seconds.
            while ((!Field<Button>(form, "btnRegistAPP").Enabled || Application.OpenForms.Cast<Form>().Any(f => f != form && f.Visible)) && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            timer.Dispose();
            return shown;
        }

        /// <summary>
        /// Reads the expected texts from the wizard's own resources, so the assertions match
        /// whatever the form shows.
        /// </summary>
        static string Text(string name) =>
            new System.Resources.ResourceManager("PrintControl.DradeVioWizard.Properties.Resources", typeof(FrmRegistAPPs).Assembly).GetString(name);

        /// <summary>
        /// For example PreconditionCheck:Success DeleteApplications:Success
        /// SetApplications:Success, one entry per step recorded in registResults.
        /// </summary>
        static string Results(FrmRegistAPPs form, string printer) =>
            string.Join(" ", form.registResults[printer].Select(r => r.FunctionName + ":" + r.Result));

        [Fact]
        public void RegisterRunsOnEachTickedPrinterAndShowsWhatFailedAndWhatWasNotDone()
        {
            int port = SdkTests.FreePort();
            SDKServicePointManager.Client.Port = port;
            // Three Devices share one port on different loopback addresses. The third expects the
            // password other, while WrongPassword on its address is seeded with pw; NoDevice's
            // address has no Device.
            var devices = new[] { new Device("127.0.0.1", port, "pw", TextWriter.Null), new Device("127.0.0.2", port, "pw", TextWriter.Null), new Device("127.0.0.3", port, "other", TextWriter.Null) };
            foreach (var d in devices) d.Start();
            try
            {
                Seed(Settings + "INSERT INTO printers VALUES ('WrongPassword', '127.0.0.3', 1, true, 'pw'), ('NoDevice', '127.0.0.5', 1, true, 'pw');");
                WithLoadedForm(form =>
                {
                    var shown = Click(form, "btnRegistAPP_Click", "OK");
                    // Only the failure box appears, once for the whole run.
                    Assert.Equal(new[] { Text("MsgRegistFailedLangEng") }, shown);
                    foreach (var p in new[] { "P1", "P2" })
                        Assert.Equal("PreconditionCheck:Success DeleteApplications:Success SetApplications:Success", Results(form, p));
                    // devices[1] is P2's Device; the file it received contains the FTP server and
                    // the mail address from the settings.
                    string file = Encoding.UTF8.GetString(devices[1].Applications["1"].Content);
                    Assert.Contains("ftp.local", file);
                    Assert.Contains("admin@local", file);
                    // WrongPassword passes the precondition check because its Device answers, but
                    // both device steps are refused; entry 2 is the set step. NoDevice fails the
                    // check, and its later steps are marked NotDo.
                    Assert.Equal("PreconditionCheck:Success DeleteApplications:Error SetApplications:Error", Results(form, "WrongPassword"));
                    Assert.Contains("The admin password is wrong.", form.registResults["WrongPassword"][2].ErrorInfo);
                    Assert.Equal("PreconditionCheck:Error DeleteApplications:NotDo SetApplications:NotDo", Results(form, "NoDevice"));
                    var items = Field<ListView>(form, "listViewPrinters").Items;
                    Assert.Equal(Text("columnStatusSuccessEng"), items["P1"].SubItems[3].Text);
                    Assert.Equal(Text("columnStatusErrorEng"), items["NoDevice"].SubItems[3].Text);

                    // Each printer's progress thread has stopped once the run is over: the bar stays put.
                    var bar = Field<ProgressBar>(form, "pBar");
                    // Resets the bar and pumps messages for 2.5 seconds; a progress thread still
                    // running would move the bar off 0.
                    bar.Value = 0;
                    for (DateTime end = DateTime.Now.AddSeconds(2.5); DateTime.Now < end; Thread.Sleep(20)) Application.DoEvents();
                    Assert.Equal(0, bar.Value);
                });
            }
            finally
            {
                foreach (var d in devices) d.Stop();
            }
        }

        [Fact]
        public void DeleteAsksFirstAndThenRemovesTheApplicationsFromTheTickedPrinters()
        {
            int port = SdkTests.FreePort();
            SDKServicePointManager.Client.Port = port;
            var devices = new[] { new Device("127.0.0.1", port, "pw", TextWriter.Null), new Device("127.0.0.2", port, "pw", TextWriter.Null) };
            foreach (var d in devices)
            {
                // Each Device starts with application 1 already registered.
                d.Applications["1"] = new DeviceStandIn.Application { No = "1", FileName = "app.xml", Content = new byte[1] };
                d.Start();
            }
            try
            {
                Seed("");
                WithLoadedForm(form =>
                {
                    // Answering No to the confirmation leaves both applications in place.
                    Assert.Equal(new[] { Text("MsgDeleteConfirmEng") }, Click(form, "btnDelete_Click", "No"));
                    Assert.All(devices, d => Assert.Single(d.Applications));

                    var shown = Click(form, "btnDelete_Click", "Yes");
                    Assert.Equal(new[] { Text("MsgDeleteConfirmEng"), Text("MsgDeleteSucessLangEng") }, shown);
                    Assert.All(devices, d => Assert.Empty(d.Applications));
                    // A delete run records only the precondition and delete steps.
                    Assert.Equal("PreconditionCheck:Success DeleteApplications:Success", Results(form, "P1"));
                });
            }
            finally
            {
                foreach (var d in devices) d.Stop();
            }
        }
    }
}
