namespace TextSnippetViewer
{
    partial class OptionDialog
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

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.lblFolderPath = new System.Windows.Forms.Label();
            this.tbxFolderPath = new System.Windows.Forms.TextBox();
            this.chkIsStationed = new System.Windows.Forms.CheckBox();
            this.chkIsMinimize = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblFolderPath
            // 
            this.lblFolderPath.AutoSize = true;
            this.lblFolderPath.Location = new System.Drawing.Point(12, 12);
            this.lblFolderPath.Name = "lblFolderPath";
            this.lblFolderPath.Size = new System.Drawing.Size(131, 12);
            this.lblFolderPath.TabIndex = 0;
            this.lblFolderPath.Text = "スニペットのフォルダー：";
            // 
            // tbxFolderPath
            // 
            this.tbxFolderPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxFolderPath.Location = new System.Drawing.Point(14, 32);
            this.tbxFolderPath.Name = "tbxFolderPath";
            this.tbxFolderPath.Size = new System.Drawing.Size(406, 19);
            this.tbxFolderPath.TabIndex = 1;
            // 
            // chkIsStationed
            // 
            this.chkIsStationed.AutoSize = true;
            this.chkIsStationed.Location = new System.Drawing.Point(14, 64);
            this.chkIsStationed.Name = "chkIsStationed";
            this.chkIsStationed.Size = new System.Drawing.Size(72, 16);
            this.chkIsStationed.TabIndex = 2;
            this.chkIsStationed.Text = "常駐する";
            this.chkIsStationed.UseVisualStyleBackColor = true;
            // 
            // chkIsMinimize
            // 
            this.chkIsMinimize.AutoSize = true;
            this.chkIsMinimize.Location = new System.Drawing.Point(14, 88);
            this.chkIsMinimize.Name = "chkIsMinimize";
            this.chkIsMinimize.Size = new System.Drawing.Size(132, 16);
            this.chkIsMinimize.TabIndex = 3;
            this.chkIsMinimize.Text = "起動時に最小化する";
            this.chkIsMinimize.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(264, 120);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(345, 120);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // OptionDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(434, 155);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkIsMinimize);
            this.Controls.Add(this.chkIsStationed);
            this.Controls.Add(this.tbxFolderPath);
            this.Controls.Add(this.lblFolderPath);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionDialog";
            this.ShowInTaskbar = false;
            this.Text = "設定";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFolderPath;
        private System.Windows.Forms.TextBox tbxFolderPath;
        private System.Windows.Forms.CheckBox chkIsStationed;
        private System.Windows.Forms.CheckBox chkIsMinimize;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
