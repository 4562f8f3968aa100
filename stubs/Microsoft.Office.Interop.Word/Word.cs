// Stand-in for Word's interop assembly (Microsoft.Office.Interop.Word): Word and COM cannot run
// here, so these few members do the same work on .docx files through DocumentFormat.OpenXml.
// Only the members that the card writer calls are present.
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Microsoft.Office.Interop.Word
{
    public enum WdAlertLevel { wdAlertsNone = 0 }
    public enum WdSaveFormat { wdFormatDocument = 0 }
    public enum WdSaveOptions { wdDoNotSaveChanges = 0 }
    public enum WdOriginalFormat { wdWordDocument = 0 }

    public class Application
    {
        public WdAlertLevel DisplayAlerts { get; set; }
        public bool Visible { get; set; }
        public Documents Documents { get; } = new Documents();

        /// <summary>
        /// Quit does nothing in this stub and ignores all three arguments, whereas Word's Quit ends
        /// the Word application.
        /// </summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Documents
    {
        /// <summary>Loads the .docx into memory, so the file on disk is left as it is.</summary>
        public _Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
            ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            MemoryStream stream = new MemoryStream();
            byte[] bytes = File.ReadAllBytes((string)FileName);
            stream.Write(bytes, 0, bytes.Length);
            return new _Document(WordprocessingDocument.Open(stream, true));
        }
    }

    public class _Document
    {
        private WordprocessingDocument package;

        internal _Document(WordprocessingDocument package)
        {
            this.package = package;
            Bookmarks = new Bookmarks(package.MainDocumentPart.Document.Body);
        }

        public Bookmarks Bookmarks { get; }

        /// <summary>Writes the document as .docx to FileName.</summary>
        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
        {
            package.MainDocumentPart.Document.Save();
            package.Clone((string)FileName).Dispose();
        }

        /// <summary>
        /// This Close ignores SaveChanges and only disposes the in-memory package, while Word's
        /// Close saves or discards changes according to that argument.
        /// </summary>
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            package.Dispose();
        }
    }

    public class Bookmarks
    {
        private W.Body body;

        internal Bookmarks(W.Body body)
        {
            this.body = body;
        }

        private W.BookmarkStart Find(string name)
        {
            return body.Descendants<W.BookmarkStart>().FirstOrDefault(b => b.Name == name);
        }

        public bool Exists(string Name)
        {
            return Find(Name) != null;
        }

        /// <summary>
        /// A name with no bookmark gives a Bookmark whose Range holds null here, which fails only
        /// when Text is set, whereas Word's Item throws at once for a member that does not exist.
        /// </summary>
        public Bookmark get_Item(ref object Index)
        {
            return new Bookmark(new Range(Find((string)Index)));
        }
    }

    public class Bookmark
    {
        internal Bookmark(Range range)
        {
            Range = range;
        }

        public Range Range { get; }
    }

    /// <summary>The text that stands between a BookmarkStart and its BookmarkEnd in one paragraph.</summary>
    public class Range
    {
        private W.BookmarkStart start;

        internal Range(W.BookmarkStart start)
        {
            this.start = start;
        }

        public string Text
        {
            set
            {
                W.Run[] runs = start.ElementsAfter()
                    .TakeWhile(e => !(e is W.BookmarkEnd && ((W.BookmarkEnd)e).Id.Value == start.Id.Value))
                    .OfType<W.Run>().ToArray();
                W.Run run = new W.Run(new W.Text(value) { Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve });
                if (runs.Length > 0 && runs[0].RunProperties != null)
                {
                    run.PrependChild(runs[0].RunProperties.CloneNode(true));
                }
                foreach (W.Run old in runs)
                {
                    old.Remove();
                }
                start.InsertAfterSelf(run);
            }
        }
    }
}
