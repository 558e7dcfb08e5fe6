using System.IO;
using System.Windows.Forms;
using ImageConverter.Classes;
using Xunit;

namespace ImageConverter.Tests
{
    public class XmlManagerTests
    {
        private static void WriteLanguage(string language, string xml)
        {
            string dir = Path.Combine(Application.StartupPath, "language", language);
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, language + ".xml"), xml);
        }

        [Fact]
        public void LooksUpTextsInTheFileThatLanguageNames()
        {
            WriteLanguage("t1", "<xml><title>One</title><button id=\"other\">No</button><button id=\"okBtn\">Fine</button>"
                + "<menu><messages><status id=\"other\">No</status><status id=\"okBtn\">Help</status></messages></menu></xml>");
            WriteLanguage("t2", "<xml><title>Two</title></xml>");
            XmlManager xml = new XmlManager("t1");

            Assert.Equal("One", xml.GetTextFromId("title"));
            Assert.Equal("Fine", xml.GetTextFromId("button", "okBtn"));
            Assert.Equal("Help", xml.getStatusMessagesFromId("okBtn"));
            Assert.Equal("not found!", xml.GetTextFromId("nothing"));
            Assert.Equal("not found!", xml.GetTextFromId("button", "nothing"));
            Assert.Null(xml.getStatusMessagesFromId("nothing"));

            xml.Language = "t2";
            Assert.Equal("Two", xml.GetTextFromId("title"));

            xml.Language = "missing";
            Assert.Equal("not found", xml.GetTextFromId("title"));
            Assert.Null(xml.getStatusMessagesFromId("okBtn"));
        }
    }
}
