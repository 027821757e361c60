// Stands in for Microsoft Office (PowerPoint), a host program that can't run here: a presentation's
// slides are counted from the p:sldId entries of ppt/presentation.xml.
using System;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public class Application
    {
        public Presentations Presentations { get; } = new Presentations();

        public void Quit()
        {
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Presentations
    {
        /// <summary>
        /// Binary .ppt files, which PowerPoint opens, throw here because only Office Open XML is
        /// read; the three flags are ignored.
        /// </summary>
        public Presentation Open(String FileName, MsoTriState ReadOnly, MsoTriState Untitled, MsoTriState WithWindow)
        {
            XNamespace p = "http://schemas.openxmlformats.org/presentationml/2006/main";
            Int32 count = OpenXmlFile.Read(FileName, zip => OpenXmlFile.Part(zip, "ppt/presentation.xml").Descendants(p + "sldId").Count());
            return new Presentation(new Slides(count));
        }
    }

    public class Presentation
    {
        internal Presentation(Slides slides)
        {
            Slides = slides;
        }

        public Slides Slides { get; }

        public void Close()
        {
        }
    }

    public class Slides
    {
        internal Slides(Int32 count)
        {
            Count = count;
        }

        public Int32 Count { get; }
    }
}
