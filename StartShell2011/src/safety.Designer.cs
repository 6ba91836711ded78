namespace Start_Shell_2011
{
    partial class safety
    {
        /// <summary>
        /// Контейнер компонентов
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освобождение ресурсов
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(safety));
            this.grpRun = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chkAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkShowHidden = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnChange = new DevComponents.DotNetBar.ButtonX();
            this.btnSet = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnHelp = new DevComponents.DotNetBar.ButtonX();
            this.grpAdmin = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblInfo2 = new System.Windows.Forms.Label();
            this.btnCancel2 = new DevComponents.DotNetBar.ButtonX();
            this.btnChange2 = new DevComponents.DotNetBar.ButtonX();
            this.btnSet2 = new DevComponents.DotNetBar.ButtonX();
            this.grpSTS = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCancel3 = new DevComponents.DotNetBar.ButtonX();
            this.btnChange3 = new DevComponents.DotNetBar.ButtonX();
            this.btnSet3 = new DevComponents.DotNetBar.ButtonX();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.Label1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.grpRun.SuspendLayout();
            this.grpAdmin.SuspendLayout();
            this.grpSTS.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // grpRun
            // 
            this.grpRun.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpRun.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpRun.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpRun.Controls.Add(this.chkAll);
            this.grpRun.Controls.Add(this.chkShowHidden);
            this.grpRun.Controls.Add(this.lblInfo);
            this.grpRun.Controls.Add(this.btnCancel);
            this.grpRun.Controls.Add(this.btnChange);
            this.grpRun.Controls.Add(this.btnSet);
            this.grpRun.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.grpRun.IsShadowEnabled = true;
            this.grpRun.Location = new System.Drawing.Point(8, 80);
            this.grpRun.Name = "grpRun";
            this.grpRun.Size = new System.Drawing.Size(446, 128);
            this.grpRun.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpRun.Style.BackColorGradientAngle = 90;
            this.grpRun.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpRun.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpRun.Style.BorderBottomWidth = 1;
            this.grpRun.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpRun.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpRun.Style.BorderLeftWidth = 1;
            this.grpRun.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpRun.Style.BorderRightWidth = 1;
            this.grpRun.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpRun.Style.BorderTopWidth = 1;
            this.grpRun.Style.CornerDiameter = 4;
            this.grpRun.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpRun.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpRun.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpRun.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpRun.TabIndex = 0;
            this.grpRun.Text = "Пароль на запуск приложений (Выкл)";
            // 
            // chkAll
            // 
            this.chkAll.BackColor = System.Drawing.Color.Transparent;
            this.chkAll.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.chkAll.Location = new System.Drawing.Point(5, 64);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(171, 20);
            this.superTooltip1.SetSuperTooltip(this.chkAll, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Ставит пароль сразу на все ярлыки в базе данных", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.chkAll.TabIndex = 3;
            this.chkAll.Text = "Применять для всех ярлыков";
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // chkShowHidden
            // 
            this.chkShowHidden.BackColor = System.Drawing.Color.Transparent;
            this.chkShowHidden.Checked = true;
            this.chkShowHidden.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowHidden.CheckValue = "Y";
            this.chkShowHidden.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.chkShowHidden.Location = new System.Drawing.Point(5, 84);
            this.chkShowHidden.Name = "chkShowHidden";
            this.chkShowHidden.Size = new System.Drawing.Size(200, 20);
            this.superTooltip1.SetSuperTooltip(this.chkShowHidden, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Вкл/выкл вывод на экран скрытых ярлыков", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.chkShowHidden.TabIndex = 4;
            this.chkShowHidden.Text = "Показывать скрытые приложения";
            this.chkShowHidden.CheckedChanged += new System.EventHandler(this.chkShowHidden_CheckedChanged);
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.lblInfo.Location = new System.Drawing.Point(8, 8);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(272, 56);
            this.lblInfo.TabIndex = 58;
            this.lblInfo.Text = "С помощью \"Пароля на запуск приложений\" вы можете ограничить доступ к отмеченным приложениям. Для того чтобы запустить эти приложения, необходимо будет ввести пароль.";
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Enabled = false;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(288, 72);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(144, 23);
            this.superTooltip1.SetSuperTooltip(this.btnCancel, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Удалить текущий пароль", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Отменить пароль";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnChange
            // 
            this.btnChange.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChange.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChange.Enabled = false;
            this.btnChange.Image = ((System.Drawing.Image)(resources.GetObject("btnChange.Image")));
            this.btnChange.Location = new System.Drawing.Point(288, 40);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(144, 23);
            this.superTooltip1.SetSuperTooltip(this.btnChange, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Изменить существующий пароль", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.btnChange.TabIndex = 1;
            this.btnChange.Text = "Изменить пароль";
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // btnSet
            // 
            this.btnSet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSet.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSet.Image = ((System.Drawing.Image)(resources.GetObject("btnSet.Image")));
            this.btnSet.Location = new System.Drawing.Point(288, 8);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(144, 23);
            this.superTooltip1.SetSuperTooltip(this.btnSet, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Установить пароль на запуск приложений", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.btnSet.TabIndex = 0;
            this.btnSet.Text = "Установить пароль";
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(361, 42);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(99, 26);
            this.superTooltip1.SetSuperTooltip(this.btnClose, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Закрыть окно", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Закрыть";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnHelp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline);
            this.btnHelp.ForeColor = System.Drawing.Color.White;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.Location = new System.Drawing.Point(257, 42);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(99, 26);
            this.superTooltip1.SetSuperTooltip(this.btnHelp, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Справка", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.btnHelp.TabIndex = 1;
            this.btnHelp.Text = "Справка";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // grpAdmin
            // 
            this.grpAdmin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAdmin.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpAdmin.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpAdmin.Controls.Add(this.lblInfo2);
            this.grpAdmin.Controls.Add(this.btnCancel2);
            this.grpAdmin.Controls.Add(this.btnChange2);
            this.grpAdmin.Controls.Add(this.btnSet2);
            this.grpAdmin.IsShadowEnabled = true;
            this.grpAdmin.Location = new System.Drawing.Point(8, 216);
            this.grpAdmin.Name = "grpAdmin";
            this.grpAdmin.Size = new System.Drawing.Size(446, 128);
            this.grpAdmin.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpAdmin.Style.BackColorGradientAngle = 90;
            this.grpAdmin.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpAdmin.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpAdmin.Style.BorderBottomWidth = 1;
            this.grpAdmin.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpAdmin.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpAdmin.Style.BorderLeftWidth = 1;
            this.grpAdmin.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpAdmin.Style.BorderRightWidth = 1;
            this.grpAdmin.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpAdmin.Style.BorderTopWidth = 1;
            this.grpAdmin.Style.CornerDiameter = 4;
            this.grpAdmin.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpAdmin.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpAdmin.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpAdmin.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpAdmin.TabIndex = 1;
            this.grpAdmin.Text = "Пароль на администрирование (Выкл)";
            // 
            // lblInfo2
            // 
            this.lblInfo2.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblInfo2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.lblInfo2.Location = new System.Drawing.Point(8, 8);
            this.lblInfo2.Name = "lblInfo2";
            this.lblInfo2.Size = new System.Drawing.Size(272, 96);
            this.lblInfo2.TabIndex = 58;
            this.lblInfo2.Text = resources.GetString("lblInfo2.Text");
            // 
            // btnCancel2
            // 
            this.btnCancel2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel2.Enabled = false;
            this.btnCancel2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnCancel2.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel2.Image")));
            this.btnCancel2.Location = new System.Drawing.Point(288, 72);
            this.btnCancel2.Name = "btnCancel2";
            this.btnCancel2.Size = new System.Drawing.Size(144, 23);
            this.superTooltip1.SetSuperTooltip(this.btnCancel2, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Удалить текущий пароль", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.btnCancel2.TabIndex = 2;
            this.btnCancel2.Text = "Отменить пароль";
            this.btnCancel2.Click += new System.EventHandler(this.btnCancel2_Click);
            // 
            // btnChange2
            // 
            this.btnChange2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChange2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChange2.Enabled = false;
            this.btnChange2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnChange2.Image = ((System.Drawing.Image)(resources.GetObject("btnChange2.Image")));
            this.btnChange2.Location = new System.Drawing.Point(288, 40);
            this.btnChange2.Name = "btnChange2";
            this.btnChange2.Size = new System.Drawing.Size(144, 23);
            this.superTooltip1.SetSuperTooltip(this.btnChange2, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Изменить существующий пароль", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.btnChange2.TabIndex = 1;
            this.btnChange2.Text = "Изменить пароль";
            this.btnChange2.Click += new System.EventHandler(this.btnChange2_Click);
            // 
            // btnSet2
            // 
            this.btnSet2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSet2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSet2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnSet2.Image = ((System.Drawing.Image)(resources.GetObject("btnSet2.Image")));
            this.btnSet2.Location = new System.Drawing.Point(288, 8);
            this.btnSet2.Name = "btnSet2";
            this.btnSet2.Size = new System.Drawing.Size(144, 23);
            this.superTooltip1.SetSuperTooltip(this.btnSet2, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Установить пароль на администрирование", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.btnSet2.TabIndex = 0;
            this.btnSet2.Text = "Установить пароль";
            this.btnSet2.Click += new System.EventHandler(this.btnSet2_Click);
            // 
            // grpSTS
            // 
            this.grpSTS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSTS.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpSTS.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpSTS.Controls.Add(this.label3);
            this.grpSTS.Controls.Add(this.btnCancel3);
            this.grpSTS.Controls.Add(this.btnChange3);
            this.grpSTS.Controls.Add(this.btnSet3);
            this.grpSTS.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.grpSTS.IsShadowEnabled = true;
            this.grpSTS.Location = new System.Drawing.Point(8, 352);
            this.grpSTS.Name = "grpSTS";
            this.grpSTS.Size = new System.Drawing.Size(446, 120);
            this.grpSTS.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpSTS.Style.BackColorGradientAngle = 90;
            this.grpSTS.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpSTS.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSTS.Style.BorderBottomWidth = 1;
            this.grpSTS.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpSTS.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSTS.Style.BorderLeftWidth = 1;
            this.grpSTS.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSTS.Style.BorderRightWidth = 1;
            this.grpSTS.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpSTS.Style.BorderTopWidth = 1;
            this.grpSTS.Style.CornerDiameter = 4;
            this.grpSTS.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpSTS.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpSTS.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpSTS.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpSTS.TabIndex = 2;
            this.grpSTS.Text = "Пароль на запуск Start Shell (Выкл)";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.label3.Location = new System.Drawing.Point(8, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(270, 64);
            this.label3.TabIndex = 58;
            this.label3.Text = "С помощью \"Пароля на запуск Start Shell\" вы можете ограничить запуск самого приложения Start Shell, т.е. Start Shell запуститься только после ввода пароля.";
            // 
            // btnCancel3
            // 
            this.btnCancel3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel3.Enabled = false;
            this.btnCancel3.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel3.Image")));
            this.btnCancel3.Location = new System.Drawing.Point(288, 72);
            this.btnCancel3.Name = "btnCancel3";
            this.btnCancel3.Size = new System.Drawing.Size(144, 23);
            this.superTooltip1.SetSuperTooltip(this.btnCancel3, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Удалить текущий пароль", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.btnCancel3.TabIndex = 2;
            this.btnCancel3.Text = "Отменить пароль";
            this.btnCancel3.Click += new System.EventHandler(this.btnCancel3_Click);
            // 
            // btnChange3
            // 
            this.btnChange3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChange3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChange3.Enabled = false;
            this.btnChange3.Image = ((System.Drawing.Image)(resources.GetObject("btnChange3.Image")));
            this.btnChange3.Location = new System.Drawing.Point(288, 40);
            this.btnChange3.Name = "btnChange3";
            this.btnChange3.Size = new System.Drawing.Size(144, 23);
            this.superTooltip1.SetSuperTooltip(this.btnChange3, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Изменить существующий пароль", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.btnChange3.TabIndex = 1;
            this.btnChange3.Text = "Изменить пароль";
            this.btnChange3.Click += new System.EventHandler(this.btnChange3_Click);
            // 
            // btnSet3
            // 
            this.btnSet3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSet3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSet3.Image = ((System.Drawing.Image)(resources.GetObject("btnSet3.Image")));
            this.btnSet3.Location = new System.Drawing.Point(288, 8);
            this.btnSet3.Name = "btnSet3";
            this.btnSet3.Size = new System.Drawing.Size(144, 23);
            this.superTooltip1.SetSuperTooltip(this.btnSet3, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Установить пароль на запуск Start Shell", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.btnSet3.TabIndex = 0;
            this.btnSet3.Text = "Установить пароль";
            this.btnSet3.Click += new System.EventHandler(this.btnSet3_Click);
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlHeader.BackgroundImage")));
            this.pnlHeader.Controls.Add(this.Label1);
            this.pnlHeader.Controls.Add(this.picIcon);
            this.pnlHeader.Controls.Add(this.btnClose);
            this.pnlHeader.Controls.Add(this.btnHelp);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(464, 72);
            this.pnlHeader.TabIndex = 3;
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.Color.Transparent;
            this.Label1.Font = new System.Drawing.Font("Segoe UI", 20.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.Label1.ForeColor = System.Drawing.Color.White;
            this.Label1.Location = new System.Drawing.Point(80, 4);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(344, 40);
            this.Label1.TabIndex = 51;
            this.Label1.Text = "Безопасность и пароли";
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
            // safety
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(464, 482);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.grpSTS);
            this.Controls.Add(this.grpAdmin);
            this.Controls.Add(this.grpRun);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "safety";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Настройки безопасности";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.safety_FormClosed);
            this.Load += new System.EventHandler(this.safety_Load);
            this.grpRun.ResumeLayout(false);
            this.grpAdmin.ResumeLayout(false);
            this.grpSTS.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel grpRun;
        private DevComponents.DotNetBar.ButtonX btnChange;
        private DevComponents.DotNetBar.ButtonX btnSet;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.ButtonX btnHelp;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private System.Windows.Forms.Label lblInfo;
        private DevComponents.DotNetBar.Controls.GroupPanel grpAdmin;
        private System.Windows.Forms.Label lblInfo2;
        private DevComponents.DotNetBar.ButtonX btnCancel2;
        private DevComponents.DotNetBar.ButtonX btnChange2;
        private DevComponents.DotNetBar.ButtonX btnSet2;
        private DevComponents.DotNetBar.Controls.GroupPanel grpSTS;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonX btnCancel3;
        private DevComponents.DotNetBar.ButtonX btnChange3;
        private DevComponents.DotNetBar.ButtonX btnSet3;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkShowHidden;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAll;
        private System.Windows.Forms.Panel pnlHeader;
        private DevComponents.DotNetBar.Controls.ReflectionLabel Label1;
        private System.Windows.Forms.PictureBox picIcon;
    }
}
