using System;

namespace CountPageExcelWord
{
    /// <summary>
    /// The counts GetOfficeInfor reports for one file: its sheets (or sections) and its pages.
    /// </summary>
    public class ExcelInfor
    {
        public Int32 SheetNum;
        public Int32 TotalPageNum;
    }
}
