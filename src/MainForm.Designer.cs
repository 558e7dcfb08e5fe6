namespace ImageConverter {
    partial class MainForm {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.editControl = new ImageConverter.Controls.EditControl();
            this.updateBtn = new System.Windows.Forms.Button();
            this.okBtn = new System.Windows.Forms.Button();
            this.statusLbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // editControl
            // 
            this.editControl.Location = new System.Drawing.Point(0, 0);
            this.editControl.Name = "editControl";
            this.editControl.TabIndex = 0;
            // 
            // updateBtn
            // 
            this.updateBtn.Location = new System.Drawing.Point(7, 176);
            this.updateBtn.Name = "updateBtn";
            this.updateBtn.Size = new System.Drawing.Size(130, 25);
            this.updateBtn.TabIndex = 2;
            this.updateBtn.UseVisualStyleBackColor = true;
            this.updateBtn.Click += new System.EventHandler(this.updateBtn_Click);
            this.updateBtn.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // okBtn
            // 
            this.okBtn.Location = new System.Drawing.Point(272, 176);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(72, 25);
            this.okBtn.TabIndex = 1;
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            this.okBtn.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // statusLbl
            // 
            this.statusLbl.Location = new System.Drawing.Point(4, 208);
            this.statusLbl.Name = "statusLbl";
            this.statusLbl.Size = new System.Drawing.Size(344, 18);
            this.statusLbl.TabIndex = 3;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(352, 230);
            this.Controls.Add(this.editControl);
            this.Controls.Add(this.updateBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.statusLbl);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.ResumeLayout(false);

        }

        #endregion

        private ImageConverter.Controls.EditControl editControl;
        private System.Windows.Forms.Button updateBtn;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Label statusLbl;

    }
}
