/*
 * xUnit tests that open SetTextFileExpandForm or VersionForm with Show, reach their controls by
 * name through Dialogs.Find, and check what the OK button or the about box leaves behind. The
 * three settings tests feed rows through SetTextFileExtensionInfor and read them back with
 * Extensions. They cover a row still being edited, blank rows, extensions missing their dot, and
 * an extension listed twice.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CountPageExcelWord.Tests
{
    public class DialogTests
    {
        private static String[] Extensions(SetTextFileExpandForm theSetTextFileExpandForm)
        {
            // Returns the extension column in row order, as OK leaves it.
            return theSetTextFileExpandForm.ExtList.Rows.Cast<DataRow>().Select(row => (String)row["FileExtensinColumn"]).ToArray();
        }

        [Fact]
        public void OkTakesTheRowBeingEditedDropsBlankRowsAndAddsTheLeadingDot()
        {
            SetTextFileExpandForm theSetTextFileExpandForm = new SetTextFileExpandForm();
            theSetTextFileExpandForm.SetTextFileExtensionInfor(new String[] { ".txt", " " }, new int[] { 70, 70 });
            // Show is used rather than ShowDialog, so the test keeps running while the form is
            // open.
            theSetTextFileExpandForm.Show();
            // A new row typed into the grid and not yet left.
            DataGridView theDataGridView = Dialogs.Find<DataGridView>(theSetTextFileExpandForm, "m_FileExtensionDataGridView");
            CurrencyManager theCurrencyManager = (CurrencyManager)theSetTextFileExpandForm.BindingContext[theDataGridView.DataSource, theDataGridView.DataMember];
            // The row added through the grid's CurrencyManager stays pending, so OK has to commit
            // it. Its "cs" comes back as ".cs", and the blank " " row is gone.
            theCurrencyManager.AddNew();
            ((DataRowView)theCurrencyManager.Current)["FileExtensinColumn"] = "cs";
            Dialogs.Find<Button>(theSetTextFileExpandForm, "m_OKButton").PerformClick();
            Assert.Equal(DialogResult.OK, theSetTextFileExpandForm.DialogResult);
            Assert.Equal(new[] { ".txt", ".cs" }, Extensions(theSetTextFileExpandForm));
        }

        [Fact]
        public void OkWithOnlyBlankRowsClosesAsCancelAndRestoresTheRowsFromBeforeTheDialog()
        {
            SetTextFileExpandForm theSetTextFileExpandForm = new SetTextFileExpandForm();
            theSetTextFileExpandForm.SetTextFileExtensionInfor(new String[] { ".txt" }, new int[] { 70 });
            theSetTextFileExpandForm.Show();
            // The rows are replaced only after Show, so the ".txt" expected back is what the form
            // held when it opened.
            theSetTextFileExpandForm.SetTextFileExtensionInfor(new String[] { "" }, new int[] { 70 });
            Dialogs.Find<Button>(theSetTextFileExpandForm, "m_OKButton").PerformClick();
            Assert.Equal(DialogResult.Cancel, theSetTextFileExpandForm.DialogResult);
            Assert.Equal(new[] { ".txt" }, Extensions(theSetTextFileExpandForm));
        }

        [Fact]
        public void OkWithAnExtensionListedTwiceOnceWithoutTheDotShowsTheErrorAndStaysOpen()
        {
            SetTextFileExpandForm theSetTextFileExpandForm = new SetTextFileExpandForm();
            // Once the dot is added, both rows name ".txt", though with different lines per page.
            theSetTextFileExpandForm.SetTextFileExtensionInfor(new String[] { ".txt", "txt" }, new int[] { 70, 30 });
            theSetTextFileExpandForm.Show();
            List<String> shown = new List<String>();
            // OK is clicked inside CloseAll, which the assertion below expects to record one
            // entry, the Error resource, before the form is checked to be still open.
            Dialogs.CloseAll(shown, Dialogs.Find<Button>(theSetTextFileExpandForm, "m_OKButton").PerformClick);
            Assert.Equal(new[] { Properties.Resources.Error }, shown);
            Assert.True(theSetTextFileExpandForm.Visible);
            theSetTextFileExpandForm.Close();
        }

        [Fact]
        public void AboutShowsNameVersionCopyrightAndTheImageAtTheBoxSize()
        {
            using (VersionForm theVersionForm = new VersionForm())
            {
                theVersionForm.Show();
                Assert.Equal(Application.ProductName, Dialogs.Find<Label>(theVersionForm, "m_ProductNameLabel").Text);
                Assert.Equal(Application.ProductVersion, Dialogs.Find<Label>(theVersionForm, "m_VersionLabel").Text);
                Assert.EndsWith(" " + Properties.Resources.Maker, Dialogs.Find<Label>(theVersionForm, "m_CopyrightLabel").Text);
                PictureBox thePictureBox = Dialogs.Find<PictureBox>(theVersionForm, "m_PictureBox");
                Assert.Equal(thePictureBox.Size, thePictureBox.Image.Size);
            }
        }
    }
}
