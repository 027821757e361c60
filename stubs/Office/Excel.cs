// Stands in for Microsoft Office (Excel), a host program that can't run here: a workbook's sheets
// are read from xl/workbook.xml and, through xl/_rels/workbook.xml.rels, each sheet's own part.
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSheetVisibility
    {
        xlSheetVisible,
        xlSheetHidden,
        xlSheetVeryHidden,
    }

    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks { get; }

        internal Worksheet ActiveSheet { get; set; }

        /// <summary>
        /// Knows one macro, get.document(50): the active sheet's printed page count.
        /// </summary>
        public object ExecuteExcel4Macro(String Macro)
        {
            // Only this macro is answered and any other throws, whereas Excel itself evaluates
            // other Excel 4 macro calls as well.
            if (!String.Equals(Macro, "get.document(50)", StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("The macro " + Macro + " is not supported.");
            }
            if (ActiveSheet == null)
            {
                throw new InvalidOperationException("No sheet is active.");
            }
            return ActiveSheet.PageCount;
        }

        public void Quit()
        {
            Workbooks.Close();
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        private readonly Application m_Application;

        internal Workbooks(Application application)
        {
            m_Application = application;
        }

        public Workbook Open(String Filename, object UpdateLinks, object ReadOnly)
        {
            // Only Office Open XML files open here, so a binary .xls throws an IOException where
            // Excel would open it; UpdateLinks and ReadOnly are ignored.
            return OpenXmlFile.Read(Filename, zip => new Workbook(m_Application, ReadSheets(zip)));
        }

        public void Close()
        {
            m_Application.ActiveSheet = null;
        }

        private List<Worksheet> ReadSheets(ZipArchive zip)
        {
            XNamespace main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
            XNamespace r = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            XNamespace rels = "http://schemas.openxmlformats.org/package/2006/relationships";
            Dictionary<String, String> targets = OpenXmlFile.Part(zip, "xl/_rels/workbook.xml.rels").Root.Elements(rels + "Relationship")
                .ToDictionary(rel => (String)rel.Attribute("Id"), rel => (String)rel.Attribute("Target"));
            List<Worksheet> sheets = new List<Worksheet>();
            foreach (XElement sheet in OpenXmlFile.Part(zip, "xl/workbook.xml").Descendants(main + "sheet"))
            {
                String target = targets[(String)sheet.Attribute(r + "id")];
                XDocument part = OpenXmlFile.Part(zip, target.StartsWith("/") ? target.Substring(1) : "xl/" + target);
                Int32 pageCount = 0;
                if (part.Descendants(main + "c").Any())
                {
                    // Pages come only from manual breaks, as (row breaks + 1) × (column breaks +
                    // 1), so 2 row breaks and 1 column break give 6. Excel also counts the
                    // automatic breaks that its page setup makes.
                    pageCount = (ManualBreaks(part.Descendants(main + "rowBreaks")) + 1) * (ManualBreaks(part.Descendants(main + "colBreaks")) + 1);
                }
                String state = (String)sheet.Attribute("state");
                XlSheetVisibility visible = state == "hidden" ? XlSheetVisibility.xlSheetHidden
                    : state == "veryHidden" ? XlSheetVisibility.xlSheetVeryHidden : XlSheetVisibility.xlSheetVisible;
                sheets.Add(new Worksheet(m_Application, visible, pageCount));
            }
            return sheets;
        }

        private static Int32 ManualBreaks(IEnumerable<XElement> breaks)
        {
            return breaks.Elements().Count(brk => (String)brk.Attribute("man") == "1" || (String)brk.Attribute("man") == "true");
        }
    }

    public class Workbook
    {
        private readonly Application m_Application;

        internal Workbook(Application application, List<Worksheet> sheets)
        {
            m_Application = application;
            Sheets = sheets;
        }

        public List<Worksheet> Sheets { get; }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            if (Sheets.Contains(m_Application.ActiveSheet))
            {
                m_Application.ActiveSheet = null;
            }
        }
    }

    public class Worksheet
    {
        internal Worksheet(Application application, XlSheetVisibility visible, Int32 pageCount)
        {
            Application = application;
            Visible = visible;
            PageCount = pageCount;
        }

        public Application Application { get; }

        public XlSheetVisibility Visible { get; set; }

        internal Int32 PageCount { get; }

        /// <summary>
        /// Makes this the application's active sheet; a sheet that is not visible can't be, as in Excel.
        /// </summary>
        public void Activate()
        {
            if (Visible != XlSheetVisibility.xlSheetVisible)
            {
                throw new InvalidOperationException("A sheet that is not visible can't be activated.");
            }
            Application.ActiveSheet = this;
        }
    }
}
