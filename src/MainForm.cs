/*
 * Builds the main window from an XmlManager for the configured language and, when command-line
 * files are given, seeds the EditControl from the first image. OK asks the EditControl to re-read
 * its fields and, only when it reports no errors, shows the stored name, target extension, size
 * and output folder in the status label. Hovering a button shows that button's status message,
 * looked up by the control's Name, so designer names double as language-file ids.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ImageConverter.Classes;

namespace ImageConverter
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Kept for the life of the form because button_MouseEnter looks up a status message on
        /// each hover.
        /// </summary>
        private XmlManager _xml;

        /// <summary>
        /// Fills the EditControl from the first of the image files; more than one file sets
        /// MultiFile. The texts come from the language file that the Language setting names.
        /// </summary>
        public MainForm(string[] files)
        {
            InitializeComponent();

            _xml = new XmlManager(ConfigurationManager.AppSettings["Language"]);
            Text = _xml.GetTextFromId("title");
            okBtn.Text = _xml.GetTextFromId("button", okBtn.Name);
            updateBtn.Text = _xml.GetTextFromId("button", updateBtn.Name);

            // With no files the EditControl keeps whatever values it starts with.
            if (files.Length > 0)
            {
                string file = Path.GetFullPath(files[0]);
                // Image.FromFile keeps the file open until the image is disposed, so the using
                // block releases it as soon as width and height are read.
                using (Image image = Image.FromFile(file))
                {
                    editControl.FileWidth = image.Width;
                    editControl.FileHeight = image.Height;
                }
                editControl.FileName = Path.GetFileNameWithoutExtension(file);
                editControl.FilePath = file;
                editControl.SourcePath = Path.GetDirectoryName(file);
                // Only the first file fills the fields; any further files just turn on MultiFile.
                editControl.MultiFile = files.Length > 1;
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            List<String> errors;
            editControl.RefreshItems(out errors);

            if (errors.Count == 0)
            {
                // With name photo, extension .jpeg, size 64 by 80 and folder /tmp, the label reads
                // "photo.jpeg  64 x 80  /tmp".
                statusLbl.Text = String.Format("{0}{1}  {2} x {3}  {4}", editControl.FileName, editControl.FileConvertTo,
                    editControl.FileWidth, editControl.FileHeight, editControl.SourcePath);
            }
        }

        private void updateBtn_Click(object sender, EventArgs e)
        {
            // Passes true here; Program passes false for its start-up check.
            Updater.CheckForUpdates(true);
        }

        private void button_MouseEnter(object sender, EventArgs e)
        {
            statusLbl.Text = _xml.getStatusMessagesFromId(((Control)sender).Name);
        }
    }
}
