/*
 * Drives the main window and the folder walker against files written to a temporary folder. The
 * counting test saves text extensions through SetTextFileExpandForm, fills the folder box, clicks
 * Count inside Dialogs.CloseAll, then reads the list view and the total label. The other tests
 * cover the missing-folder error, header sorting and FolderFiles' walk order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CountPageExcelWord.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// xUnit builds a new class instance for every test, so each test gets its own folder and
        /// never sees another test's files.
        /// </summary>
        private readonly String m_Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public MainFormTests()
        {
            // The settings are read from and saved to the application data folder: keep it in a
            // temporary folder so no test touches a real profile.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(m_Folder, "config"));
            // Creating sub also creates root, so every test starts with root holding an empty sub
            // folder.
            Directory.CreateDirectory(Path.Combine(m_Folder, "root", "sub"));
        }

        private static String[] Column(ListView listView, Int32 column)
        {
            // Reads one subitem per row in the list's current order, which is the order the sort
            // test checks.
            return listView.Items.Cast<ListViewItem>().Select(item => item.SubItems[column].Text).ToArray();
        }

        [Fact]
        public void CountListsEachKnownFileOnceWithTheTotalUsingTheSavedExtensions()
        {
            // Saved as the dialog's OK would save them; the main window loads them at start-up.
            SetTextFileExpandForm theSetTextFileExpandForm = new SetTextFileExpandForm();
            // Each extension is paired with the number at the same index; these pairings decide
            // the page counts expected below for notes.txt and table.csv.
            theSetTextFileExpandForm.SetTextFileExtensionInfor(new String[] { ".txt", ".csv" }, new int[] { 70, 10 });
            theSetTextFileExpandForm.SaveTextFileExtensionInforXML(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "CountPageExcelWord", "TextFileExtension.xml"));

            String root = Path.Combine(m_Folder, "root");
            File.WriteAllLines(Path.Combine(root, "notes.txt"), Enumerable.Repeat("line", 141));
            File.WriteAllLines(Path.Combine(root, "table.csv"), Enumerable.Repeat("a,b", 10));
            // .dat is not among the saved extensions, so this file must not be listed.
            File.WriteAllText(Path.Combine(root, "skip.dat"), "not counted");
            // The Office samples sit in sub, so listing them proves Count searches subfolders;
            // their expected counts match the GetOfficeInfor test rows.
            File.Copy(Path.Combine(Dialogs.DataFolder, "sample.pdf"), Path.Combine(root, "sub", "sample.pdf"));
            File.Copy(Path.Combine(Dialogs.DataFolder, "sample.xlsx"), Path.Combine(root, "sub", "sample.xlsx"));

            using (MainForm theMainForm = new MainForm())
            {
                // PerformClick only clicks a button that can be selected, which needs the form
                // shown.
                theMainForm.Show();
                Dialogs.Find<TextBox>(theMainForm, "m_FolderTextBox").Text = root;
                List<String> shown = new List<String>();
                Dialogs.CloseAll(shown, Dialogs.Find<Button>(theMainForm, "m_CountButton").PerformClick);
                Assert.Empty(shown);

                ListView theListView = Dialogs.Find<ListView>(theMainForm, "m_FileListView");
                String[] expected = { Path.Combine(root, "sub", "sample.pdf"), Path.Combine(root, "sub", "sample.xlsx"), Path.Combine(root, "notes.txt"), Path.Combine(root, "table.csv") };
                // Both sides are sorted, so the test checks which files are listed and not the
                // order in which Count adds them.
                Assert.Equal(expected.OrderBy(name => name), Column(theListView, 0).OrderBy(name => name));
                // Keyed by file name alone, which is unique here, since ToDictionary would throw
                // on a duplicate. Each value is sheets/pages, as in the InlineData rows.
                Dictionary<String, String> pages = theListView.Items.Cast<ListViewItem>().ToDictionary(item => Path.GetFileName(item.Text), item => item.SubItems[1].Text + "/" + item.SubItems[2].Text);
                Assert.Equal("1/5", pages["sample.pdf"]);
                Assert.Equal("2/3", pages["sample.xlsx"]);
                Assert.Equal("1/3", pages["notes.txt"]);
                Assert.Equal("1/1", pages["table.csv"]);
                // The total sums the page column over the 4 listed files: 5 + 3 + 3 + 1 = 12.
                Assert.Equal("4 files, 12 pages", Dialogs.Find<Label>(theMainForm, "m_TotalLabel").Text);
            }
        }

        [Fact]
        public void AMissingFolderShowsTheErrorAndListsNothing()
        {
            using (MainForm theMainForm = new MainForm())
            {
                theMainForm.Show();
                Dialogs.Find<TextBox>(theMainForm, "m_FolderTextBox").Text = Path.Combine(m_Folder, "missing");
                List<String> shown = new List<String>();
                Dialogs.CloseAll(shown, Dialogs.Find<Button>(theMainForm, "m_CountButton").PerformClick);
                // Exactly one error box must appear, and nothing may be listed for a folder that
                // does not exist.
                Assert.Equal(new[] { Properties.Resources.Error }, shown);
                Assert.Empty(Dialogs.Find<ListView>(theMainForm, "m_FileListView").Items);
            }
        }

        [Fact]
        public void AHeaderClickSortsAscendingAndASecondClickReverses()
        {
            using (MainForm theMainForm = new MainForm())
            {
                theMainForm.Show();
                ListView theListView = Dialogs.Find<ListView>(theMainForm, "m_FileListView");
                theListView.Items.Add(new ListViewItem(new String[] { "b", "1", "3" }));
                theListView.Items.Add(new ListViewItem(new String[] { "a", "2", "1" }));
                theListView.Items.Add(new ListViewItem(new String[] { "c", "3", "2" }));
                // OnColumnClick is protected, so reflection raises the ColumnClick event that the
                // form handles, as a header click would.
                MethodInfo onColumnClick = typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance);

                onColumnClick.Invoke(theListView, new object[] { new ColumnClickEventArgs(0) });
                Assert.Equal(new[] { "a", "b", "c" }, Column(theListView, 0));
                // Another column starts ascending too; its second click reverses.
                onColumnClick.Invoke(theListView, new object[] { new ColumnClickEventArgs(2) });
                Assert.Equal(new[] { "1", "2", "3" }, Column(theListView, 2));
                onColumnClick.Invoke(theListView, new object[] { new ColumnClickEventArgs(2) });
                // All values are single digits, so text order and numeric order agree, and the
                // test holds whichever comparison the sort uses.
                Assert.Equal(new[] { "3", "2", "1" }, Column(theListView, 2));
            }
        }

        [Fact]
        public void FolderFilesListsTheRootFirstThenEachSubfolderDepthFirst()
        {
            String root = Path.Combine(m_Folder, "root");
            Directory.CreateDirectory(Path.Combine(root, "sub", "deep"));
            File.WriteAllText(Path.Combine(root, "sub", "deep", "c.txt"), "c");
            File.WriteAllText(Path.Combine(root, "sub", "b.txt"), "b");
            File.WriteAllText(Path.Combine(root, "a.txt"), "a");

            ArrayList AllFileList = new ArrayList();
            new FolderFiles().GetAllFiles(new List<String> { "*.txt" }, root, AllFileList);
            // The order a, b, c shows that the root's files come before any subfolder's, and a
            // subfolder's files come before those of its own subfolders.
            Assert.Equal(new[] { "a.txt", "b.txt", "c.txt" }, AllFileList.Cast<String>().Select(Path.GetFileName));
        }
    }
}
