namespace ImageConverter.Controls {
    partial class EditControl {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.browseFolderBtn = new System.Windows.Forms.Button();
            this.fileExtensionCbx = new System.Windows.Forms.ComboBox();
            this.outputPathTitleLbl = new System.Windows.Forms.Label();
            this.fileNameTbx = new System.Windows.Forms.TextBox();
            this.fileSourceTbx = new System.Windows.Forms.TextBox();
            this.heightTitleLbl = new System.Windows.Forms.Label();
            this.sizeFormatCbx = new System.Windows.Forms.ComboBox();
            this.fileHeightTbx = new System.Windows.Forms.TextBox();
            this.widthTitleLbl = new System.Windows.Forms.Label();
            this.fileWidthTbx = new System.Windows.Forms.TextBox();
            this.convertToTitleLbl = new System.Windows.Forms.Label();
            this.nameTitleLbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // browseFolderBtn
            // 
            this.browseFolderBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.browseFolderBtn.Location = new System.Drawing.Point(272, 134);
            this.browseFolderBtn.Name = "browseFolderBtn";
            this.browseFolderBtn.Size = new System.Drawing.Size(72, 25);
            this.browseFolderBtn.TabIndex = 4;
            this.browseFolderBtn.Text = "Browse";
            this.browseFolderBtn.UseVisualStyleBackColor = true;
            this.browseFolderBtn.Click += new System.EventHandler(this.browseFolderBtn_Click);
            // 
            // fileExtensionCbx
            // 
            this.fileExtensionCbx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fileExtensionCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fileExtensionCbx.FormattingEnabled = true;
            this.fileExtensionCbx.Items.AddRange(new object[] {
            ".jpeg",
            ".jpg",
            ".png",
            ".bmp",
            ".gif",
            ".tiff",
            ".ico"});
            this.fileExtensionCbx.Location = new System.Drawing.Point(272, 34);
            this.fileExtensionCbx.Name = "fileExtensionCbx";
            this.fileExtensionCbx.Size = new System.Drawing.Size(72, 21);
            this.fileExtensionCbx.TabIndex = 1;
            // 
            // outputPathTitleLbl
            // 
            this.outputPathTitleLbl.AutoSize = true;
            this.outputPathTitleLbl.Location = new System.Drawing.Point(4, 115);
            this.outputPathTitleLbl.Name = "outputPathTitleLbl";
            this.outputPathTitleLbl.Size = new System.Drawing.Size(103, 13);
            this.outputPathTitleLbl.TabIndex = 33;
            this.outputPathTitleLbl.Text = "Output Directory : ";
            // 
            // fileNameTbx
            // 
            this.fileNameTbx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileNameTbx.Location = new System.Drawing.Point(7, 34);
            this.fileNameTbx.Name = "fileNameTbx";
            this.fileNameTbx.Size = new System.Drawing.Size(259, 22);
            this.fileNameTbx.TabIndex = 0;
            // 
            // fileSourceTbx
            // 
            this.fileSourceTbx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileSourceTbx.Location = new System.Drawing.Point(8, 136);
            this.fileSourceTbx.Name = "fileSourceTbx";
            this.fileSourceTbx.Size = new System.Drawing.Size(258, 22);
            this.fileSourceTbx.TabIndex = 5;
            // 
            // heightTitleLbl
            // 
            this.heightTitleLbl.AutoSize = true;
            this.heightTitleLbl.Location = new System.Drawing.Point(138, 64);
            this.heightTitleLbl.Name = "heightTitleLbl";
            this.heightTitleLbl.Size = new System.Drawing.Size(48, 13);
            this.heightTitleLbl.TabIndex = 27;
            this.heightTitleLbl.Text = "Height :";
            // 
            // sizeFormatCbx
            // 
            this.sizeFormatCbx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sizeFormatCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sizeFormatCbx.FormattingEnabled = true;
            this.sizeFormatCbx.Items.AddRange(new object[] {
            "pixels",
            "inches",
            "cm",
            "mm"});
            this.sizeFormatCbx.Location = new System.Drawing.Point(272, 85);
            this.sizeFormatCbx.Name = "sizeFormatCbx";
            this.sizeFormatCbx.Size = new System.Drawing.Size(72, 21);
            this.sizeFormatCbx.TabIndex = 4;
            // 
            // fileHeightTbx
            // 
            this.fileHeightTbx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileHeightTbx.Location = new System.Drawing.Point(141, 85);
            this.fileHeightTbx.Name = "fileHeightTbx";
            this.fileHeightTbx.Size = new System.Drawing.Size(125, 22);
            this.fileHeightTbx.TabIndex = 3;
            // 
            // widthTitleLbl
            // 
            this.widthTitleLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.widthTitleLbl.AutoSize = true;
            this.widthTitleLbl.Location = new System.Drawing.Point(5, 64);
            this.widthTitleLbl.Name = "widthTitleLbl";
            this.widthTitleLbl.Size = new System.Drawing.Size(45, 13);
            this.widthTitleLbl.TabIndex = 30;
            this.widthTitleLbl.Text = "Width :";
            // 
            // fileWidthTbx
            // 
            this.fileWidthTbx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fileWidthTbx.Location = new System.Drawing.Point(7, 85);
            this.fileWidthTbx.Name = "fileWidthTbx";
            this.fileWidthTbx.Size = new System.Drawing.Size(128, 22);
            this.fileWidthTbx.TabIndex = 2;
            // 
            // convertToTitleLbl
            // 
            this.convertToTitleLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.convertToTitleLbl.AutoSize = true;
            this.convertToTitleLbl.Location = new System.Drawing.Point(272, 12);
            this.convertToTitleLbl.Name = "convertToTitleLbl";
            this.convertToTitleLbl.Size = new System.Drawing.Size(65, 13);
            this.convertToTitleLbl.TabIndex = 35;
            this.convertToTitleLbl.Text = "ConvertTo :";
            // 
            // nameTitleLbl
            // 
            this.nameTitleLbl.AutoSize = true;
            this.nameTitleLbl.Location = new System.Drawing.Point(3, 13);
            this.nameTitleLbl.Name = "nameTitleLbl";
            this.nameTitleLbl.Size = new System.Drawing.Size(225, 13);
            this.nameTitleLbl.TabIndex = 36;
            this.nameTitleLbl.Text = "Name :  { empty to keep original filenames}";
            // 
            // EditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.nameTitleLbl);
            this.Controls.Add(this.convertToTitleLbl);
            this.Controls.Add(this.browseFolderBtn);
            this.Controls.Add(this.fileExtensionCbx);
            this.Controls.Add(this.outputPathTitleLbl);
            this.Controls.Add(this.fileNameTbx);
            this.Controls.Add(this.fileSourceTbx);
            this.Controls.Add(this.heightTitleLbl);
            this.Controls.Add(this.sizeFormatCbx);
            this.Controls.Add(this.fileHeightTbx);
            this.Controls.Add(this.widthTitleLbl);
            this.Controls.Add(this.fileWidthTbx);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "EditControl";
            this.Size = new System.Drawing.Size(352, 170);
            this.Load += new System.EventHandler(this.EditControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button browseFolderBtn;
        private System.Windows.Forms.ComboBox fileExtensionCbx;
        private System.Windows.Forms.Label outputPathTitleLbl;
        private System.Windows.Forms.TextBox fileNameTbx;
        private System.Windows.Forms.TextBox fileSourceTbx;
        private System.Windows.Forms.Label heightTitleLbl;
        private System.Windows.Forms.ComboBox sizeFormatCbx;
        private System.Windows.Forms.TextBox fileHeightTbx;
        private System.Windows.Forms.Label widthTitleLbl;
        private System.Windows.Forms.TextBox fileWidthTbx;
        private System.Windows.Forms.Label convertToTitleLbl;
        private System.Windows.Forms.Label nameTitleLbl;

    }
}
