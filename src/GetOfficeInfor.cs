/*
 * Counts pages for PDF, PowerPoint, Word and Excel files and returns them in an ExcelInfor holding
 * SheetNum and TotalPageNum. PDFs are read with iTextSharp. The Office formats are opened through
 * COM automation, with each call starting its own application instance and quitting it whether the
 * count succeeds or fails. On failure the Office methods show an error box owned by the form
 * passed to the constructor and then rethrow, while the PDF method reports errors itself and
 * always returns.
 */
using iTextSharp.text.exceptions;
using iTextSharp.text.pdf;
using System;
// Both namespaces name a BadPasswordException; PdfReader throws the one in iTextSharp.text.pdf.
using BadPasswordException = iTextSharp.text.pdf.BadPasswordException;
using System.Windows.Forms;
using Core = Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;
using Word = Microsoft.Office.Interop.Word;

namespace CountPageExcelWord
{
    public class GetOfficeInfor
    {
        /// <summary>
        /// Owner window for the error boxes of the Office methods; GetPDFInfor shows its box
        /// without an owner.
        /// </summary>
        Form ParentForm;
        public GetOfficeInfor(Form aParentForm)
        {
            ParentForm = aParentForm;
        }
        public ExcelInfor GetPDFInfor(String FileName)
        {
            ExcelInfor theExcelInfor = new ExcelInfor();
            try
            {
                // A password-protected file makes this constructor throw BadPasswordException,
                // which is swallowed with no message, so the object is returned with the values it
                // was constructed with. Any other exception shows a box and also returns that
                // object. On success SheetNum is fixed at 1.
                PdfReader reader = new PdfReader(FileName);
                theExcelInfor.TotalPageNum = reader.NumberOfPages;
                theExcelInfor.SheetNum = 1;
            }
            catch (BadPasswordException)
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, CountPageExcelWord.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            return theExcelInfor;
        }

        public ExcelInfor GetPowerPointInfor(String FileName)
        {
            ExcelInfor theExcelInfor = new ExcelInfor();
            // Created before the try so the catch can quit it; an exception from this constructor
            // itself escapes without a message box.
            PowerPoint.Application pptApplication = new PowerPoint.ApplicationClass();
            try
            {
                // ReadOnly, Untitled and WithWindow are all passed as false, so the presentation
                // opens without a window. The slide count is reported as the page count.
                PowerPoint.Presentation pptPresentation = pptApplication.Presentations.Open(FileName, Core.MsoTriState.msoFalse, Core.MsoTriState.msoFalse, Core.MsoTriState.msoFalse);
                theExcelInfor.SheetNum = 1;
                theExcelInfor.TotalPageNum = pptPresentation.Slides.Count;
                pptPresentation.Close();
                pptApplication.Quit();
            }
            catch (Exception ex)
            {
                pptApplication.Quit();
                string message = string.Format(CountPageExcelWord.Properties.Resources.ProcessError, FileName );
                message = message + "\n" + ex.Message;
                MessageBox.Show(ParentForm, message, CountPageExcelWord.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // The caller still receives the exception after the box is closed.
                throw ex;
            }
            return theExcelInfor;
        }

        public ExcelInfor GetWordInfor(String FileName)
        {
            ExcelInfor theExcelInfor = new ExcelInfor();
            object objFalse = false;
            object routeDocument = Type.Missing;
            object originalFormat = Type.Missing;
            Word.Application objApp = new Word.ApplicationClass();
            try
            {
                object objFileName = FileName;
                object ReadOnly = true;
                object AddToRecent = false;
                // Missing.Value fills the optional parameters left unused; the file opens
                // read-only and is kept off the recently-used list.
                object Nothing = System.Reflection.Missing.Value;
                objApp.Visible = false;
                Word.Document objDoc = objApp.Documents.Open(ref objFileName, ref Nothing, ref ReadOnly, ref AddToRecent, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing, ref Nothing);
                // The number of sections is reported as SheetNum.
                theExcelInfor.SheetNum = objDoc.Sections.Count;
                // Selection belongs to the active document, so the document is activated before
                // its page count is read; get_Information returns an object, hence the cast.
                objDoc.Activate();
                theExcelInfor.TotalPageNum = (Int32)objApp.Selection.get_Information(Word.WdInformation.wdNumberOfPagesInDocument);
                object theDoNotSaveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;
                object theOriginalFormat = Word.WdOriginalFormat.wdOriginalDocumentFormat;
                object RouteDocument = false;
                // Closes without saving and then quits with the same do-not-save option, leaving
                // the file unchanged.
                objDoc.Close(ref theDoNotSaveChanges, ref theOriginalFormat, ref RouteDocument);
                objApp.Quit(ref objFalse, ref originalFormat, ref routeDocument);
            }
            catch (Exception ex)
            {
                objApp.Quit(ref objFalse, ref originalFormat, ref routeDocument);
                string message = string.Format(CountPageExcelWord.Properties.Resources.ProcessError, FileName); 
                message = message + "\n" + ex.Message;
                MessageBox.Show(ParentForm, message, CountPageExcelWord.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                throw ex;
            }
            return theExcelInfor;
        }

        public ExcelInfor GetExcelInfor(String ExcelFileName)
        {
            ExcelInfor theExcelInfor = new ExcelInfor();

            Excel.Application excelApplication = new Excel.ApplicationClass();
            try
            {
                // The third argument opens the workbook read-only; 0 is passed for UpdateLinks, so
                // external links are not refreshed.
                Excel.Workbook excelWorkbook = excelApplication.Workbooks.Open(ExcelFileName, 0, true);

                theExcelInfor.SheetNum = excelWorkbook.Sheets.Count;

                // TotalPageNum accumulates from its constructed value; for example, three sheets
                // reporting 2, 0 and 5 pages add 7.
                foreach (Excel.Worksheet xlws in excelWorkbook.Sheets)
                {
                    Excel.XlSheetVisibility xlSheetVisibility = xlws.Visible;
                    object Excel4MacroResult;
                    // A hidden sheet cannot be activated, so it is made visible, activated and
                    // measured, then set back to its saved visibility, hidden or very hidden.
                    if (xlSheetVisibility != Excel.XlSheetVisibility.xlSheetVisible)
                    {
                        xlws.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                        xlws.Activate();
                        Excel4MacroResult = xlws.Application.ExecuteExcel4Macro("get.document(50)");
                        xlws.Visible = xlSheetVisibility;
                    }
                    else
                    {
                        xlws.Activate();
                        Excel4MacroResult = xlws.Application.ExecuteExcel4Macro("get.document(50)");
                    }

                    theExcelInfor.TotalPageNum += System.Convert.ToInt32(Excel4MacroResult.ToString());
                }

                // Passing false discards changes, so the activations and visibility toggles are
                // not saved to the file.
                excelWorkbook.Close(false, ExcelFileName, false);
                excelApplication.Workbooks.Close();
                excelApplication.Quit();
            }
            catch (Exception ex)
            {
                // Closes any open workbooks and quits Excel before rethrowing, so a failed count
                // does not leave an Excel process behind.
                excelApplication.Workbooks.Close();
                excelApplication.Quit();
                string message = string.Format(CountPageExcelWord.Properties.Resources.ProcessError, ExcelFileName); 
                message = message + "\n" + ex.Message;
                MessageBox.Show(ParentForm, message, CountPageExcelWord.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                throw ex;
            }

            return theExcelInfor;
        }
    }
}
