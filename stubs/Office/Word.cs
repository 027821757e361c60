// Stands in for Microsoft Office (Word), a host program that can't run here: a document's sections
// are the w:sectPr of word/document.xml, and its pages the Pages value that docProps/app.xml records.
using System;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    public enum WdInformation
    {
        wdNumberOfPagesInDocument,
    }

    public enum WdSaveOptions
    {
        wdDoNotSaveChanges,
    }

    public enum WdOriginalFormat
    {
        wdOriginalDocumentFormat,
    }

    public class Application
    {
        public Application()
        {
            Documents = new Documents(this);
            Selection = new Selection(this);
        }

        public bool Visible { get; set; }

        public Documents Documents { get; }

        public Selection Selection { get; }

        internal Document ActiveDocument { get; set; }

        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            ActiveDocument = null;
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Documents
    {
        private readonly Application m_Application;

        internal Documents(Application application)
        {
            m_Application = application;
        }

        /// <summary>
        /// Only the file name is read; the other arguments are the options the caller passes.
        /// </summary>
        public Document Open(ref object FileName, ref object Option2, ref object ReadOnly, ref object AddToRecentFiles, ref object Option5, ref object Option6,
            ref object Option7, ref object Option8, ref object Option9, ref object Option10, ref object Option11, ref object Visible)
        {
            XNamespace w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
            XNamespace ep = "http://schemas.openxmlformats.org/officeDocument/2006/extended-properties";
            // Only FileName is used and the other options are ignored. A binary .doc, which Word
            // opens, throws here because only Office Open XML is read.
            String fileName = (String)FileName;
            return OpenXmlFile.Read(fileName, zip =>
            {
                Int32 sections = OpenXmlFile.Part(zip, "word/document.xml").Descendants(w + "sectPr").Count();
                // Pages are the count last saved in docProps/app.xml, whereas Word repaginates the
                // document itself; a file without that value throws here.
                XElement pages = OpenXmlFile.Part(zip, "docProps/app.xml").Root.Element(ep + "Pages");
                if (pages == null)
                {
                    throw new InvalidOperationException("docProps/app.xml records no page count.");
                }
                return new Document(m_Application, new Sections(sections), (Int32)pages);
            });
        }
    }

    public class Document
    {
        private readonly Application m_Application;

        internal Document(Application application, Sections sections, Int32 pageCount)
        {
            m_Application = application;
            Sections = sections;
            PageCount = pageCount;
        }

        public Sections Sections { get; }

        internal Int32 PageCount { get; }

        public void Activate()
        {
            m_Application.ActiveDocument = this;
        }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            if (m_Application.ActiveDocument == this)
            {
                m_Application.ActiveDocument = null;
            }
        }
    }

    public class Sections
    {
        internal Sections(Int32 count)
        {
            Count = count;
        }

        public Int32 Count { get; }
    }

    public class Selection
    {
        private readonly Application m_Application;

        internal Selection(Application application)
        {
            m_Application = application;
        }

        /// <summary>
        /// Answers for the active document; with none active there is nothing to ask about.
        /// </summary>
        public object get_Information(WdInformation Type)
        {
            if (m_Application.ActiveDocument == null)
            {
                throw new InvalidOperationException("No document is active.");
            }
            // Type is ignored, and every request returns the page count.
            return m_Application.ActiveDocument.PageCount;
        }
    }
}
