namespace RaldeRel.GUI
{
    partial class FormAdvance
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlType = new System.Windows.Forms.Panel();
            this.rdoAllType = new System.Windows.Forms.RadioButton();
            this.rdoSelectType = new System.Windows.Forms.RadioButton();
            this.pnlDoc = new System.Windows.Forms.Panel();
            this.chkCustom = new System.Windows.Forms.CheckBox();
            this.txtCustom = new System.Windows.Forms.TextBox();
            this.pnlDir = new System.Windows.Forms.Panel();
            this.rdoAllDir = new System.Windows.Forms.RadioButton();
            this.rdoSelectDir = new System.Windows.Forms.RadioButton();
            this.tvDir = new AMStateTreeView();
            this.lblSectors = new System.Windows.Forms.Label();
            this.numSectors = new System.Windows.Forms.NumericUpDown();
            this.lblStartSector = new System.Windows.Forms.Label();
            this.numStartSector = new System.Windows.Forms.NumericUpDown();
            this.lblBlockSize = new System.Windows.Forms.Label();
            this.numBlockSize = new System.Windows.Forms.NumericUpDown();
            this.btnCancel = new AMPictureButton();
            this.btnOK = new AMPictureButton();
            this.pnlType.SuspendLayout();
            this.pnlDoc.SuspendLayout();
            this.pnlDir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSectors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStartSector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBlockSize)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlType
            // 
            this.pnlType.Controls.Add(this.rdoAllType);
            this.pnlType.Controls.Add(this.rdoSelectType);
            this.pnlType.Location = new System.Drawing.Point(12, 8);
            this.pnlType.Name = "pnlType";
            this.pnlType.Size = new System.Drawing.Size(616, 28);
            // 
            // rdoAllType
            // 
            this.rdoAllType.AutoSize = true;
            this.rdoAllType.Checked = true;
            this.rdoAllType.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdoAllType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(31)))));
            this.rdoAllType.Text = "All file types";
            this.rdoAllType.Location = new System.Drawing.Point(3, 4);
            this.rdoAllType.Name = "rdoAllType";
            this.rdoAllType.Size = new System.Drawing.Size(180, 21);
            this.rdoAllType.CheckedChanged += new System.EventHandler(this.rdoType_CheckedChanged);
            // 
            // rdoSelectType
            // 
            this.rdoSelectType.AutoSize = true;
            this.rdoSelectType.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdoSelectType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(31)))));
            this.rdoSelectType.Text = "Chosen file types";
            this.rdoSelectType.Location = new System.Drawing.Point(240, 4);
            this.rdoSelectType.Name = "rdoSelectType";
            this.rdoSelectType.Size = new System.Drawing.Size(180, 21);
            this.rdoSelectType.CheckedChanged += new System.EventHandler(this.rdoType_CheckedChanged);
            // 
            // pnlDoc
            // 
            this.pnlDoc.AutoScroll = true;
            this.pnlDoc.Location = new System.Drawing.Point(12, 40);
            this.pnlDoc.Name = "pnlDoc";
            this.pnlDoc.Size = new System.Drawing.Size(616, 124);
            // 
            // chkCustom
            // 
            this.chkCustom.AutoSize = true;
            this.chkCustom.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkCustom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(31)))));
            this.chkCustom.Text = "Custom extensions/file names:";
            this.chkCustom.Location = new System.Drawing.Point(14, 172);
            this.chkCustom.Name = "chkCustom";
            this.chkCustom.Size = new System.Drawing.Size(220, 17);
            // 
            // txtCustom
            // 
            this.txtCustom.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCustom.Location = new System.Drawing.Point(240, 169);
            this.txtCustom.Name = "txtCustom";
            this.txtCustom.Size = new System.Drawing.Size(386, 23);
            // 
            // pnlDir
            // 
            this.pnlDir.Controls.Add(this.rdoAllDir);
            this.pnlDir.Controls.Add(this.rdoSelectDir);
            this.pnlDir.Location = new System.Drawing.Point(12, 200);
            this.pnlDir.Name = "pnlDir";
            this.pnlDir.Size = new System.Drawing.Size(616, 28);
            // 
            // rdoAllDir
            // 
            this.rdoAllDir.AutoSize = true;
            this.rdoAllDir.Checked = true;
            this.rdoAllDir.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdoAllDir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(31)))));
            this.rdoAllDir.Text = "All folders";
            this.rdoAllDir.Location = new System.Drawing.Point(3, 4);
            this.rdoAllDir.Name = "rdoAllDir";
            this.rdoAllDir.Size = new System.Drawing.Size(180, 21);
            this.rdoAllDir.CheckedChanged += new System.EventHandler(this.rdoDir_CheckedChanged);
            // 
            // rdoSelectDir
            // 
            this.rdoSelectDir.AutoSize = true;
            this.rdoSelectDir.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdoSelectDir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(31)))));
            this.rdoSelectDir.Text = "Chosen folders";
            this.rdoSelectDir.Location = new System.Drawing.Point(240, 4);
            this.rdoSelectDir.Name = "rdoSelectDir";
            this.rdoSelectDir.Size = new System.Drawing.Size(180, 21);
            this.rdoSelectDir.CheckedChanged += new System.EventHandler(this.rdoDir_CheckedChanged);
            // 
            // tvDir
            // 
            this.tvDir.AMStateStyleProperty = RaldeRel.GUI.AMStateTreeView.AMStateStyles.Standard;
            this.tvDir.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tvDir.Location = new System.Drawing.Point(14, 232);
            this.tvDir.Name = "tvDir";
            this.tvDir.Size = new System.Drawing.Size(612, 180);
            // 
            // lblSectors
            // 
            this.lblSectors.AutoSize = true;
            this.lblSectors.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSectors.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(31)))));
            this.lblSectors.Text = "Sectors:";
            this.lblSectors.Location = new System.Drawing.Point(14, 424);
            this.lblSectors.Name = "lblSectors";
            this.lblSectors.Size = new System.Drawing.Size(60, 17);
            // 
            // numSectors
            // 
            this.numSectors.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numSectors.Maximum = new decimal(new int[] { -1, 2147483647, 0, 0 });
            this.numSectors.Location = new System.Drawing.Point(90, 421);
            this.numSectors.Name = "numSectors";
            this.numSectors.Size = new System.Drawing.Size(110, 23);
            // 
            // lblStartSector
            // 
            this.lblStartSector.AutoSize = true;
            this.lblStartSector.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStartSector.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(31)))));
            this.lblStartSector.Text = "First sector:";
            this.lblStartSector.Location = new System.Drawing.Point(214, 424);
            this.lblStartSector.Name = "lblStartSector";
            this.lblStartSector.Size = new System.Drawing.Size(80, 17);
            // 
            // numStartSector
            // 
            this.numStartSector.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numStartSector.Maximum = new decimal(new int[] { -1, 2147483647, 0, 0 });
            this.numStartSector.Location = new System.Drawing.Point(304, 421);
            this.numStartSector.Name = "numStartSector";
            this.numStartSector.Size = new System.Drawing.Size(110, 23);
            // 
            // lblBlockSize
            // 
            this.lblBlockSize.AutoSize = true;
            this.lblBlockSize.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBlockSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(31)))));
            this.lblBlockSize.Text = "Cluster size:";
            this.lblBlockSize.Location = new System.Drawing.Point(428, 424);
            this.lblBlockSize.Name = "lblBlockSize";
            this.lblBlockSize.Size = new System.Drawing.Size(80, 17);
            // 
            // numBlockSize
            // 
            this.numBlockSize.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numBlockSize.Maximum = new decimal(new int[] { 2097152, 0, 0, 0 });
            this.numBlockSize.Location = new System.Drawing.Point(516, 421);
            this.numBlockSize.Name = "numBlockSize";
            this.numBlockSize.Size = new System.Drawing.Size(110, 23);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DefaultBackgroudImage = global::RaldeRel.GUI.Properties.Resources.bt_line_normal;
            this.btnCancel.DisableBackgroudImage = global::RaldeRel.GUI.Properties.Resources.bt_line_disable;
            this.btnCancel.DisplayText = "Cancel";
            this.btnCancel.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Image = global::RaldeRel.GUI.Properties.Resources.bt_line_normal;
            this.btnCancel.MouseDownImage = global::RaldeRel.GUI.Properties.Resources.bt_line_click;
            this.btnCancel.MouseEnterImage = global::RaldeRel.GUI.Properties.Resources.bt_line_hover;
            this.btnCancel.PictureSizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnCancel.TextForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(31)))));
            this.btnCancel.TextForeColorMouseLeave = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(31)))));
            this.btnCancel.Location = new System.Drawing.Point(396, 458);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 35);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.DefaultBackgroudImage = global::RaldeRel.GUI.Properties.Resources.bt_blue_normal;
            this.btnOK.DisableBackgroudImage = global::RaldeRel.GUI.Properties.Resources.bt_blue_disable;
            this.btnOK.DisplayText = "OK";
            this.btnOK.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.Image = global::RaldeRel.GUI.Properties.Resources.bt_blue_normal;
            this.btnOK.MouseDownImage = global::RaldeRel.GUI.Properties.Resources.bt_blue_click;
            this.btnOK.MouseEnterImage = global::RaldeRel.GUI.Properties.Resources.bt_blue_hover;
            this.btnOK.PictureSizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnOK.TextForeColor = System.Drawing.Color.White;
            this.btnOK.TextForeColorMouseLeave = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(516, 458);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 35);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FormAdvance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(640, 505);
            this.Controls.Add(this.pnlType);
            this.Controls.Add(this.pnlDoc);
            this.Controls.Add(this.chkCustom);
            this.Controls.Add(this.txtCustom);
            this.Controls.Add(this.pnlDir);
            this.Controls.Add(this.tvDir);
            this.Controls.Add(this.lblSectors);
            this.Controls.Add(this.numSectors);
            this.Controls.Add(this.lblStartSector);
            this.Controls.Add(this.numStartSector);
            this.Controls.Add(this.lblBlockSize);
            this.Controls.Add(this.numBlockSize);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAdvance";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Advanced Settings";
            this.Load += new System.EventHandler(this.FormAdvance_Load);
            this.pnlType.ResumeLayout(false);
            this.pnlType.PerformLayout();
            this.pnlDoc.ResumeLayout(false);
            this.pnlDoc.PerformLayout();
            this.pnlDir.ResumeLayout(false);
            this.pnlDir.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSectors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStartSector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBlockSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnlType;
        private System.Windows.Forms.RadioButton rdoAllType;
        private System.Windows.Forms.RadioButton rdoSelectType;
        private System.Windows.Forms.Panel pnlDoc;
        private System.Windows.Forms.CheckBox chkCustom;
        private System.Windows.Forms.TextBox txtCustom;
        private System.Windows.Forms.Panel pnlDir;
        private System.Windows.Forms.RadioButton rdoAllDir;
        private System.Windows.Forms.RadioButton rdoSelectDir;
        private AMStateTreeView tvDir;
        private System.Windows.Forms.Label lblSectors;
        private System.Windows.Forms.NumericUpDown numSectors;
        private System.Windows.Forms.Label lblStartSector;
        private System.Windows.Forms.NumericUpDown numStartSector;
        private System.Windows.Forms.Label lblBlockSize;
        private System.Windows.Forms.NumericUpDown numBlockSize;
        private AMPictureButton btnCancel;
        private AMPictureButton btnOK;
    }
}
