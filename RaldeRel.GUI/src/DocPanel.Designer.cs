namespace RaldeRel.GUI
{
    partial class DocPanel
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chkOK = new System.Windows.Forms.CheckBox();
            this.lblType = new System.Windows.Forms.Label();
            this.lblDesc = new System.Windows.Forms.Label();
            this.picDocType = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picDocType)).BeginInit();
            this.SuspendLayout();
            // 
            // chkOK
            // 
            this.chkOK.AutoSize = true;
            this.chkOK.Location = new System.Drawing.Point(10, 22);
            this.chkOK.Name = "chkOK";
            this.chkOK.Size = new System.Drawing.Size(15, 14);
            this.chkOK.TabIndex = 0;
            this.chkOK.UseVisualStyleBackColor = true;
            this.chkOK.Click += new System.EventHandler(this.chkOK_Click);
            // 
            // lblType
            // 
            this.lblType.AutoEllipsis = true;
            this.lblType.AutoSize = true;
            this.lblType.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.lblType.ForeColor = System.Drawing.Color.FromArgb(27, 29, 31);
            this.lblType.Location = new System.Drawing.Point(63, 11);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(32, 17);
            this.lblType.TabIndex = 1;
            this.lblType.Text = "文档";
            this.lblType.Click += new System.EventHandler(this.chkOK_Click);
            this.lblType.DoubleClick += new System.EventHandler(this.picDocType_DoubleClick);
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDesc.ForeColor = System.Drawing.Color.FromArgb(168, 173, 181);
            this.lblDesc.Location = new System.Drawing.Point(63, 33);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(109, 17);
            this.lblDesc.TabIndex = 2;
            this.lblDesc.Text = "Word,Excel,PPT等";
            this.lblDesc.Click += new System.EventHandler(this.chkOK_Click);
            this.lblDesc.DoubleClick += new System.EventHandler(this.picDocType_DoubleClick);
            // 
            // picDocType
            // 
            this.picDocType.Image = global::RaldeRel.GUI.Properties.Resources.icon_file_doc;
            this.picDocType.Location = new System.Drawing.Point(32, 15);
            this.picDocType.Name = "picDocType";
            this.picDocType.Size = new System.Drawing.Size(30, 30);
            this.picDocType.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDocType.TabIndex = 3;
            this.picDocType.TabStop = false;
            this.picDocType.Click += new System.EventHandler(this.chkOK_Click);
            this.picDocType.DoubleClick += new System.EventHandler(this.picDocType_DoubleClick);
            // 
            // DocPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.picDocType);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.chkOK);
            this.Name = "DocPanel";
            this.Size = new System.Drawing.Size(184, 60);
            this.Load += new System.EventHandler(this.DocPanel_Load);
            this.Click += new System.EventHandler(this.chkOK_Click);
            this.DoubleClick += new System.EventHandler(this.picDocType_DoubleClick);
            ((System.ComponentModel.ISupportInitialize)(this.picDocType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox chkOK;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.PictureBox picDocType;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
