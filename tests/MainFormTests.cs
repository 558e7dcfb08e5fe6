/*
 * Exercises MainForm and EditControl through their child controls, found by name, so renaming a
 * designer control breaks these tests. The first test writes PNGs to a temp folder, opens the
 * window with one file and then two, and checks what the fields show and what OK writes to the
 * status label. The others place an EditControl alone on a plain form and check how RefreshItems
 * treats bad input and the multi-file name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ImageConverter.Controls;
using Xunit;

namespace ImageConverter.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Searches all descendants and takes the first match; when nothing matches, indexing the
        /// empty array throws rather than returning null.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Writes a blank PNG of the given size into a shared temp folder and returns its full
        /// path.
        /// </summary>
        private static string WriteImage(string name, int width, int height)
        {
            string dir = Path.Combine(Path.GetTempPath(), "ImageConverterTests");
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, name);
            using (Bitmap image = new Bitmap(width, height))
                image.Save(file, ImageFormat.Png);
            return file;
        }

        /// <summary>
        /// Returns the same control so a new EditControl with an initializer can be placed and
        /// shown in one expression.
        /// </summary>
        private static EditControl Shown(EditControl edit)
        {
            Form form = new Form();
            form.Controls.Add(edit);
            form.Show();
            return edit;
        }

        [Fact]
        public void WindowFillsTheControlFromTheFirstImageAndShowsWhatOkStores()
        {
            string photo = WriteImage("photo.png", 120, 80);
            using (MainForm form = new MainForm(new[] { photo }))
            {
                form.Show();
                // These expected texts come from the language file that the Language setting names
                // for the test run.
                Assert.Equal("Image Converter", form.Text);
                Assert.Equal("photo", Find<TextBox>(form, "fileNameTbx").Text);
                Assert.Equal("120", Find<TextBox>(form, "fileWidthTbx").Text);
                Assert.Equal("80", Find<TextBox>(form, "fileHeightTbx").Text);
                Assert.Equal(Path.GetDirectoryName(photo), Find<TextBox>(form, "fileSourceTbx").Text);

                Button ok = Find<Button>(form, "okBtn");
                Assert.Equal("OK", ok.Text);
                // OnMouseEnter is protected, so reflection raises it to run button_MouseEnter as a
                // real hover would.
                typeof(Control).GetMethod("OnMouseEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ok, new object[] { EventArgs.Empty });
                Label status = Find<Label>(form, "statusLbl");
                Assert.StartsWith("Stores the name", status.Text);

                Find<TextBox>(form, "fileWidthTbx").Text = "64";
                ok.PerformClick();
                // Width 64 comes from the edited box, height 80 stays from the image, and .jpeg is
                // the target extension EditControl reports.
                Assert.Equal("photo.jpeg  64 x 80  " + Path.GetDirectoryName(photo), status.Text);
            }

            using (MainForm form = new MainForm(new[] { photo, WriteImage("second.png", 30, 40) }))
            {
                form.Show();
                Assert.True(Find<EditControl>(form, "editControl").MultiFile);
                // With two files the name box is empty, while the size still comes from the first
                // file, 120.
                Assert.Equal("", Find<TextBox>(form, "fileNameTbx").Text);
                Assert.Equal("120", Find<TextBox>(form, "fileWidthTbx").Text);
            }
        }

        [Fact]
        public void RefreshItemsKeepsEarlierValuesOnErrorsAndMarksEachLabelOnce()
        {
            // Known values are stored first so the test can show that invalid input leaves them
            // unchanged.
            EditControl edit = Shown(new EditControl { FileName = "old", FileWidth = 10, FileHeight = 20, SourcePath = "/out" });
            Find<TextBox>(edit, "fileNameTbx").Text = "";
            Find<TextBox>(edit, "fileWidthTbx").Text = "12px";
            Find<TextBox>(edit, "fileHeightTbx").Text = "";
            Find<TextBox>(edit, "fileSourceTbx").Text = "";

            List<string> errors;
            edit.RefreshItems(out errors);
            // Calling twice shows each label is marked once: titles carry a single error suffix
            // and the list holds four entries, not eight.
            edit.RefreshItems(out errors);

            // One error per bad field: empty name, non-numeric width 12px, empty height, empty
            // output folder.
            Assert.Equal(new[] { "#1", "#2", "#3", "#4" }, errors);
            Assert.Equal("old", edit.FileName);
            Assert.Equal(10, edit.FileWidth);
            Assert.Equal(20, edit.FileHeight);
            Assert.Equal("/out", edit.SourcePath);
            Assert.Equal("Name: {insert filename}", Find<Label>(edit, "nameTitleLbl").Text);
            Assert.Equal("Width : {error width}", Find<Label>(edit, "widthTitleLbl").Text);
            Assert.Equal("Height : {error height}", Find<Label>(edit, "heightTitleLbl").Text);
            Assert.Equal("Output Directory :  {insert source path}", Find<Label>(edit, "outputPathTitleLbl").Text);
        }

        [Fact]
        public void MultiFileTakesAnEmptyNameToKeepTheOriginalNamesAndAGivenNameOtherwise()
        {
            // In multi-file mode the empty name counts as valid and replaces old.
            EditControl edit = Shown(new EditControl { FileName = "old", MultiFile = true, SourcePath = "/out" });
            List<string> errors;

            edit.RefreshItems(out errors);
            Assert.Empty(errors);
            Assert.Equal("", edit.FileName);

            Find<TextBox>(edit, "fileNameTbx").Text = "batch";
            edit.RefreshItems(out errors);
            Assert.Equal("batch", edit.FileName);
        }
    }
}
