namespace RaldeRel.GUI
{
    partial class MainCtrl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainCtrl));
            this.pnlDisk = new System.Windows.Forms.Panel();
            this.diskPanel6 = new DiskPanel();
            this.diskPanel3 = new DiskPanel();
            this.diskPanel2 = new DiskPanel();
            this.diskPanel1 = new DiskPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblScanModeDesc = new System.Windows.Forms.Label();
            this.lblWarnning = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.folderDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblAdvanceWidth = new System.Windows.Forms.Label();
            this.lblScanMode = new System.Windows.Forms.Label();
            this.lblDirWarn = new System.Windows.Forms.Label();
            this.lblWarning = new System.Windows.Forms.Label();
            this.picRefresh = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.picAdvance = new AmPicture();
            this.btnBegin = new AMPictureButton();
            this.picTipLocation = new AmPicture();
            this.amPanel3 = new AMPanel();
            this.pnlDropdown = new System.Windows.Forms.Panel();
            this.picDropdown = new AmPicture();
            this.default_pleaseChoosePatition = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.amPanel2 = new AMPanel();
            this.default_pleaseChoose = new System.Windows.Forms.Label();
            this.btnSelectDir = new AmPicture();
            this.txtDirectory = new System.Windows.Forms.TextBox();
            this.btnAdvance = new AMPictureButton();
            this.pnlDisk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAdvance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTipLocation)).BeginInit();
            this.amPanel3.SuspendLayout();
            this.pnlDropdown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDropdown)).BeginInit();
            this.amPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectDir)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDisk
            // 
            this.pnlDisk.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDisk.AutoScroll = true;
            this.pnlDisk.Controls.Add(this.diskPanel6);
            this.pnlDisk.Controls.Add(this.diskPanel3);
            this.pnlDisk.Controls.Add(this.diskPanel2);
            this.pnlDisk.Controls.Add(this.diskPanel1);
            this.pnlDisk.Location = new System.Drawing.Point(31, 94);
            this.pnlDisk.Name = "pnlDisk";
            this.pnlDisk.Size = new System.Drawing.Size(859, 306);
            this.pnlDisk.TabIndex = 1;
            this.pnlDisk.TabStop = true;
            // 
            // diskPanel6
            // 
            this.diskPanel6.BackColor = System.Drawing.Color.White;
            this.diskPanel6.IsCurrent = false;
            this.diskPanel6.Location = new System.Drawing.Point(20, 139);
            this.diskPanel6.Name = "diskPanel6";
            this.diskPanel6.Size = new System.Drawing.Size(259, 107);
            this.diskPanel6.TabIndex = 9;
            // 
            // diskPanel3
            // 
            this.diskPanel3.BackColor = System.Drawing.Color.White;
            this.diskPanel3.IsCurrent = false;
            this.diskPanel3.Location = new System.Drawing.Point(573, 15);
            this.diskPanel3.Name = "diskPanel3";
            this.diskPanel3.Size = new System.Drawing.Size(261, 78);
            this.diskPanel3.TabIndex = 8;
            // 
            // diskPanel2
            // 
            this.diskPanel2.BackColor = System.Drawing.Color.White;
            this.diskPanel2.IsCurrent = false;
            this.diskPanel2.Location = new System.Drawing.Point(297, 15);
            this.diskPanel2.Name = "diskPanel2";
            this.diskPanel2.Size = new System.Drawing.Size(261, 78);
            this.diskPanel2.TabIndex = 7;
            // 
            // diskPanel1
            // 
            this.diskPanel1.BackColor = System.Drawing.Color.White;
            this.diskPanel1.IsCurrent = false;
            this.diskPanel1.Location = new System.Drawing.Point(20, 22);
            this.diskPanel1.Name = "diskPanel1";
            this.diskPanel1.Size = new System.Drawing.Size(259, 107);
            this.diskPanel1.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(31)))));
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(27, 432);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 17);
            this.label2.TabIndex = 36;
            this.label2.Text = "选择恢复文件保存位置";
            // 
            // lblScanModeDesc
            // 
            this.lblScanModeDesc.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScanModeDesc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(146)))), ((int)(((byte)(153)))));
            this.lblScanModeDesc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblScanModeDesc.Location = new System.Drawing.Point(470, 499);
            this.lblScanModeDesc.Name = "lblScanModeDesc";
            this.lblScanModeDesc.Size = new System.Drawing.Size(416, 47);
            this.lblScanModeDesc.TabIndex = 32;
            this.lblScanModeDesc.Text = "选择需要恢复的分区";
            this.lblScanModeDesc.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainCtrl_MouseMove);
            // 
            // lblWarnning
            // 
            this.lblWarnning.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarnning.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(76)))), ((int)(((byte)(82)))));
            this.lblWarnning.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWarnning.Location = new System.Drawing.Point(28, 502);
            this.lblWarnning.Name = "lblWarnning";
            this.lblWarnning.Size = new System.Drawing.Size(417, 38);
            this.lblWarnning.TabIndex = 33;
            this.lblWarnning.Text = "保存位置所在分区，不能与恢复分区相同，否则可能造成数据永久丢失。请更换保存位置。";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(31)))));
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(27, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 17);
            this.label1.TabIndex = 34;
            this.label1.Text = "选择需要扫描的分区";
            // 
            // lblAdvanceWidth
            // 
            this.lblAdvanceWidth.AutoSize = true;
            this.lblAdvanceWidth.Location = new System.Drawing.Point(49, 600);
            this.lblAdvanceWidth.Name = "lblAdvanceWidth";
            this.lblAdvanceWidth.Size = new System.Drawing.Size(0, 13);
            this.lblAdvanceWidth.TabIndex = 42;
            // 
            // lblScanMode
            // 
            this.lblScanMode.AutoSize = true;
            this.lblScanMode.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblScanMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(31)))));
            this.lblScanMode.Location = new System.Drawing.Point(470, 432);
            this.lblScanMode.Name = "lblScanMode";
            this.lblScanMode.Size = new System.Drawing.Size(56, 17);
            this.lblScanMode.TabIndex = 44;
            this.lblScanMode.Text = "扫描方式";
            // 
            // lblDirWarn
            // 
            this.lblDirWarn.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDirWarn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(76)))), ((int)(((byte)(82)))));
            this.lblDirWarn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDirWarn.Location = new System.Drawing.Point(28, 501);
            this.lblDirWarn.Name = "lblDirWarn";
            this.lblDirWarn.Size = new System.Drawing.Size(244, 24);
            this.lblDirWarn.TabIndex = 45;
            this.lblDirWarn.Text = "输入的目录不存在。";
            this.lblDirWarn.Visible = false;
            // 
            // lblWarning
            // 
            this.lblWarning.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(240)))), ((int)(((byte)(250)))));
            this.lblWarning.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarning.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(135)))), ((int)(((byte)(158)))));
            this.lblWarning.Location = new System.Drawing.Point(29, 11);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(863, 34);
            this.lblWarning.TabIndex = 47;
            this.lblWarning.Text = "WinfrGUI, fully invoking the function of Windows File Recovery (Microsoft official command-line utility), recovers deleted files with a graphical user interface.";
            this.lblWarning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picRefresh
            // 
            this.picRefresh.BackColor = System.Drawing.Color.Transparent;
            this.picRefresh.Image = global::RaldeRel.GUI.Properties.Resources.icon_refresh;
            this.picRefresh.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picRefresh.Location = new System.Drawing.Point(151, 62);
            this.picRefresh.Name = "picRefresh";
            this.picRefresh.Size = new System.Drawing.Size(16, 16);
            this.picRefresh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picRefresh.TabIndex = 30;
            this.picRefresh.TabStop = false;
            this.picRefresh.Click += new System.EventHandler(this.picRefresh_Click);
            this.picRefresh.MouseEnter += new System.EventHandler(this.picRefresh_MouseEnter);
            this.picRefresh.MouseLeave += new System.EventHandler(this.picRefresh_MouseLeave);
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label3.Location = new System.Drawing.Point(29, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(863, 313);
            this.label3.TabIndex = 48;
            this.label3.Paint += new System.Windows.Forms.PaintEventHandler(this.label3_Paint);
            // 
            // picAdvance
            // 
            this.picAdvance.DefaultBackgroudImage = global::RaldeRel.GUI.Properties.Resources.icon_tick_normal;
            this.picAdvance.DisableBackgroudImage = global::RaldeRel.GUI.Properties.Resources.icon_tick_disable;
            this.picAdvance.DisableMouseLeave = false;
            this.picAdvance.EnabledClicked = false;
            this.picAdvance.EnabledNotDisableStatus = false;
            this.picAdvance.EnableTwoStatus = false;
            this.picAdvance.Image = global::RaldeRel.GUI.Properties.Resources.icon_tick_disable;
            this.picAdvance.Location = new System.Drawing.Point(44, 557);
            this.picAdvance.MouseDownImage = global::RaldeRel.GUI.Properties.Resources.icon_bright_tick_normal;
            this.picAdvance.MouseDownImage1 = null;
            this.picAdvance.MouseEnterImage = global::RaldeRel.GUI.Properties.Resources.icon_tick_hover;
            this.picAdvance.MouseEnterImage1 = null;
            this.picAdvance.MouseUpImage = null;
            this.picAdvance.MouseUpImage1 = null;
            this.picAdvance.Name = "picAdvance";
            this.picAdvance.Size = new System.Drawing.Size(20, 20);
            this.picAdvance.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAdvance.TabIndex = 43;
            this.picAdvance.TabStop = false;
            this.picAdvance.MouseEnter += new System.EventHandler(this.btnAdvance_MouseEnter);
            // 
            // btnBegin
            // 
            this.btnBegin.BackColor = System.Drawing.Color.Transparent;
            this.btnBegin.DefaultBackgroudImage = global::RaldeRel.GUI.Properties.Resources.bt_blue_normal;
            this.btnBegin.DisableBackgroudImage = ((System.Drawing.Image)(resources.GetObject("btnBegin.DisableBackgroudImage")));
            this.btnBegin.DisableMouseLeave = false;
            this.btnBegin.DisplayOffset = 0;
            this.btnBegin.DisplayText = "开始扫描";
            this.btnBegin.EnabledClicked = false;
            this.btnBegin.EnabledNotDisableStatus = true;
            this.btnBegin.EnableTwoStatus = false;
            this.btnBegin.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBegin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBegin.Image = global::RaldeRel.GUI.Properties.Resources.bt_blue_normal;
            this.btnBegin.LinkageColorCtrls = null;
            this.btnBegin.Location = new System.Drawing.Point(716, 549);
            this.btnBegin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBegin.MouseDownImage = global::RaldeRel.GUI.Properties.Resources.bt_blue_click;
            this.btnBegin.MouseDownImage1 = null;
            this.btnBegin.MouseEnterImage = global::RaldeRel.GUI.Properties.Resources.bt_blue_hover;
            this.btnBegin.MouseEnterImage1 = null;
            this.btnBegin.MouseUpImage1 = null;
            this.btnBegin.Name = "btnBegin";
            this.btnBegin.PictureSizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnBegin.Size = new System.Drawing.Size(175, 37);
            this.btnBegin.TabIndex = 9;
            this.btnBegin.TextForeColor = System.Drawing.Color.White;
            this.btnBegin.TextForeColorDisable = System.Drawing.Color.White;
            this.btnBegin.TextForeColorEnabled = false;
            this.btnBegin.TextForeColorMouseDown = System.Drawing.Color.White;
            this.btnBegin.TextForeColorMouseEnter = System.Drawing.Color.White;
            this.btnBegin.TextForeColorMouseLeave = System.Drawing.Color.White;
            this.btnBegin.TextForeColorMouseLeaveEnabled = false;
            this.btnBegin.TextForeColorMouseUp = System.Drawing.Color.White;
            this.btnBegin.Click += new System.EventHandler(this.picBegin_Click);
            // 
            // picTipLocation
            // 
            this.picTipLocation.DefaultBackgroudImage = global::RaldeRel.GUI.Properties.Resources.icon_doubt_normal;
            this.picTipLocation.DisableBackgroudImage = global::RaldeRel.GUI.Properties.Resources.icon_doubt_normal;
            this.picTipLocation.DisableMouseLeave = false;
            this.picTipLocation.EnabledClicked = false;
            this.picTipLocation.EnabledNotDisableStatus = false;
            this.picTipLocation.EnableTwoStatus = false;
            this.picTipLocation.Image = global::RaldeRel.GUI.Properties.Resources.icon_doubt_normal;
            this.picTipLocation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picTipLocation.Location = new System.Drawing.Point(158, 436);
            this.picTipLocation.MouseDownImage = global::RaldeRel.GUI.Properties.Resources.icon_doubt_hover;
            this.picTipLocation.MouseDownImage1 = null;
            this.picTipLocation.MouseEnterImage = global::RaldeRel.GUI.Properties.Resources.icon_doubt_hover;
            this.picTipLocation.MouseEnterImage1 = null;
            this.picTipLocation.MouseUpImage = null;
            this.picTipLocation.MouseUpImage1 = null;
            this.picTipLocation.Name = "picTipLocation";
            this.picTipLocation.Size = new System.Drawing.Size(12, 12);
            this.picTipLocation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picTipLocation.TabIndex = 40;
            this.picTipLocation.TabStop = false;
            // 
            // amPanel3
            // 
            this.amPanel3.Controls.Add(this.pnlDropdown);
            this.amPanel3.Controls.Add(this.default_pleaseChoosePatition);
            this.amPanel3.Controls.Add(this.cmbType);
            this.amPanel3.DefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(173)))), ((int)(((byte)(187)))));
            this.amPanel3.DisableMouseLeave = false;
            this.amPanel3.EanbleMousemoveBorderColor = true;
            this.amPanel3.Location = new System.Drawing.Point(472, 462);
            this.amPanel3.MouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(126)))), ((int)(((byte)(230)))));
            this.amPanel3.Name = "amPanel3";
            this.amPanel3.Size = new System.Drawing.Size(420, 35);
            this.amPanel3.TabIndex = 37;
            // 
            // pnlDropdown
            // 
            this.pnlDropdown.Controls.Add(this.picDropdown);
            this.pnlDropdown.Location = new System.Drawing.Point(396, 3);
            this.pnlDropdown.Name = "pnlDropdown";
            this.pnlDropdown.Size = new System.Drawing.Size(20, 27);
            this.pnlDropdown.TabIndex = 50;
            this.pnlDropdown.Click += new System.EventHandler(this.pnlDropdown_Click);
            this.pnlDropdown.MouseEnter += new System.EventHandler(this.default_pleaseChoosePatition_MouseEnter);
            // 
            // picDropdown
            // 
            this.picDropdown.DefaultBackgroudImage = ((System.Drawing.Image)(resources.GetObject("picDropdown.DefaultBackgroudImage")));
            this.picDropdown.DisableBackgroudImage = ((System.Drawing.Image)(resources.GetObject("picDropdown.DisableBackgroudImage")));
            this.picDropdown.DisableMouseLeave = false;
            this.picDropdown.EnabledClicked = false;
            this.picDropdown.EnabledNotDisableStatus = false;
            this.picDropdown.EnableTwoStatus = false;
            this.picDropdown.Image = ((System.Drawing.Image)(resources.GetObject("picDropdown.Image")));
            this.picDropdown.Location = new System.Drawing.Point(4, 7);
            this.picDropdown.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("picDropdown.MouseDownImage")));
            this.picDropdown.MouseDownImage1 = null;
            this.picDropdown.MouseEnterImage = ((System.Drawing.Image)(resources.GetObject("picDropdown.MouseEnterImage")));
            this.picDropdown.MouseEnterImage1 = null;
            this.picDropdown.MouseUpImage = global::RaldeRel.GUI.Properties.Resources.icon_Dropdownbox_arrow_hover;
            this.picDropdown.MouseUpImage1 = null;
            this.picDropdown.Name = "picDropdown";
            this.picDropdown.Size = new System.Drawing.Size(12, 12);
            this.picDropdown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDropdown.TabIndex = 49;
            this.picDropdown.TabStop = false;
            this.picDropdown.Click += new System.EventHandler(this.pnlDropdown_Click);
            this.picDropdown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmbType_MouseDown);
            this.picDropdown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmbType_MouseUp);
            // 
            // default_pleaseChoosePatition
            // 
            this.default_pleaseChoosePatition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.default_pleaseChoosePatition.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.default_pleaseChoosePatition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(173)))), ((int)(((byte)(181)))));
            this.default_pleaseChoosePatition.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.default_pleaseChoosePatition.Location = new System.Drawing.Point(3, 5);
            this.default_pleaseChoosePatition.Name = "default_pleaseChoosePatition";
            this.default_pleaseChoosePatition.Size = new System.Drawing.Size(303, 23);
            this.default_pleaseChoosePatition.TabIndex = 19;
            this.default_pleaseChoosePatition.Text = "请选择分区";
            this.default_pleaseChoosePatition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.default_pleaseChoosePatition.MouseEnter += new System.EventHandler(this.default_pleaseChoosePatition_MouseEnter);
            // 
            // cmbType
            // 
            this.cmbType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbType.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.cmbType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(31)))));
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(4, 3);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(412, 25);
            this.cmbType.TabIndex = 5;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            this.cmbType.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cmbType_MouseClick);
            this.cmbType.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmbType_MouseDown);
            this.cmbType.MouseEnter += new System.EventHandler(this.default_pleaseChoosePatition_MouseEnter);
            this.cmbType.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmbType_MouseUp);
            // 
            // amPanel2
            // 
            this.amPanel2.Controls.Add(this.default_pleaseChoose);
            this.amPanel2.Controls.Add(this.btnSelectDir);
            this.amPanel2.Controls.Add(this.txtDirectory);
            this.amPanel2.DefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(173)))), ((int)(((byte)(187)))));
            this.amPanel2.DisableMouseLeave = false;
            this.amPanel2.EanbleMousemoveBorderColor = true;
            this.amPanel2.Location = new System.Drawing.Point(29, 462);
            this.amPanel2.MouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(126)))), ((int)(((byte)(230)))));
            this.amPanel2.Name = "amPanel2";
            this.amPanel2.Size = new System.Drawing.Size(420, 35);
            this.amPanel2.TabIndex = 35;
            // 
            // default_pleaseChoose
            // 
            this.default_pleaseChoose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.default_pleaseChoose.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.default_pleaseChoose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(173)))), ((int)(((byte)(181)))));
            this.default_pleaseChoose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.default_pleaseChoose.Location = new System.Drawing.Point(6, 7);
            this.default_pleaseChoose.Name = "default_pleaseChoose";
            this.default_pleaseChoose.Size = new System.Drawing.Size(150, 23);
            this.default_pleaseChoose.TabIndex = 18;
            this.default_pleaseChoose.Text = "请选择";
            this.default_pleaseChoose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.default_pleaseChoose.MouseEnter += new System.EventHandler(this.default_pleaseChoose_MouseEnter);
            // 
            // btnSelectDir
            // 
            this.btnSelectDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectDir.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectDir.DefaultBackgroudImage = global::RaldeRel.GUI.Properties.Resources.icon_inputbox_open_normal;
            this.btnSelectDir.DisableBackgroudImage = global::RaldeRel.GUI.Properties.Resources.icon_inputbox_open_normal;
            this.btnSelectDir.DisableMouseLeave = false;
            this.btnSelectDir.EnabledClicked = false;
            this.btnSelectDir.EnabledNotDisableStatus = false;
            this.btnSelectDir.EnableTwoStatus = false;
            this.btnSelectDir.Image = global::RaldeRel.GUI.Properties.Resources.icon_inputbox_open_normal;
            this.btnSelectDir.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSelectDir.Location = new System.Drawing.Point(393, 5);
            this.btnSelectDir.MouseDownImage = global::RaldeRel.GUI.Properties.Resources.icon_inputbox_open_click;
            this.btnSelectDir.MouseDownImage1 = null;
            this.btnSelectDir.MouseEnterImage = global::RaldeRel.GUI.Properties.Resources.icon_inputbox_open_hover;
            this.btnSelectDir.MouseEnterImage1 = null;
            this.btnSelectDir.MouseUpImage = null;
            this.btnSelectDir.MouseUpImage1 = null;
            this.btnSelectDir.Name = "btnSelectDir";
            this.btnSelectDir.Size = new System.Drawing.Size(20, 24);
            this.btnSelectDir.TabIndex = 18;
            this.btnSelectDir.TabStop = false;
            this.btnSelectDir.Click += new System.EventHandler(this.pinFolder_Click);
            this.btnSelectDir.MouseEnter += new System.EventHandler(this.default_pleaseChoose_MouseEnter);
            this.btnSelectDir.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnSelectDir_MouseUp);
            // 
            // txtDirectory
            // 
            this.txtDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDirectory.BackColor = System.Drawing.Color.White;
            this.txtDirectory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDirectory.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDirectory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(29)))), ((int)(((byte)(31)))));
            this.txtDirectory.Location = new System.Drawing.Point(8, 9);
            this.txtDirectory.Name = "txtDirectory";
            this.txtDirectory.Size = new System.Drawing.Size(378, 16);
            this.txtDirectory.TabIndex = 3;
            this.txtDirectory.TextChanged += new System.EventHandler(this.txtDirectory_TextChanged);
            this.txtDirectory.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDirectory_KeyPress);
            this.txtDirectory.MouseEnter += new System.EventHandler(this.default_pleaseChoose_MouseEnter);
            // 
            // btnAdvance
            // 
            this.btnAdvance.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnAdvance.BackColor = System.Drawing.Color.Transparent;
            this.btnAdvance.DefaultBackgroudImage = ((System.Drawing.Image)(resources.GetObject("btnAdvance.DefaultBackgroudImage")));
            this.btnAdvance.DisableBackgroudImage = global::RaldeRel.GUI.Properties.Resources.as_bt_line_disable;
            this.btnAdvance.DisableMouseLeave = false;
            this.btnAdvance.DisplayOffset = 12;
            this.btnAdvance.DisplayText = "高级设置";
            this.btnAdvance.Enabled = false;
            this.btnAdvance.EnabledClicked = false;
            this.btnAdvance.EnabledNotDisableStatus = false;
            this.btnAdvance.EnableTwoStatus = false;
            this.btnAdvance.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAdvance.Image = ((System.Drawing.Image)(resources.GetObject("btnAdvance.Image")));
            this.btnAdvance.LinkageColorCtrls = null;
            this.btnAdvance.Location = new System.Drawing.Point(30, 549);
            this.btnAdvance.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAdvance.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnAdvance.MouseDownImage")));
            this.btnAdvance.MouseDownImage1 = global::RaldeRel.GUI.Properties.Resources.as_bt_bright_line_click;
            this.btnAdvance.MouseEnterImage = ((System.Drawing.Image)(resources.GetObject("btnAdvance.MouseEnterImage")));
            this.btnAdvance.MouseEnterImage1 = global::RaldeRel.GUI.Properties.Resources.as_bt_bright_line_hover;
            this.btnAdvance.MouseUpImage1 = global::RaldeRel.GUI.Properties.Resources.as_bt_bright_line_normal;
            this.btnAdvance.Name = "btnAdvance";
            this.btnAdvance.PictureSizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnAdvance.Size = new System.Drawing.Size(169, 37);
            this.btnAdvance.TabIndex = 7;
            this.btnAdvance.TextForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnAdvance.TextForeColorDisable = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(173)))), ((int)(((byte)(181)))));
            this.btnAdvance.TextForeColorEnabled = true;
            this.btnAdvance.TextForeColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(126)))), ((int)(((byte)(230)))));
            this.btnAdvance.TextForeColorMouseEnter = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(126)))), ((int)(((byte)(230)))));
            this.btnAdvance.TextForeColorMouseLeave = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnAdvance.TextForeColorMouseLeaveEnabled = false;
            this.btnAdvance.TextForeColorMouseUp = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnAdvance.Click += new System.EventHandler(this.btnAdvance_Click);
            // 
            // MainCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblWarning);
            this.Controls.Add(this.lblDirWarn);
            this.Controls.Add(this.lblScanMode);
            this.Controls.Add(this.picAdvance);
            this.Controls.Add(this.lblAdvanceWidth);
            this.Controls.Add(this.btnBegin);
            this.Controls.Add(this.picTipLocation);
            this.Controls.Add(this.picRefresh);
            this.Controls.Add(this.pnlDisk);
            this.Controls.Add(this.amPanel3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblScanModeDesc);
            this.Controls.Add(this.lblWarnning);
            this.Controls.Add(this.amPanel2);
            this.Controls.Add(this.btnAdvance);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Name = "MainCtrl";
            this.Size = new System.Drawing.Size(916, 645);
            this.Load += new System.EventHandler(this.MainCtrl_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainCtrl_MouseMove);
            this.pnlDisk.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAdvance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTipLocation)).EndInit();
            this.amPanel3.ResumeLayout(false);
            this.pnlDropdown.ResumeLayout(false);
            this.pnlDropdown.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDropdown)).EndInit();
            this.amPanel2.ResumeLayout(false);
            this.amPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectDir)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AMPictureButton btnBegin;
        private AmPicture picTipLocation;
        private AMPictureButton btnAdvance;
        private System.Windows.Forms.Panel pnlDisk;
        private DiskPanel diskPanel6;
        private DiskPanel diskPanel3;
        private DiskPanel diskPanel2;
        private DiskPanel diskPanel1;
        private AMPanel amPanel3;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblScanModeDesc;
        private System.Windows.Forms.Label lblWarnning;
        private System.Windows.Forms.Label label1;
        private AMPanel amPanel2;
        private System.Windows.Forms.Label default_pleaseChoose;
        private AmPicture btnSelectDir;
        private System.Windows.Forms.TextBox txtDirectory;
        private System.Windows.Forms.FolderBrowserDialog folderDialog;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label default_pleaseChoosePatition;
        private System.Windows.Forms.PictureBox picRefresh;
        private System.Windows.Forms.Label lblAdvanceWidth;
        private AmPicture picAdvance;
        private System.Windows.Forms.Label lblScanMode;
        private System.Windows.Forms.Label lblDirWarn;
        private System.Windows.Forms.Label lblWarning;
        private AmPicture picDropdown;
        private System.Windows.Forms.Panel pnlDropdown;
        private System.Windows.Forms.Label label3;
    }
}
