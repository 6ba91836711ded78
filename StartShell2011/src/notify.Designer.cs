using System;
using DevComponents.DotNetBar;

namespace Start_Shell_2011
{
    partial class notify : Office2007Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(notify));
            this.label1 = new System.Windows.Forms.Label();
            this.pbxRuns = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblRuns = new System.Windows.Forms.Label();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnActivate = new DevComponents.DotNetBar.ButtonX();
            this.btnPayWM = new DevComponents.DotNetBar.ButtonX();
            this.txtsn = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.btnCont = new DevComponents.DotNetBar.ButtonX();
            this.tmr = new System.Windows.Forms.Timer(this.components);
            this.chkNoRemind = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(304, 80);
            this.label1.TabIndex = 0;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // pbxRuns
            // 
            this.pbxRuns.Location = new System.Drawing.Point(8, 96);
            this.pbxRuns.Maximum = 50;
            this.pbxRuns.Name = "pbxRuns";
            this.pbxRuns.Size = new System.Drawing.Size(304, 23);
            this.pbxRuns.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 128);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(296, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "50";
            // 
            // lblRuns
            // 
            this.lblRuns.AutoSize = true;
            this.lblRuns.Location = new System.Drawing.Point(128, 128);
            this.lblRuns.Name = "lblRuns";
            this.lblRuns.Size = new System.Drawing.Size(63, 13);
            this.lblRuns.TabIndex = 4;
            this.lblRuns.Text = "0 запусков";
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.btnActivate);
            this.groupPanel1.Controls.Add(this.btnPayWM);
            this.groupPanel1.Controls.Add(this.txtsn);
            this.groupPanel1.Controls.Add(this.label4);
            this.groupPanel1.Location = new System.Drawing.Point(8, 166);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(304, 154);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.TabIndex = 5;
            this.groupPanel1.Text = "Активация продукта";
            // 
            // btnActivate
            // 
            this.btnActivate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnActivate.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnActivate.Location = new System.Drawing.Point(8, 72);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(280, 23);
            this.btnActivate.TabIndex = 1;
            this.btnActivate.Text = "Активация";
            this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
            // 
            // btnPayWM
            // 
            this.btnPayWM.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPayWM.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPayWM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnPayWM.Location = new System.Drawing.Point(8, 104);
            this.btnPayWM.Name = "btnPayWM";
            this.btnPayWM.Size = new System.Drawing.Size(280, 23);
            this.btnPayWM.TabIndex = 2;
            this.btnPayWM.Text = "Купить Start Shell 2011";
            this.btnPayWM.Click += new System.EventHandler(this.btnPayWM_Click);
            // 
            // txtsn
            // 
            this.txtsn.Location = new System.Drawing.Point(8, 48);
            this.txtsn.Mask = "0000-0000-0000-0000-0000";
            this.txtsn.Name = "txtsn";
            this.txtsn.Size = new System.Drawing.Size(280, 20);
            this.txtsn.TabIndex = 0;
            this.txtsn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(296, 40);
            this.label4.TabIndex = 1;
            this.label4.Text = "Введите сюда свой активационный код. Если кода активации у Вас нет, то его нео" +
                "бходимо купить для продолжения работы с программой.";
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(11, 328);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(149, 23);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "Выход";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnCont
            // 
            this.btnCont.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCont.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCont.Enabled = false;
            this.btnCont.Location = new System.Drawing.Point(168, 328);
            this.btnCont.Name = "btnCont";
            this.btnCont.Size = new System.Drawing.Size(144, 23);
            this.btnCont.TabIndex = 4;
            this.btnCont.Text = "Продолжить (2 сек.)";
            this.btnCont.Click += new System.EventHandler(this.btnCont_Click);
            // 
            // tmr
            // 
            this.tmr.Interval = 1000;
            this.tmr.Tick += new System.EventHandler(this.tmr_Tick);
            // 
            // chkNoRemind
            // 
            this.chkNoRemind.Location = new System.Drawing.Point(8, 144);
            this.chkNoRemind.Name = "chkNoRemind";
            this.chkNoRemind.Size = new System.Drawing.Size(208, 16);
            this.chkNoRemind.TabIndex = 6;
            this.chkNoRemind.Text = "Пока не напоминать об активации";
            this.chkNoRemind.Visible = false;
            // 
            // notify
            // 
            this.AcceptButton = this.btnActivate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(321, 357);
            this.Controls.Add(this.chkNoRemind);
            this.Controls.Add(this.btnCont);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.lblRuns);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pbxRuns);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "notify";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Пробная версия";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.notify_FormClosing);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.ProgressBarX pbxRuns;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblRuns;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox txtsn;
        private ButtonX btnPayWM;
        private ButtonX btnActivate;
        private ButtonX btnExit;
        private ButtonX btnCont;
        private System.Windows.Forms.Timer tmr;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNoRemind;
    }
}
