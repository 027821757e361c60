/*
 * Checks the sheet and page counts that GetOfficeInfor reports for each sample document kind in
 * the data folder. It also checks what happens with a file whose .xlsx extension does not match
 * its content. Every call runs inside Dialogs.CloseAll, so any message box is closed at once and
 * its caption recorded. The counting test requires that no box appeared, while the error test
 * requires exactly the error caption.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CountPageExcelWord.Tests
{
    public class GetOfficeInforTests
    {
        private readonly GetOfficeInfor m_GetOfficeInfor = new GetOfficeInfor(new Form());

        private ExcelInfor Count(Func<String, ExcelInfor> get, String fileName)
        {
            List<String> shown = new List<String>();
            ExcelInfor theExcelInfor = null;
            // Runs get on the named data file while the timer closes dialogs; an empty shown list
            // then means the count finished without any message box.
            Dialogs.CloseAll(shown, () => theExcelInfor = get(Path.Combine(Dialogs.DataFolder, fileName)));
            Assert.Empty(shown);
            return theExcelInfor;
        }

        [Theory]
        [InlineData("sample.pdf", 1, 5)]
        [InlineData("sample.docx", 2, 3)]
        [InlineData("sample.pptx", 1, 4)]
        // One visible sheet with a manual row break (2 pages) and one hidden sheet (1 page).
        [InlineData("sample.xlsx", 2, 3)]
        public void EachKindReportsItsSheetsAndPages(String fileName, Int32 sheetNum, Int32 totalPageNum)
        {
            // Picks the reader by extension, so each InlineData row only names a file; an
            // extension missing from this map would throw KeyNotFoundException.
            Dictionary<String, Func<String, ExcelInfor>> byExtension = new Dictionary<String, Func<String, ExcelInfor>>
            {
                { ".pdf", m_GetOfficeInfor.GetPDFInfor },
                { ".docx", m_GetOfficeInfor.GetWordInfor },
                { ".pptx", m_GetOfficeInfor.GetPowerPointInfor },
                { ".xlsx", m_GetOfficeInfor.GetExcelInfor },
            };
            ExcelInfor theExcelInfor = Count(byExtension[Path.GetExtension(fileName)], fileName);
            Assert.Equal(sheetNum, theExcelInfor.SheetNum);
            Assert.Equal(totalPageNum, theExcelInfor.TotalPageNum);
        }

        [Fact]
        public void AFileThatIsNotOfficeOpenXmlShowsTheErrorAndRethrows()
        {
            String fileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            File.WriteAllText(fileName, "not a workbook");
            List<String> shown = new List<String>();
            // GetExcelInfor must first show the error box, which CloseAll closes, and then throw
            // an IOException whose message names the file.
            IOException ex = Assert.Throws<IOException>(() => Dialogs.CloseAll(shown, () => m_GetOfficeInfor.GetExcelInfor(fileName)));
            Assert.Contains(fileName, ex.Message);
            Assert.Equal(new[] { Properties.Resources.Error }, shown);
        }
    }
}
