// Stands in for Microsoft Office, a host program that can't run here: the shared Office types, and
// the reading of an Office Open XML file (a zip of XML parts) that the stand-in does instead.
using System;
using System.IO;
using System.IO.Compression;
using System.Xml.Linq;

namespace Microsoft.Office.Core
{
    public enum MsoTriState
    {
        msoFalse,
        msoTrue,
    }

    internal static class OpenXmlFile
    {
        /// <summary>
        /// Opens the file as a zip and hands it to read. Any failure (not a zip, a missing or
        /// damaged part) comes out as an IOException whose message names the file, as Office's own.
        /// </summary>
        internal static T Read<T>(String fileName, Func<ZipArchive, T> read)
        {
            try
            {
                using (ZipArchive zip = ZipFile.OpenRead(fileName))
                {
                    return read(zip);
                }
            }
            catch (Exception ex)
            {
                throw new IOException(String.Format("{0} could not be opened: {1}", fileName, ex.Message), ex);
            }
        }

        internal static XDocument Part(ZipArchive zip, String partName)
        {
            ZipArchiveEntry entry = zip.GetEntry(partName);
            if (entry == null)
            {
                throw new InvalidDataException("the part " + partName + " is missing.");
            }
            using (Stream stream = entry.Open())
            {
                return XDocument.Load(stream);
            }
        }
    }
}
