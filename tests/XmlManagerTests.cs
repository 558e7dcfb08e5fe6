/*
 * Checks XmlManager lookups against language files written under language/<name>/<name>.xml beside
 * the executable. Titles are found by element name, buttons and status messages by id, with
 * different fallbacks for missing entries and missing files, and a lookup must not leave the file
 * open.
 */
using System.IO;
using System.Windows.Forms;
using ImageConverter.Classes;
using Xunit;

namespace ImageConverter.Tests
{
    public class XmlManagerTests
    {
        private static string WriteLanguage(string language, string xml)
        {
            string dir = Path.Combine(Application.StartupPath, "language", language);
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, language + ".xml");
            File.WriteAllText(file, xml);
            return file;
        }

        // Throws a sharing violation while a lookup still holds the file open.
        private static void AssertClosed(string file)
        {
            // Opening with FileShare.None and closing at once leaves the file unchanged for the
            // next lookup.
            File.Open(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
        }

        [Fact]
        public void LooksUpTextsInTheFileThatLanguageNames()
        {
            // The plain button and the other id are decoys: only the element with id okBtn may be
            // returned.
            string file = WriteLanguage("t1", "<xml><title>One</title><button>Plain</button><button id=\"other\">No</button><button id=\"okBtn\">Fine</button>"
                + "<menu><messages><status id=\"other\">No</status><status id=\"okBtn\">Help</status></messages></menu></xml>");
            WriteLanguage("t2", "<xml><title>Two</title></xml>");
            XmlManager xml = new XmlManager("t1");

            Assert.Equal("One", xml.GetTextFromId("title"));
            AssertClosed(file);
            Assert.Equal("Fine", xml.GetTextFromId("button", "okBtn"));
            AssertClosed(file);
            Assert.Equal("Help", xml.getStatusMessagesFromId("okBtn"));
            // Missing entries in an existing file give "not found!", a missing file gives "not
            // found" without the mark, and status lookups give null in both cases.
            Assert.Equal("not found!", xml.GetTextFromId("nothing"));
            Assert.Equal("not found!", xml.GetTextFromId("button", "nothing"));
            Assert.Null(xml.getStatusMessagesFromId("nothing"));

            // Setting Language switches files without a new XmlManager.
            xml.Language = "t2";
            Assert.Equal("Two", xml.GetTextFromId("title"));

            xml.Language = "missing";
            Assert.Equal("not found", xml.GetTextFromId("title"));
            Assert.Null(xml.getStatusMessagesFromId("okBtn"));
        }
    }
}
