using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The forms share one display and Application.OpenForms, so the tests run one at a time. They run in
// the test host's own application domain (xunit.runner.json), whose entry assembly VersionForm reads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CountPageExcelWord.Tests
{
    internal static class Dialogs
    {
        internal static readonly String DataFolder = Path.Combine(Path.GetDirectoryName(typeof(Dialogs).Assembly.Location), "data");

        /// <summary>
        /// Runs call with a timer that closes every modal dialog it opens, so a test never waits on
        /// a message box; the captions of the dialogs closed are added to shown.
        /// </summary>
        internal static void CloseAll(List<String> shown, Action call)
        {
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList())
                    {
                        shown.Add(form.Text);
                        form.Close();
                    }
                };
                timer.Start();
                call();
            }
        }

        internal static T Find<T>(Control parent, String name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }
    }
}
