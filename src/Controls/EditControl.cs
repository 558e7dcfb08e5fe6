/*
 * Holds the settings for one conversion: output name, target extension, width, height, source
 * folder and whether several files are converted at once. Callers set the properties before the
 * control loads, and EditControl_Load copies them into the inputs. After the user edits,
 * RefreshItems parses the inputs back into the fields and returns error codes "#1" to "#4".
 * displayErrors then turns those codes into hints appended to the matching labels. The Browse
 * button only fills the source text box, so its choice reaches SourcePath only through
 * RefreshItems.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ImageConverter.Controls
{
    public partial class EditControl : UserControl
    {
        private string _filename = "";
        private string _fileConvertTo = "";
        private int _filewidth;
        private int _fileheight;
        private string _filepath = "";
        private string _sourcepath = "";
        /// <summary>
        /// When true, an empty name is allowed and is stored as "", and the loaded name box starts
        /// empty.
        /// </summary>
        private bool _multifile;

        public EditControl()
        {
            InitializeComponent();
        }

        public String FileName
        {
            get { return _filename; }
            set { _filename = value; }
        }

        public String FilePath
        {
            get { return _filepath; }
            set { _filepath = value; }
        }

        public int FileWidth
        {
            get { return _filewidth; }
            set { _filewidth = value; }
        }

        public int FileHeight
        {
            get { return _fileheight; }
            set { _fileheight = value; }
        }

        public String FileConvertTo
        {
            get { return _fileConvertTo; }
            set { _fileConvertTo = value; }
        }

        public String SourcePath
        {
            get { return _sourcepath; }
            set { _sourcepath = value; }
        }

        public bool MultiFile
        {
            get { return _multifile; }
            set { _multifile = value; }
        }
        /// <summary>
        /// Fields are updated input by input even when other inputs fail, so a caller should check
        /// errors before using the properties. An input that fails to parse, or an empty extension
        /// or source, leaves the field at its previous value.
        /// </summary>
        public void RefreshItems(out List<String> errors)
        {
            errors = new List<string>();

            if (fileNameTbx.Text == "" && !_multifile)
            {
                errors.Add("#1");
            }
            else if(fileNameTbx.Text != "")
            {
                _filename = fileNameTbx.Text;
            }
            else if (fileNameTbx.Text == "" && _multifile)
            {
                _filename = "";
            }

            if (fileExtensionCbx.Text != "")
            {
                _fileConvertTo = fileExtensionCbx.Text;
            }

            // For example, width text "12a" makes int.Parse throw, so "#2" is added and _filewidth
            // keeps its old value. Empty text also throws.
            try
            {
                _filewidth = int.Parse(fileWidthTbx.Text);
            }
            catch
            {
                errors.Add("#2");
            }
            try
            {
                _fileheight = int.Parse(fileHeightTbx.Text);
            }
            catch
            {
                errors.Add("#3");
            }

            if (fileSourceTbx.Text != "")
            {
                _sourcepath = fileSourceTbx.Text;
            }
            else
            {
                errors.Add("#4");
            }
            // Hints are only appended, never removed, so a label keeps its marker after a later
            // refresh succeeds.
            displayErrors(errors);
        }

        private void displayErrors(List<String> error)
        {
            for (int i = 0; i < error.Count; i++)
            {
                switch (error[i])
                {
                    case "#1":
                        // The Contains check stops the hint from being appended again on repeated
                        // refreshes.
                        nameTitleLbl.Text
                            = !nameTitleLbl.Text.Contains("{insert filename}")
                            ? nameTitleLbl.Text + " {insert filename}"
                            : nameTitleLbl.Text;
                        break;
                    case "#2":
                        widthTitleLbl.Text
                            = !widthTitleLbl.Text.Contains("{error width}")
                            ? widthTitleLbl.Text + " {error width}"
                            : widthTitleLbl.Text;
                        break;
                    case "#3":
                        heightTitleLbl.Text
                            = !heightTitleLbl.Text.Contains(" {error height}")
                            ? heightTitleLbl.Text + " {error height}"
                            : heightTitleLbl.Text;
                        break;
                    case "#4":
                        outputPathTitleLbl.Text
                            = !outputPathTitleLbl.Text.Contains("{insert source path}")
                            ? outputPathTitleLbl.Text + " {insert source path}"
                            : outputPathTitleLbl.Text;
                        break;
                    default:
                        break;
                }
            }
        }

        private void EditControl_Load(object sender, EventArgs e)
        {
            if (_multifile)
            {
                nameTitleLbl.Text = "Name:  { empty to keep original filenames}";
            }
            else
            {
                nameTitleLbl.Text = "Name:";
            }

            if (_multifile)
            {
                fileNameTbx.Text = "";
            }
            else
            {
                fileNameTbx.Text = _filename;
            }

            fileWidthTbx.Text = _filewidth.ToString();
            fileHeightTbx.Text = _fileheight.ToString();
            fileSourceTbx.Text = _sourcepath;
            // Index 0 selects ".jpeg" and "pixels", replacing any FileConvertTo set before load
            // once RefreshItems reads the combo box.
            fileExtensionCbx.SelectedIndex = 0;
            sizeFormatCbx.SelectedIndex = 0;
        }

        private void browseFolderBtn_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            DialogResult result = fbd.ShowDialog();

            if (result == DialogResult.OK)
            {
                fileSourceTbx.Text = fbd.SelectedPath;
            }
            // Disposed after ShowDialog returns, whichever button closed the dialog.
            fbd.Dispose();
        }

    }
}
