namespace Start_Shell_2011
{
    partial class gadgetsettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(gadgetsettings));
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.btnHelp2 = new DevComponents.DotNetBar.ButtonX();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.Label1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.lvwList1 = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.lblInfo = new System.Windows.Forms.Label();
            this.picA1 = new System.Windows.Forms.PictureBox();
            this.picA2 = new System.Windows.Forms.PictureBox();
            this.picA3 = new System.Windows.Forms.PictureBox();
            this.picA4 = new System.Windows.Forms.PictureBox();
            this.btnR = new DevComponents.DotNetBar.ButtonX();
            this.picDel1 = new DevComponents.DotNetBar.ButtonX();
            this.picDel2 = new DevComponents.DotNetBar.ButtonX();
            this.picDel3 = new DevComponents.DotNetBar.ButtonX();
            this.picDel4 = new DevComponents.DotNetBar.ButtonX();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picA2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picA3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picA4)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlHeader.BackgroundImage")));
            this.pnlHeader.Controls.Add(this.btnHelp2);
            this.pnlHeader.Controls.Add(this.picIcon);
            this.pnlHeader.Controls.Add(this.btnSave);
            this.pnlHeader.Controls.Add(this.btnClose);
            this.pnlHeader.Controls.Add(this.Label1);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(374, 72);
            this.pnlHeader.TabIndex = 6;
            // 
            // btnHelp2
            // 
            this.btnHelp2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHelp2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp2.BackColor = System.Drawing.Color.Transparent;
            this.btnHelp2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnHelp2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline);
            this.btnHelp2.ForeColor = System.Drawing.Color.White;
            this.btnHelp2.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp2.Image")));
            this.btnHelp2.Location = new System.Drawing.Point(84, 42);
            this.btnHelp2.Name = "btnHelp2";
            this.btnHelp2.Size = new System.Drawing.Size(91, 26);
            this.superTooltip1.SetSuperTooltip(this.btnHelp2, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Справка", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, false, true, new System.Drawing.Size(0, 0)));
            this.btnHelp2.TabIndex = 2;
            this.btnHelp2.Text = "Справка";
            this.btnHelp2.Click += new System.EventHandler(this.btnHelp2_Click);
            // 
            // picIcon
            // 
            this.picIcon.BackColor = System.Drawing.Color.Transparent;
            this.picIcon.Image = ((System.Drawing.Image)(resources.GetObject("picIcon.Image")));
            this.picIcon.Location = new System.Drawing.Point(8, 4);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(64, 64);
            this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picIcon.TabIndex = 0;
            this.picIcon.TabStop = false;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline);
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(180, 42);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(77, 26);
            this.superTooltip1.SetSuperTooltip(this.btnSave, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Сохранить все изменения", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, false, true, new System.Drawing.Size(0, 0)));
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "OK";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(276, 42);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 26);
            this.superTooltip1.SetSuperTooltip(this.btnClose, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Закрыть окно без сохранения изменений", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, false, true, new System.Drawing.Size(0, 0)));
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Отмена";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.Color.Transparent;
            this.Label1.Font = new System.Drawing.Font("Segoe UI", 20.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.Label1.ForeColor = System.Drawing.Color.White;
            this.Label1.Location = new System.Drawing.Point(80, 4);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(304, 40);
            this.Label1.TabIndex = 51;
            this.Label1.Text = "Настройки GSPL";
            // 
            // lvwList1
            // 
            this.lvwList1.Border.Class = "ListViewBorder";
            this.lvwList1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lvwList1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lvwList1.FullRowSelect = true;
            this.lvwList1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwList1.Location = new System.Drawing.Point(8, 96);
            this.lvwList1.MultiSelect = false;
            this.lvwList1.Name = "lvwList1";
            this.lvwList1.Size = new System.Drawing.Size(176, 256);
            this.lvwList1.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvwList1.TabIndex = 0;
            this.lvwList1.UseCompatibleStateImageBehavior = false;
            this.lvwList1.View = System.Windows.Forms.View.Details;
            this.lvwList1.ItemActivate += new System.EventHandler(this.btnR_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 130;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lblInfo.Location = new System.Drawing.Point(8, 80);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(119, 13);
            this.lblInfo.TabIndex = 69;
            this.lblInfo.Text = "Список приложений";
            // 
            // picA1
            // 
            this.picA1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.picA1.ErrorImage = ((System.Drawing.Image)(resources.GetObject("picA1.ErrorImage")));
            this.picA1.Image = ((System.Drawing.Image)(resources.GetObject("picA1.Image")));
            this.picA1.Location = new System.Drawing.Point(272, 96);
            this.picA1.Name = "picA1";
            this.picA1.Size = new System.Drawing.Size(64, 64);
            this.picA1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picA1.TabIndex = 70;
            this.picA1.TabStop = false;
            // 
            // picA2
            // 
            this.picA2.ErrorImage = ((System.Drawing.Image)(resources.GetObject("picA2.ErrorImage")));
            this.picA2.Image = ((System.Drawing.Image)(resources.GetObject("picA2.Image")));
            this.picA2.Location = new System.Drawing.Point(272, 160);
            this.picA2.Name = "picA2";
            this.picA2.Size = new System.Drawing.Size(64, 64);
            this.picA2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picA2.TabIndex = 71;
            this.picA2.TabStop = false;
            // 
            // picA3
            // 
            this.picA3.ErrorImage = ((System.Drawing.Image)(resources.GetObject("picA3.ErrorImage")));
            this.picA3.Image = ((System.Drawing.Image)(resources.GetObject("picA3.Image")));
            this.picA3.Location = new System.Drawing.Point(272, 224);
            this.picA3.Name = "picA3";
            this.picA3.Size = new System.Drawing.Size(64, 64);
            this.picA3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picA3.TabIndex = 72;
            this.picA3.TabStop = false;
            // 
            // picA4
            // 
            this.picA4.ErrorImage = ((System.Drawing.Image)(resources.GetObject("picA4.ErrorImage")));
            this.picA4.Image = ((System.Drawing.Image)(resources.GetObject("picA4.Image")));
            this.picA4.Location = new System.Drawing.Point(272, 288);
            this.picA4.Name = "picA4";
            this.picA4.Size = new System.Drawing.Size(64, 64);
            this.picA4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picA4.TabIndex = 73;
            this.picA4.TabStop = false;
            // 
            // btnR
            // 
            this.btnR.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnR.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnR.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnR.Image = ((System.Drawing.Image)(resources.GetObject("btnR.Image")));
            this.btnR.Location = new System.Drawing.Point(200, 208);
            this.btnR.Name = "btnR";
            this.btnR.Size = new System.Drawing.Size(56, 31);
            this.superTooltip1.SetSuperTooltip(this.btnR, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Добавить выбранное приложение в гаджет на свободную позицию", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, false, true, new System.Drawing.Size(0, 0)));
            this.btnR.TabIndex = 1;
            this.btnR.Click += new System.EventHandler(this.btnR_Click);
            // 
            // picDel1
            // 
            this.picDel1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.picDel1.BackColor = System.Drawing.Color.Transparent;
            this.picDel1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.picDel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline);
            this.picDel1.ForeColor = System.Drawing.Color.White;
            this.picDel1.Image = ((System.Drawing.Image)(resources.GetObject("picDel1.Image")));
            this.picDel1.Location = new System.Drawing.Point(344, 112);
            this.picDel1.Name = "picDel1";
            this.picDel1.Size = new System.Drawing.Size(24, 32);
            this.superTooltip1.SetSuperTooltip(this.picDel1, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Очистить первую позицию на гаджете", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, false, true, new System.Drawing.Size(0, 0)));
            this.picDel1.TabIndex = 2;
            this.picDel1.Click += new System.EventHandler(this.picDel1_Click);
            // 
            // picDel2
            // 
            this.picDel2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.picDel2.BackColor = System.Drawing.Color.Transparent;
            this.picDel2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.picDel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline);
            this.picDel2.ForeColor = System.Drawing.Color.White;
            this.picDel2.Image = ((System.Drawing.Image)(resources.GetObject("picDel2.Image")));
            this.picDel2.Location = new System.Drawing.Point(344, 176);
            this.picDel2.Name = "picDel2";
            this.picDel2.Size = new System.Drawing.Size(24, 32);
            this.superTooltip1.SetSuperTooltip(this.picDel2, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Очистить вторую позицию на гаджете", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, false, true, new System.Drawing.Size(0, 0)));
            this.picDel2.TabIndex = 3;
            this.picDel2.Click += new System.EventHandler(this.picDel2_Click);
            // 
            // picDel3
            // 
            this.picDel3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.picDel3.BackColor = System.Drawing.Color.Transparent;
            this.picDel3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.picDel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline);
            this.picDel3.ForeColor = System.Drawing.Color.White;
            this.picDel3.Image = ((System.Drawing.Image)(resources.GetObject("picDel3.Image")));
            this.picDel3.Location = new System.Drawing.Point(344, 240);
            this.picDel3.Name = "picDel3";
            this.picDel3.Size = new System.Drawing.Size(24, 32);
            this.superTooltip1.SetSuperTooltip(this.picDel3, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Очистить третью позицию на гаджете", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, false, true, new System.Drawing.Size(0, 0)));
            this.picDel3.TabIndex = 4;
            this.picDel3.Click += new System.EventHandler(this.picDel3_Click);
            // 
            // picDel4
            // 
            this.picDel4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.picDel4.BackColor = System.Drawing.Color.Transparent;
            this.picDel4.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.picDel4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline);
            this.picDel4.ForeColor = System.Drawing.Color.White;
            this.picDel4.Image = ((System.Drawing.Image)(resources.GetObject("picDel4.Image")));
            this.picDel4.Location = new System.Drawing.Point(344, 304);
            this.picDel4.Name = "picDel4";
            this.picDel4.Size = new System.Drawing.Size(24, 32);
            this.superTooltip1.SetSuperTooltip(this.picDel4, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Очистить четвертую позицию на гаджете", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, false, true, new System.Drawing.Size(0, 0)));
            this.picDel4.TabIndex = 5;
            this.picDel4.Click += new System.EventHandler(this.picDel4_Click);
            // 
            // gadgetsettings
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(374, 360);
            this.Controls.Add(this.picDel4);
            this.Controls.Add(this.picDel3);
            this.Controls.Add(this.picDel2);
            this.Controls.Add(this.picDel1);
            this.Controls.Add(this.btnR);
            this.Controls.Add(this.picA4);
            this.Controls.Add(this.picA3);
            this.Controls.Add(this.picA2);
            this.Controls.Add(this.picA1);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lvwList1);
            this.Controls.Add(this.pnlHeader);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "gadgetsettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Настройки гаджета";
            this.Load += new System.EventHandler(this.gadgetsettings_Load);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picA2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picA3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picA4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnlHeader;
        private DevComponents.DotNetBar.ButtonX btnHelp2;
        private System.Windows.Forms.PictureBox picIcon;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.Controls.ReflectionLabel Label1;
        private DevComponents.DotNetBar.Controls.ListViewEx lvwList1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.PictureBox picA1;
        private System.Windows.Forms.PictureBox picA2;
        private System.Windows.Forms.PictureBox picA3;
        private System.Windows.Forms.PictureBox picA4;
        private DevComponents.DotNetBar.ButtonX btnR;
        private DevComponents.DotNetBar.ButtonX picDel1;
        private DevComponents.DotNetBar.ButtonX picDel2;
        private DevComponents.DotNetBar.ButtonX picDel3;
        private DevComponents.DotNetBar.ButtonX picDel4;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
    }
}
