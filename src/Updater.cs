/*
 * Checks a remote XML manifest for a newer release and shows tray balloon messages.
 * CheckForUpdates reads the manifest URL from app settings, probes it with a HEAD request, then
 * downloads it and compares the listed version of tool imageConverter with 1.0. Network and parse
 * failures count as no update.
 */
namespace ImageConverter
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Net;
    using System.Windows.Forms;
    using System.Xml;

    internal class Updater
    {
        /// <summary>
        /// Created by the first ShowMessage call and reused afterwards, so repeated messages share
        /// one tray icon.
        /// </summary>
        internal static NotifyIcon icon;
        /// <summary>
        /// Because of the short-circuit &amp;&amp;, the manifest is downloaded only after the probe
        /// succeeds. When showMessage is false, no dialog appears and only the result is returned.
        /// </summary>
        internal static bool CheckForUpdates(bool showMessage)
        {
            string xml_url = System.Configuration.ConfigurationManager.AppSettings["UpdateUrl"];
            string item_id = "imageConverter";
            float app_version = 1.0f;

            bool HasUpdate = FileExistsOnServer(xml_url) && checkForUpdateFromXml(xml_url, item_id, app_version);
            if (HasUpdate)
            {
                if (showMessage && (MessageBox.Show("Updates found, would you like to go to the DalvaRia Website?", "Updates found.", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes))
                {
                    Process.Start("www.dalvaria.example");
                }
                return true;
            }
            if (showMessage)
            {
                MessageBox.Show("DalvaRia Image Converter is up-to-date.");
            }
            return false;
        }

        internal static void ShowMessage(string title, string message)
        {
            if (icon == null)
            {
                icon = new NotifyIcon();
                icon.BalloonTipClicked += new EventHandler(icon_BalloonTipClicked);
                icon.Icon = global::ImageConverter.Properties.Resources.developer_icon;
                icon.Visible = true;
            }
            icon.BalloonTipText = message;
            icon.BalloonTipTitle = title;
            icon.ShowBalloonTip(3);
        }

        private static void icon_BalloonTipClicked(object sender, EventArgs e)
        {
            Process.Start("www.dalvaria.example");
        }

        private static bool FileExistsOnServer(string xml_url)
        {
            try
            {
                WebRequest request = WebRequest.Create(new Uri(xml_url));
                // This 3000 ms limit applies to the probe only, not to the later download through
                // XmlReader.Create. A missing UpdateUrl makes new Uri throw, which is caught and
                // returned as false.
                request.Timeout = 3000;
                request.Method = "HEAD";
                request.GetResponse().Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        private static bool checkForUpdateFromXml(string xml_url, string item_id, double app_version)
        {
            XmlDocument document = new XmlDocument();
            try
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Ignore;
                using (XmlReader xmlReader = XmlReader.Create(xml_url, settings))
                {
                    document.Load(xmlReader);
                }
                XmlNode node = document.SelectSingleNode("xml/update/tool[@id='" + item_id + "']/version");
                if (node != null)
                {
                    // The version text is parsed with a copy of the current culture. For example,
                    // 1.2 gives 1.2 > 1.0 and true, 1.0 gives false, and unparsable text throws
                    // into the catch and returns false.
                    CultureInfo provider = (CultureInfo)CultureInfo.CurrentCulture.Clone();
                    provider.NumberFormat.CurrencyDecimalSeparator = ".";
                    double result = double.Parse(node.InnerXml, NumberStyles.Any, provider);
                    return (result > app_version);
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

    }
}
