namespace EPickNPlace
{
    partial class FileLoadForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.butLoadAltImageFile = new System.Windows.Forms.Button();
            this.tbAltTopImage = new System.Windows.Forms.TextBox();
            this.butLoadPKPFile = new System.Windows.Forms.Button();
            this.butLoadTopImageFile = new System.Windows.Forms.Button();
            this.tbTopImage = new System.Windows.Forms.TextBox();
            this.tbPKPFile = new System.Windows.Forms.TextBox();
            this.butAltBottomImageFile = new System.Windows.Forms.Button();
            this.tbAltBottomImage = new System.Windows.Forms.TextBox();
            this.butBottomImageFile = new System.Windows.Forms.Button();
            this.tbBottomImage = new System.Windows.Forms.TextBox();
            this.butProject = new System.Windows.Forms.Button();
            this.tbProjectFile = new System.Windows.Forms.TextBox();
            this.butOK = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.butEigerZip = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // butLoadAltImageFile
            // 
            this.butLoadAltImageFile.Location = new System.Drawing.Point(12, 218);
            this.butLoadAltImageFile.Name = "butLoadAltImageFile";
            this.butLoadAltImageFile.Size = new System.Drawing.Size(115, 25);
            this.butLoadAltImageFile.TabIndex = 47;
            this.butLoadAltImageFile.Text = "Alt Top Image";
            this.butLoadAltImageFile.UseVisualStyleBackColor = true;
            this.butLoadAltImageFile.Click += new System.EventHandler(this.butLoadAltImageFile_Click);
            // 
            // tbAltTopImage
            // 
            this.tbAltTopImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAltTopImage.Location = new System.Drawing.Point(145, 218);
            this.tbAltTopImage.Name = "tbAltTopImage";
            this.tbAltTopImage.Size = new System.Drawing.Size(1013, 23);
            this.tbAltTopImage.TabIndex = 46;
            // 
            // butLoadPKPFile
            // 
            this.butLoadPKPFile.Location = new System.Drawing.Point(12, 160);
            this.butLoadPKPFile.Name = "butLoadPKPFile";
            this.butLoadPKPFile.Size = new System.Drawing.Size(115, 23);
            this.butLoadPKPFile.TabIndex = 45;
            this.butLoadPKPFile.Text = "PKP File";
            this.butLoadPKPFile.UseVisualStyleBackColor = true;
            this.butLoadPKPFile.Click += new System.EventHandler(this.butLoadPKPFile_Click);
            // 
            // butLoadTopImageFile
            // 
            this.butLoadTopImageFile.Location = new System.Drawing.Point(12, 187);
            this.butLoadTopImageFile.Name = "butLoadTopImageFile";
            this.butLoadTopImageFile.Size = new System.Drawing.Size(115, 25);
            this.butLoadTopImageFile.TabIndex = 44;
            this.butLoadTopImageFile.Text = "Top Image";
            this.butLoadTopImageFile.UseVisualStyleBackColor = true;
            this.butLoadTopImageFile.Click += new System.EventHandler(this.butLoadTopImageFile_Click);
            // 
            // tbTopImage
            // 
            this.tbTopImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTopImage.Location = new System.Drawing.Point(145, 187);
            this.tbTopImage.Name = "tbTopImage";
            this.tbTopImage.Size = new System.Drawing.Size(1013, 23);
            this.tbTopImage.TabIndex = 43;
            // 
            // tbPKPFile
            // 
            this.tbPKPFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPKPFile.Location = new System.Drawing.Point(145, 160);
            this.tbPKPFile.Name = "tbPKPFile";
            this.tbPKPFile.Size = new System.Drawing.Size(1013, 23);
            this.tbPKPFile.TabIndex = 42;
            this.tbPKPFile.TextChanged += new System.EventHandler(this.tbPKPFile_TextChanged);
            // 
            // butAltBottomImageFile
            // 
            this.butAltBottomImageFile.Location = new System.Drawing.Point(12, 278);
            this.butAltBottomImageFile.Name = "butAltBottomImageFile";
            this.butAltBottomImageFile.Size = new System.Drawing.Size(115, 25);
            this.butAltBottomImageFile.TabIndex = 51;
            this.butAltBottomImageFile.Text = "Alt Bottom Image";
            this.butAltBottomImageFile.UseVisualStyleBackColor = true;
            this.butAltBottomImageFile.Click += new System.EventHandler(this.butAltBottomImageFile_Click);
            // 
            // tbAltBottomImage
            // 
            this.tbAltBottomImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAltBottomImage.Location = new System.Drawing.Point(145, 278);
            this.tbAltBottomImage.Name = "tbAltBottomImage";
            this.tbAltBottomImage.Size = new System.Drawing.Size(1013, 23);
            this.tbAltBottomImage.TabIndex = 50;
            // 
            // butBottomImageFile
            // 
            this.butBottomImageFile.Location = new System.Drawing.Point(12, 247);
            this.butBottomImageFile.Name = "butBottomImageFile";
            this.butBottomImageFile.Size = new System.Drawing.Size(115, 25);
            this.butBottomImageFile.TabIndex = 49;
            this.butBottomImageFile.Text = "Bottom Image";
            this.butBottomImageFile.UseVisualStyleBackColor = true;
            this.butBottomImageFile.Click += new System.EventHandler(this.butBottomImageFile_Click);
            // 
            // tbBottomImage
            // 
            this.tbBottomImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbBottomImage.Location = new System.Drawing.Point(145, 247);
            this.tbBottomImage.Name = "tbBottomImage";
            this.tbBottomImage.Size = new System.Drawing.Size(1013, 23);
            this.tbBottomImage.TabIndex = 48;
            // 
            // butProject
            // 
            this.butProject.Location = new System.Drawing.Point(12, 76);
            this.butProject.Name = "butProject";
            this.butProject.Size = new System.Drawing.Size(115, 23);
            this.butProject.TabIndex = 52;
            this.butProject.Text = "Project";
            this.butProject.UseVisualStyleBackColor = true;
            this.butProject.Click += new System.EventHandler(this.butProject_Click);
            // 
            // tbProjectFile
            // 
            this.tbProjectFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbProjectFile.Location = new System.Drawing.Point(145, 76);
            this.tbProjectFile.Name = "tbProjectFile";
            this.tbProjectFile.Size = new System.Drawing.Size(1013, 23);
            this.tbProjectFile.TabIndex = 53;
            // 
            // butOK
            // 
            this.butOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butOK.Location = new System.Drawing.Point(515, 326);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(75, 23);
            this.butOK.TabIndex = 56;
            this.butOK.Text = "OK";
            this.butOK.UseVisualStyleBackColor = true;
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // butCancel
            // 
            this.butCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Location = new System.Drawing.Point(434, 326);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(75, 23);
            this.butCancel.TabIndex = 57;
            this.butCancel.Text = "Cancel";
            this.butCancel.UseVisualStyleBackColor = true;
            // 
            // butEigerZip
            // 
            this.butEigerZip.Location = new System.Drawing.Point(12, 118);
            this.butEigerZip.Name = "butEigerZip";
            this.butEigerZip.Size = new System.Drawing.Size(115, 25);
            this.butEigerZip.TabIndex = 58;
            this.butEigerZip.Text = "Manufacture Zip";
            this.butEigerZip.UseVisualStyleBackColor = true;
            this.butEigerZip.Click += new System.EventHandler(this.butEigerZip_Click);
            // 
            // FileLoadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 361);
            this.Controls.Add(this.butEigerZip);
            this.Controls.Add(this.butCancel);
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.tbProjectFile);
            this.Controls.Add(this.butProject);
            this.Controls.Add(this.butAltBottomImageFile);
            this.Controls.Add(this.tbAltBottomImage);
            this.Controls.Add(this.butBottomImageFile);
            this.Controls.Add(this.tbBottomImage);
            this.Controls.Add(this.butLoadAltImageFile);
            this.Controls.Add(this.tbAltTopImage);
            this.Controls.Add(this.butLoadPKPFile);
            this.Controls.Add(this.butLoadTopImageFile);
            this.Controls.Add(this.tbTopImage);
            this.Controls.Add(this.tbPKPFile);
            this.Name = "FileLoadForm";
            this.Text = "FileLoadForm";
            this.Load += new System.EventHandler(this.FileLoadForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button butLoadAltImageFile;
        private System.Windows.Forms.TextBox tbAltTopImage;
        private System.Windows.Forms.Button butLoadPKPFile;
        private System.Windows.Forms.TextBox tbTopImage;
        private System.Windows.Forms.TextBox tbPKPFile;
        private System.Windows.Forms.Button butAltBottomImageFile;
        private System.Windows.Forms.TextBox tbAltBottomImage;
        private System.Windows.Forms.Button butBottomImageFile;
        private System.Windows.Forms.TextBox tbBottomImage;
        private System.Windows.Forms.Button butProject;
        private System.Windows.Forms.TextBox tbProjectFile;
        private System.Windows.Forms.Button butOK;
        private System.Windows.Forms.Button butLoadTopImageFile;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.Button butEigerZip;
    }
}
