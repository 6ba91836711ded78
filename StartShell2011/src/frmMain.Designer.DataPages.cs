/*
 * Lays out the main window's link labels, tab pages, file dialog, timers and ribbon file menu,
 * then sets the form's size and events and resumes layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using System.Xml.XPath;

using Microsoft.Win32;

using DevComponents.DotNetBar;

namespace Start_Shell_2011
{
    public partial class frmMain : DevComponents.DotNetBar.Office2007Form
    {
        #region Methods

        #region Handled Methods

        /// <summary>
        /// Loads images and icons through a ComponentResourceManager keyed by control name, and
        /// ends with the EndInit and ResumeLayout calls, so any settings added after them apply
        /// once layout has resumed.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            llbInfoPath.TabStop = true;
            llbInfoPath.Text = "Microsoft Office InfoPath";
            llbInfoPath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            llbInfoPath.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbInfoPath_LinkClicked);
            //
            //llbPublisher
            //
            this.llbPublisher.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.llbPublisher.BackColor = System.Drawing.Color.Transparent;
            this.llbPublisher.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.llbPublisher.Font = new System.Drawing.Font("Segoe UI", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.llbPublisher.Image = ((System.Drawing.Image)(resources.GetObject("llbPublisher.Image")));
            this.llbPublisher.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llbPublisher.Location = new System.Drawing.Point(546, 160);
            this.llbPublisher.Name = "llbPublisher";
            this.llbPublisher.Size = new System.Drawing.Size(216, 48);
            this.llbPublisher.TabIndex = 38;
            this.llbPublisher.TabStop = true;
            this.llbPublisher.Text = "Microsoft Office Publisher";
            this.llbPublisher.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llbPublisher.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbPublisher_LinkClicked);
            //
            //llbAccess
            //
            this.llbAccess.BackColor = System.Drawing.Color.Transparent;
            this.llbAccess.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.llbAccess.Font = new System.Drawing.Font("Segoe UI", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.llbAccess.Image = ((System.Drawing.Image)(resources.GetObject("llbAccess.Image")));
            this.llbAccess.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llbAccess.Location = new System.Drawing.Point(16, 80);
            this.llbAccess.Name = "llbAccess";
            this.llbAccess.Size = new System.Drawing.Size(208, 48);
            this.llbAccess.TabIndex = 33;
            this.llbAccess.TabStop = true;
            this.llbAccess.Text = "Microsoft Office Access";
            this.llbAccess.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llbAccess.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbAccess_LinkClicked);
            //
            //llbExcel
            //
            this.llbExcel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.llbExcel.BackColor = System.Drawing.Color.Transparent;
            this.llbExcel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.llbExcel.Font = new System.Drawing.Font("Segoe UI", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.llbExcel.Image = ((System.Drawing.Image)(resources.GetObject("llbExcel.Image")));
            this.llbExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llbExcel.Location = new System.Drawing.Point(313, 80);
            this.llbExcel.Name = "llbExcel";
            this.llbExcel.Size = new System.Drawing.Size(192, 48);
            this.llbExcel.TabIndex = 34;
            this.llbExcel.TabStop = true;
            this.llbExcel.Text = "Microsoft Office Excel";
            this.llbExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llbExcel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbExcel_LinkClicked);
            //
            //llbPowerPoint
            //
            this.llbPowerPoint.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.llbPowerPoint.BackColor = System.Drawing.Color.Transparent;
            this.llbPowerPoint.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.llbPowerPoint.Font = new System.Drawing.Font("Segoe UI", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.llbPowerPoint.Image = ((System.Drawing.Image)(resources.GetObject("llbPowerPoint.Image")));
            this.llbPowerPoint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llbPowerPoint.Location = new System.Drawing.Point(313, 160);
            this.llbPowerPoint.Name = "llbPowerPoint";
            this.llbPowerPoint.Size = new System.Drawing.Size(240, 48);
            this.llbPowerPoint.TabIndex = 37;
            this.llbPowerPoint.TabStop = true;
            this.llbPowerPoint.Text = "Microsoft Office Power Point";
            this.llbPowerPoint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llbPowerPoint.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbPowerPoint_LinkClicked);
            //
            //PictureBox2
            //
            this.PictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.PictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox2.Image")));
            this.PictureBox2.Location = new System.Drawing.Point(8, 8);
            this.PictureBox2.Name = "PictureBox2";
            this.PictureBox2.Size = new System.Drawing.Size(48, 48);
            this.PictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PictureBox2.TabIndex = 14;
            this.PictureBox2.TabStop = false;
            //
            //label8
            //
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.label8.Location = new System.Drawing.Point(8, 64);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(746, 1);
            this.label8.TabIndex = 12;
            //
            //tiOffice
            //
            this.tiOffice.AttachedControl = this.tabControlPanel5;
            this.tiOffice.Image = ((System.Drawing.Image)(resources.GetObject("tiOffice.Image")));
            this.tiOffice.Name = "tiOffice";
            this.tiOffice.Text = "";
            this.tiOffice.Tooltip = "Офисные приложения";
            //
            //tabControlPanel2
            //
            this.tabControlPanel2.Controls.Add(this.lvwBrowse);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(33, 0);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(761, 414);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tiMy;
            //
            //tiMy
            //
            this.tiMy.AttachedControl = this.tabControlPanel2;
            this.tiMy.Image = ((System.Drawing.Image)(resources.GetObject("tiMy.Image")));
            this.tiMy.Name = "tiMy";
            this.tiMy.Text = "";
            this.tiMy.Tooltip = "Мои приложения";
            //
            //tabControlPanel6
            //
            this.tabControlPanel6.Controls.Add(this.reflectionLabel5);
            this.tabControlPanel6.Controls.Add(this.llbHelp2);
            this.tabControlPanel6.Controls.Add(this.llbClose);
            this.tabControlPanel6.Controls.Add(this.label12);
            this.tabControlPanel6.Controls.Add(this.llbImport);
            this.tabControlPanel6.Controls.Add(this.llbRestore);
            this.tabControlPanel6.Controls.Add(this.llbReserve);
            this.tabControlPanel6.Controls.Add(this.llbDel);
            this.tabControlPanel6.Controls.Add(this.llbEdit);
            this.tabControlPanel6.Controls.Add(this.llbNew);
            this.tabControlPanel6.Controls.Add(this.picDb);
            this.tabControlPanel6.Controls.Add(this.label10);
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.Location = new System.Drawing.Point(33, 0);
            this.tabControlPanel6.Name = "tabControlPanel6";
            this.tabControlPanel6.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel6.Size = new System.Drawing.Size(761, 414);
            this.tabControlPanel6.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel6.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel6.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.tabControlPanel6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel6.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel6.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel6.TabIndex = 6;
            this.tabControlPanel6.TabItem = this.tiDataBase;
            //
            //reflectionLabel5
            //
            this.reflectionLabel5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.reflectionLabel5.BackColor = System.Drawing.Color.Transparent;
            this.reflectionLabel5.Font = new System.Drawing.Font("Segoe UI", 24F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.reflectionLabel5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.reflectionLabel5.Location = new System.Drawing.Point(289, 4);
            this.reflectionLabel5.Name = "reflectionLabel5";
            this.reflectionLabel5.Size = new System.Drawing.Size(216, 60);
            this.reflectionLabel5.TabIndex = 49;
            this.reflectionLabel5.Text = "База данных";
            //
            //llbHelp2
            //
            this.llbHelp2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.llbHelp2.BackColor = System.Drawing.Color.Transparent;
            this.llbHelp2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.llbHelp2.Font = new System.Drawing.Font("Segoe UI", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.llbHelp2.Image = ((System.Drawing.Image)(resources.GetObject("llbHelp2.Image")));
            this.llbHelp2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llbHelp2.Location = new System.Drawing.Point(321, 312);
            this.llbHelp2.Name = "llbHelp2";
            this.llbHelp2.Size = new System.Drawing.Size(104, 48);
            this.llbHelp2.TabIndex = 32;
            this.llbHelp2.TabStop = true;
            this.llbHelp2.Text = "Справка";
            this.llbHelp2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llbHelp2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbHelp2_LinkClicked);
            //
            //llbClose
            //
            this.llbClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.llbClose.BackColor = System.Drawing.Color.Transparent;
            this.llbClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.llbClose.Font = new System.Drawing.Font("Segoe UI", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.llbClose.Image = ((System.Drawing.Image)(resources.GetObject("llbClose.Image")));
            this.llbClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llbClose.Location = new System.Drawing.Point(16, 312);
            this.llbClose.Name = "llbClose";
            this.llbClose.Size = new System.Drawing.Size(120, 48);
            this.llbClose.TabIndex = 31;
            this.llbClose.TabStop = true;
            this.llbClose.Text = "Закрыть";
            this.llbClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llbClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbClose_LinkClicked);
            //
            //label12
            //
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.label12.Location = new System.Drawing.Point(7, 288);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(746, 1);
            this.label12.TabIndex = 30;
            //
            //llbImport
            //
            this.llbImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.llbImport.BackColor = System.Drawing.Color.Transparent;
            this.llbImport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.llbImport.Font = new System.Drawing.Font("Segoe UI", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.llbImport.Image = ((System.Drawing.Image)(resources.GetObject("llbImport.Image")));
            this.llbImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llbImport.Location = new System.Drawing.Point(538, 160);
            this.llbImport.Name = "llbImport";
            this.llbImport.Size = new System.Drawing.Size(144, 48);
            this.llbImport.TabIndex = 48;
            this.llbImport.TabStop = true;
            this.llbImport.Text = "Импорт БД";
            this.llbImport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llbImport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbImport_LinkClicked);
            //
            //llbRestore
            //
            this.llbRestore.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.llbRestore.BackColor = System.Drawing.Color.Transparent;
            this.llbRestore.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.llbRestore.Font = new System.Drawing.Font("Segoe UI", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.llbRestore.Image = ((System.Drawing.Image)(resources.GetObject("llbRestore.Image")));
            this.llbRestore.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llbRestore.Location = new System.Drawing.Point(313, 160);
            this.llbRestore.Name = "llbRestore";
            this.llbRestore.Size = new System.Drawing.Size(184, 48);
            this.llbRestore.TabIndex = 47;
            this.llbRestore.TabStop = true;
            this.llbRestore.Text = "Восстановить БД";
            this.llbRestore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llbRestore.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbRestore_LinkClicked);
            //
            //llbReserve
            //
            this.llbReserve.BackColor = System.Drawing.Color.Transparent;
            this.llbReserve.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.llbReserve.Font = new System.Drawing.Font("Segoe UI", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.llbReserve.Image = ((System.Drawing.Image)(resources.GetObject("llbReserve.Image")));
            this.llbReserve.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llbReserve.Location = new System.Drawing.Point(16, 160);
            this.llbReserve.Name = "llbReserve";
            this.llbReserve.Size = new System.Drawing.Size(168, 48);
            this.llbReserve.TabIndex = 46;
            this.llbReserve.TabStop = true;
            this.llbReserve.Text = "Резервная копия";
            this.llbReserve.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llbReserve.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbReserve_LinkClicked);
            //
            //llbDel
            //
            this.llbDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.llbDel.BackColor = System.Drawing.Color.Transparent;
            this.llbDel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.llbDel.Font = new System.Drawing.Font("Segoe UI", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.llbDel.Image = ((System.Drawing.Image)(resources.GetObject("llbDel.Image")));
            this.llbDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llbDel.Location = new System.Drawing.Point(538, 80);
            this.llbDel.Name = "llbDel";
            this.llbDel.Size = new System.Drawing.Size(168, 48);
            this.llbDel.TabIndex = 45;
            this.llbDel.TabStop = true;
            this.llbDel.Text = "Удалить запись";
            this.llbDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llbDel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbDel_LinkClicked);
            //
            //llbEdit
            //
            this.llbEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.llbEdit.BackColor = System.Drawing.Color.Transparent;
            this.llbEdit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.llbEdit.Font = new System.Drawing.Font("Segoe UI", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.llbEdit.Image = ((System.Drawing.Image)(resources.GetObject("llbEdit.Image")));
            this.llbEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llbEdit.Location = new System.Drawing.Point(313, 80);
            this.llbEdit.Name = "llbEdit";
            this.llbEdit.Size = new System.Drawing.Size(176, 48);
            this.llbEdit.TabIndex = 44;
            this.llbEdit.TabStop = true;
            this.llbEdit.Text = "Изменить запись";
            this.llbEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llbEdit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbEdit_LinkClicked);
            //
            //llbNew
            //
            this.llbNew.BackColor = System.Drawing.Color.Transparent;
            this.llbNew.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.llbNew.Font = new System.Drawing.Font("Segoe UI", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.llbNew.Image = ((System.Drawing.Image)(resources.GetObject("llbNew.Image")));
            this.llbNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llbNew.Location = new System.Drawing.Point(16, 80);
            this.llbNew.Name = "llbNew";
            this.llbNew.Size = new System.Drawing.Size(152, 48);
            this.llbNew.TabIndex = 43;
            this.llbNew.TabStop = true;
            this.llbNew.Text = "Новая запись";
            this.llbNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llbNew.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbNew_LinkClicked);
            //
            //picDb
            //
            this.picDb.BackColor = System.Drawing.Color.Transparent;
            this.picDb.Image = ((System.Drawing.Image)(resources.GetObject("picDb.Image")));
            this.picDb.Location = new System.Drawing.Point(8, 8);
            this.picDb.Name = "picDb";
            this.picDb.Size = new System.Drawing.Size(48, 48);
            this.picDb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDb.TabIndex = 21;
            this.picDb.TabStop = false;
            //
            //label10
            //
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.label10.Location = new System.Drawing.Point(8, 64);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(746, 1);
            this.label10.TabIndex = 20;
            //
            //tiDataBase
            //
            this.tiDataBase.AttachedControl = this.tabControlPanel6;
            this.tiDataBase.Image = ((System.Drawing.Image)(resources.GetObject("tiDataBase.Image")));
            this.tiDataBase.Name = "tiDataBase";
            this.tiDataBase.Text = "";
            this.tiDataBase.Tooltip = "База данных";
            this.tiDataBase.Visible = false;
            //
            //tabControlPanel8
            //
            this.tabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel8.Location = new System.Drawing.Point(33, 0);
            this.tabControlPanel8.Name = "tabControlPanel8";
            this.tabControlPanel8.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel8.Size = new System.Drawing.Size(761, 414);
            this.tabControlPanel8.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel8.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel8.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel8.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel8.TabIndex = 9;
            this.tabControlPanel8.TabItem = this.tiFiles;
            //
            //tiFiles
            //
            this.tiFiles.AttachedControl = this.tabControlPanel2;
            this.tiFiles.Image = ((System.Drawing.Image)(resources.GetObject("tiFiles.Image")));
            this.tiFiles.Name = "tiFiles";
            this.tiFiles.Text = "";
            this.tiFiles.Tooltip = "Мои файлы";
            //
            //tabControlPanel7
            //
            this.tabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel7.Location = new System.Drawing.Point(33, 0);
            this.tabControlPanel7.Name = "tabControlPanel7";
            this.tabControlPanel7.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel7.Size = new System.Drawing.Size(761, 414);
            this.tabControlPanel7.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel7.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel7.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel7.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel7.TabIndex = 8;
            this.tabControlPanel7.TabItem = this.tiFolders;
            //
            //tiFolders
            //
            this.tiFolders.AttachedControl = this.tabControlPanel2;
            this.tiFolders.Image = ((System.Drawing.Image)(resources.GetObject("tiFolders.Image")));
            this.tiFolders.Name = "tiFolders";
            this.tiFolders.Text = "";
            this.tiFolders.Tooltip = "Мои файлы";
            //
            //tabControlPanel1
            //
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(33, 0);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(761, 414);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.TabIndex = 7;
            this.tabControlPanel1.TabItem = this.tiGame;
            //
            //tiGame
            //
            this.tiGame.AttachedControl = this.tabControlPanel2;
            this.tiGame.Image = ((System.Drawing.Image)(resources.GetObject("tiGame.Image")));
            this.tiGame.Name = "tiGame";
            this.tiGame.Text = "";
            this.tiGame.Tooltip = "Мои игры";
            //
            //sfdCreate
            //
            this.sfdCreate.DefaultExt = "stap";
            this.sfdCreate.FileName = "Мои приложения";
            this.sfdCreate.Filter = "Файл запуска приложений|*.stap|Файл запуска игр|*.stgm|Файл открытия папок|*.stfl|Яр" +
                "лык открытия моих файлов|*.stfs";
            this.sfdCreate.RestoreDirectory = true;
            this.sfdCreate.SupportMultiDottedExtensions = true;
            this.sfdCreate.Title = "Создать файл";
            //
            //buttonItem11
            //
            this.buttonItem11.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem11.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem11.Image")));
            this.buttonItem11.ImagePaddingHorizontal = 8;
            this.buttonItem11.Name = "buttonItem11";
            this.buttonItem11.Text = "Огромные значки";
            //
            //buttonItem12
            //
            this.buttonItem12.BeginGroup = true;
            this.buttonItem12.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem12.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem12.Image")));
            this.buttonItem12.ImagePaddingHorizontal = 8;
            this.buttonItem12.Name = "buttonItem12";
            this.buttonItem12.Text = "Крупные значки";
            //
            //buttonItem13
            //
            this.buttonItem13.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem13.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem13.Image")));
            this.buttonItem13.ImagePaddingHorizontal = 8;
            this.buttonItem13.Name = "buttonItem13";
            this.buttonItem13.Text = "Обычные значки";
            //
            //buttonItem14
            //
            this.buttonItem14.BeginGroup = true;
            this.buttonItem14.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem14.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem14.Image")));
            this.buttonItem14.ImagePaddingHorizontal = 8;
            this.buttonItem14.Name = "buttonItem14";
            this.buttonItem14.Text = "Мелкие значки";
            //
            //buttonItem15
            //
            this.buttonItem15.BeginGroup = true;
            this.buttonItem15.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem15.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem15.Image")));
            this.buttonItem15.ImagePaddingHorizontal = 8;
            this.buttonItem15.Name = "buttonItem15";
            this.buttonItem15.Text = "Список";
            //
            //buttonItem16
            //
            this.buttonItem16.BeginGroup = true;
            this.buttonItem16.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem16.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem16.Image")));
            this.buttonItem16.ImagePaddingHorizontal = 8;
            this.buttonItem16.Name = "buttonItem16";
            this.buttonItem16.Text = "Таблица";
            //
            //buttonItem17
            //
            this.buttonItem17.BeginGroup = true;
            this.buttonItem17.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem17.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem17.Image")));
            this.buttonItem17.ImagePaddingHorizontal = 8;
            this.buttonItem17.Name = "buttonItem17";
            this.buttonItem17.Text = "Плитка";
            //
            //tmrEnd
            //
            this.tmrEnd.Interval = 2700;
            this.tmrEnd.Tick += new System.EventHandler(this.tmrEnd_Tick);
            //
            //tmrStart
            //
            this.tmrStart.Interval = 10;
            this.tmrStart.Tick += new System.EventHandler(this.tmrStart_Tick);
            //
            //ni
            //
            this.ni.Icon = ((System.Drawing.Icon)(resources.GetObject("ni.Icon")));
            this.ni.Text = "Активация Start Shell 2011";
            this.ni.Click += new System.EventHandler(this.ni_Click);
            //
            //tmrSort
            //
            this.tmrSort.Interval = 1;
            this.tmrSort.Tick += new System.EventHandler(this.tmrSort_Tick);
            //
            //galleryContainer2
            //
            this.galleryContainer2.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.galleryContainer2.EnableGalleryPopup = false;
            this.galleryContainer2.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.galleryContainer2.MinimumSize = new System.Drawing.Size(180, 240);
            this.galleryContainer2.MultiLine = false;
            this.galleryContainer2.Name = "galleryContainer2";
            this.galleryContainer2.PopupUsesStandardScrollbars = false;
            //
            //labelItem1
            //
            this.labelItem1.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem1.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
            this.labelItem1.CanCustomize = false;
            this.labelItem1.Name = "labelItem1";
            //
            //itemContainer4
            //
            this.itemContainer4.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer4.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer4.Name = "itemContainer4";
            this.itemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer5});
            //
            //itemContainer5
            //
            this.itemContainer5.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer5.ItemSpacing = 0;
            this.itemContainer5.Name = "itemContainer5";
            this.itemContainer5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer6,
            this.galleryContainer1});
            //
            //itemContainer6
            //
            this.itemContainer6.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer6.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer6.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainer6.Name = "itemContainer6";
            this.itemContainer6.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem37,
            this.buttonItem38,
            this.buttonItem39,
            this.buttonItem40,
            this.buttonItem41,
            this.buttonItem42});
            //
            //buttonItem37
            //
            this.buttonItem37.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem37.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem37.Image")));
            this.buttonItem37.ImagePaddingHorizontal = 8;
            this.buttonItem37.Name = "buttonItem37";
            this.buttonItem37.SubItemsExpandWidth = 24;
            this.buttonItem37.Text = "&New";
            //
            //buttonItem38
            //
            this.buttonItem38.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem38.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem38.Image")));
            this.buttonItem38.ImagePaddingHorizontal = 8;
            this.buttonItem38.Name = "buttonItem38";
            this.buttonItem38.SubItemsExpandWidth = 24;
            this.buttonItem38.Text = "&Open...";
            //
            //buttonItem39
            //
            this.buttonItem39.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem39.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem39.Image")));
            this.buttonItem39.ImagePaddingHorizontal = 8;
            this.buttonItem39.Name = "buttonItem39";
            this.buttonItem39.SubItemsExpandWidth = 24;
            this.buttonItem39.Text = "&Save...";
            //
            //buttonItem40
            //
            this.buttonItem40.BeginGroup = true;
            this.buttonItem40.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem40.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem40.Image")));
            this.buttonItem40.ImagePaddingHorizontal = 8;
            this.buttonItem40.Name = "buttonItem40";
            this.buttonItem40.SubItemsExpandWidth = 24;
            this.buttonItem40.Text = "S&hare...";
            //
            //buttonItem41
            //
            this.buttonItem41.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem41.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem41.Image")));
            this.buttonItem41.ImagePaddingHorizontal = 8;
            this.buttonItem41.Name = "buttonItem41";
            this.buttonItem41.SubItemsExpandWidth = 24;
            this.buttonItem41.Text = "&Print...";
            //
            //buttonItem42
            //
            this.buttonItem42.BeginGroup = true;
            this.buttonItem42.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem42.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem42.Image")));
            this.buttonItem42.ImagePaddingHorizontal = 8;
            this.buttonItem42.Name = "buttonItem42";
            this.buttonItem42.SubItemsExpandWidth = 24;
            this.buttonItem42.Text = "&Close";
            //
            //galleryContainer1
            //
            this.galleryContainer1.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.galleryContainer1.EnableGalleryPopup = false;
            this.galleryContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.galleryContainer1.MinimumSize = new System.Drawing.Size(180, 240);
            this.galleryContainer1.MultiLine = false;
            this.galleryContainer1.Name = "galleryContainer1";
            this.galleryContainer1.PopupUsesStandardScrollbars = false;
            this.galleryContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem8});
            //
            //labelItem8
            //
            this.labelItem8.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelItem8.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
            this.labelItem8.CanCustomize = false;
            this.labelItem8.Name = "labelItem8";
            this.labelItem8.PaddingBottom = 2;
            this.labelItem8.PaddingTop = 2;
            this.labelItem8.Stretch = true;
            this.labelItem8.Text = "Recent Documents";
            //
            //office2007StartButton1
            //
            this.office2007StartButton1.AutoExpandOnClick = true;
            this.office2007StartButton1.CanCustomize = false;
            this.office2007StartButton1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.office2007StartButton1.Image = ((System.Drawing.Image)(resources.GetObject("office2007StartButton1.Image")));
            this.office2007StartButton1.ImagePaddingHorizontal = 2;
            this.office2007StartButton1.ImagePaddingVertical = 2;
            this.office2007StartButton1.Name = "office2007StartButton1";
            this.office2007StartButton1.ShowSubItems = false;
            this.office2007StartButton1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer4});
            this.office2007StartButton1.Text = "&File";
            //
            //fbdImport
            //
            this.fbdImport.Description = "Выберите папку";
            this.fbdImport.ShowNewFolderButton = false;
            //
            //frmMain
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Controls.Add(this.tcMain);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.brMain);
            this.Controls.Add(this.brAddress);
            this.Controls.Add(this.brStatus);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Start Shell 2011";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.brAddress)).EndInit();
            this.brAddress.ResumeLayout(false);
            this.brAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brMain)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCurPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcMain)).EndInit();
            this.tcMain.ResumeLayout(false);
            this.tcp1.ResumeLayout(false);
            this.tcp1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cxmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.tabControlPanel4.ResumeLayout(false);
            this.tabControlPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox4)).EndInit();
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCateg123)).EndInit();
            this.tabControlPanel5.ResumeLayout(false);
            this.tabControlPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel6.ResumeLayout(false);
            this.tabControlPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDb)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Handled Methods 



        #endregion Methods 
    }
}
