/*
 * Sets up menus, shortcuts, tooltips, the details panel, tabs and the list view; several items
 * share click handlers.
 */
namespace Start_Shell_2011
{
    public partial class frmMain : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Only sets properties on existing fields, so it needs them already constructed.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            // 
            // biSmall
            // 
            this.biSmall.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.ShiftF4);
            this.biSmall.Text = "&Мелкие значки";
            this.biSmall.Click += new System.EventHandler(this.biSmall_Click);
            // 
            // biList
            // 
            this.biList.BeginGroup = true;
            this.biList.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biList.Image = ((System.Drawing.Image)(resources.GetObject("biList.Image")));
            this.biList.ImagePaddingHorizontal = 8;
            this.biList.Name = "biList";
            this.biList.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.ShiftF3);
            this.biList.Text = "С&писок";
            this.biList.Click += new System.EventHandler(this.biList_Click);
            // 
            // biTable
            // 
            this.biTable.BeginGroup = true;
            this.biTable.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biTable.Image = ((System.Drawing.Image)(resources.GetObject("biTable.Image")));
            this.biTable.ImagePaddingHorizontal = 8;
            this.biTable.Name = "biTable";
            this.biTable.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.ShiftF2);
            this.biTable.Text = "&Таблица";
            this.biTable.Click += new System.EventHandler(this.biTable_Click);
            // 
            // biTile
            // 
            this.biTile.BeginGroup = true;
            this.biTile.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biTile.Image = ((System.Drawing.Image)(resources.GetObject("biTile.Image")));
            this.biTile.ImagePaddingHorizontal = 8;
            this.biTile.Name = "biTile";
            this.biTile.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.ShiftF1);
            this.biTile.Text = "П&литка";
            this.biTile.Click += new System.EventHandler(this.biTile_Click);
            // 
            // biServe
            // 
            this.biServe.AutoExpandOnClick = true;
            this.biServe.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biServe.ForeColor = System.Drawing.Color.FromArgb(57, 63, 120);
            this.biServe.Image = ((System.Drawing.Image)(resources.GetObject("biServe.Image")));
            this.biServe.ImagePaddingHorizontal = 8;
            this.biServe.ImagePaddingVertical = 16;
            this.biServe.Name = "biServe";
            this.biServe.PopupSide = DevComponents.DotNetBar.ePopupSide.Bottom;
            this.biServe.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.biJournal,
                this.biTip,
                this.biResFol,
                this.biSafety,
                this.biOption,
                this.biOptionSPL,
                this.biOptiongadget,
                this.biActivate});
            this.superTooltip1.SetSuperTooltip(this.biServe, new DevComponents.DotNetBar.SuperTooltipInfo("Меню \"Сервис\"", "", "Щелчок по кнопке \"Сервис\" откроет окно настроек Start Shell", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.biServe.Text = "&Сервис";
            this.biServe.MouseLeave += new System.EventHandler(this.biBack_MouseLeave);
            this.biServe.MouseMove += new System.Windows.Forms.MouseEventHandler(this.biServe_MouseMove);
            // 
            // biJournal
            // 
            this.biJournal.Image = ((System.Drawing.Image)(resources.GetObject("biJournal.Image")));
            this.biJournal.ImagePaddingHorizontal = 8;
            this.biJournal.Name = "biJournal";
            this.biJournal.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlL);
            this.biJournal.Text = "&Журнал событий";
            this.biJournal.Click += new System.EventHandler(this.biJournal_Click);
            // 
            // biTip
            // 
            this.biTip.Image = ((System.Drawing.Image)(resources.GetObject("biTip.Image")));
            this.biTip.ImagePaddingHorizontal = 8;
            this.biTip.Name = "biTip";
            this.biTip.Text = "Совет дня";
            this.biTip.Click += new System.EventHandler(this.biTip_Click);
            // 
            // biResFol
            // 
            this.biResFol.BeginGroup = true;
            this.biResFol.Image = ((System.Drawing.Image)(resources.GetObject("biResFol.Image")));
            this.biResFol.ImagePaddingHorizontal = 8;
            this.biResFol.Name = "biResFol";
            this.biResFol.Text = "Резервные копии";
            this.biResFol.Click += new System.EventHandler(this.buttonItem37_Click);
            // 
            // biSafety
            // 
            this.biSafety.Image = ((System.Drawing.Image)(resources.GetObject("biSafety.Image")));
            this.biSafety.ImagePaddingHorizontal = 8;
            this.biSafety.Name = "biSafety";
            this.biSafety.Text = "&Безопасность";
            this.biSafety.Click += new System.EventHandler(this.biSafety_Click);
            // 
            // biOption
            // 
            this.biOption.BeginGroup = true;
            this.biOption.Image = ((System.Drawing.Image)(resources.GetObject("biOption.Image")));
            this.biOption.ImagePaddingHorizontal = 8;
            this.biOption.Name = "biOption";
            this.biOption.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlO);
            this.biOption.Text = "&Параметры";
            this.biOption.Click += new System.EventHandler(this.biOption_Click);
            // 
            // biOptionSPL
            // 
            this.biOptionSPL.Image = ((System.Drawing.Image)(resources.GetObject("biOptionSPL.Image")));
            this.biOptionSPL.ImagePaddingHorizontal = 8;
            this.biOptionSPL.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleIfRecentlyUsed;
            this.biOptionSPL.Name = "biOptionSPL";
            this.biOptionSPL.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.biOptionSPL.Text = "П&араметры SPL";
            this.biOptionSPL.Click += new System.EventHandler(this.biOptionSPL_Click);
            // 
            // biOptiongadget
            // 
            this.biOptiongadget.Image = ((System.Drawing.Image)(resources.GetObject("biOptiongadget.Image")));
            this.biOptiongadget.ImagePaddingHorizontal = 8;
            this.biOptiongadget.Name = "biOptiongadget";
            this.biOptiongadget.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlG);
            this.biOptiongadget.Text = "П&араметры гаджета";
            this.biOptiongadget.Click += new System.EventHandler(this.biOptiongadget_Click);
            // 
            // biActivate
            // 
            this.biActivate.BeginGroup = true;
            this.biActivate.Image = ((System.Drawing.Image)(resources.GetObject("biActivate.Image")));
            this.biActivate.ImagePaddingHorizontal = 8;
            this.biActivate.Name = "biActivate";
            this.biActivate.Text = "Активация";
            this.biActivate.Visible = false;
            this.biActivate.Click += new System.EventHandler(this.biActivate_Click);
            // 
            // biDatabase
            // 
            this.biDatabase.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biDatabase.ForeColor = System.Drawing.Color.FromArgb(57, 63, 120);
            this.biDatabase.Image = ((System.Drawing.Image)(resources.GetObject("biDatabase.Image")));
            this.biDatabase.ImagePaddingHorizontal = 8;
            this.biDatabase.ImagePaddingVertical = 16;
            this.biDatabase.Name = "biDatabase";
            this.biDatabase.PopupSide = DevComponents.DotNetBar.ePopupSide.Bottom;
            this.biDatabase.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.biDB,
                this.biAddNew,
                this.biEditRec,
                this.biDelRec,
                this.biReserve,
                this.biRestore,
                this.biImport});
            this.superTooltip1.SetSuperTooltip(this.biDatabase, new DevComponents.DotNetBar.SuperTooltipInfo("Меню управления базой данных", "", "Щелчок по кнопке \"База данных\" откроет окно управления БД", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.biDatabase.Text = "&База данных";
            this.biDatabase.Click += new System.EventHandler(this.biDatabase_Click);
            this.biDatabase.MouseLeave += new System.EventHandler(this.biBack_MouseLeave);
            this.biDatabase.MouseMove += new System.Windows.Forms.MouseEventHandler(this.biDatabase_MouseMove);
            // 
            // biDB
            // 
            this.biDB.Image = ((System.Drawing.Image)(resources.GetObject("biDB.Image")));
            this.biDB.ImagePaddingHorizontal = 8;
            this.biDB.Name = "biDB";
            this.biDB.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlD);
            this.biDB.Text = "&База данных";
            this.biDB.Click += new System.EventHandler(this.biDatabase_Click);
            // 
            // biAddNew
            // 
            this.biAddNew.BeginGroup = true;
            this.biAddNew.Image = ((System.Drawing.Image)(resources.GetObject("biAddNew.Image")));
            this.biAddNew.ImagePaddingHorizontal = 8;
            this.biAddNew.Name = "biAddNew";
            this.biAddNew.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlN);
            this.biAddNew.Text = "&Новая запись";
            this.biAddNew.Click += new System.EventHandler(this.biAddNew_Click);
            // 
            // biEditRec
            // 
            this.biEditRec.Icon = ((System.Drawing.Icon)(resources.GetObject("biEditRec.Icon")));
            this.biEditRec.Image = ((System.Drawing.Image)(resources.GetObject("biEditRec.Image")));
            this.biEditRec.ImagePaddingHorizontal = 8;
            this.biEditRec.Name = "biEditRec";
            this.biEditRec.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.biEditRec.Text = "&Изменить запись";
            this.biEditRec.Click += new System.EventHandler(this.biEditRec_Click);
            // 
            // biDelRec
            // 
            this.biDelRec.Image = ((System.Drawing.Image)(resources.GetObject("biDelRec.Image")));
            this.biDelRec.ImagePaddingHorizontal = 8;
            this.biDelRec.Name = "biDelRec";
            this.biDelRec.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this.biDelRec.Text = "&Удалить запись";
            this.biDelRec.Click += new System.EventHandler(this.biDelRec_Click);
            // 
            // biReserve
            // 
            this.biReserve.BeginGroup = true;
            this.biReserve.Image = ((System.Drawing.Image)(resources.GetObject("biReserve.Image")));
            this.biReserve.ImagePaddingHorizontal = 8;
            this.biReserve.Name = "biReserve";
            this.biReserve.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlShiftC);
            this.biReserve.Text = "&Создать резервную копию БД";
            this.biReserve.Click += new System.EventHandler(this.biReserve_Click);
            // 
            // biRestore
            // 
            this.biRestore.Image = ((System.Drawing.Image)(resources.GetObject("biRestore.Image")));
            this.biRestore.ImagePaddingHorizontal = 8;
            this.biRestore.Name = "biRestore";
            this.biRestore.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlShiftR);
            this.biRestore.Text = "&Восстановить БД";
            this.biRestore.Click += new System.EventHandler(this.biRestore_Click);
            // 
            // biImport
            // 
            this.biImport.BeginGroup = true;
            this.biImport.Image = ((System.Drawing.Image)(resources.GetObject("biImport.Image")));
            this.biImport.ImagePaddingHorizontal = 8;
            this.biImport.Name = "biImport";
            this.biImport.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlShiftI);
            this.biImport.Text = "И&мпортировать БД";
            this.biImport.Click += new System.EventHandler(this.biImport_Click);
            // 
            // biNewRecord
            // 
            this.biNewRecord.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biNewRecord.ForeColor = System.Drawing.Color.FromArgb(57, 63, 120);
            this.biNewRecord.Image = ((System.Drawing.Image)(resources.GetObject("biNewRecord.Image")));
            this.biNewRecord.ImagePaddingHorizontal = 8;
            this.biNewRecord.ImagePaddingVertical = 16;
            this.biNewRecord.Name = "biNewRecord";
            this.superTooltip1.SetSuperTooltip(this.biNewRecord, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Добавить запись в выбранную группу", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.biNewRecord.Text = "&Новая запись";
            this.biNewRecord.Click += new System.EventHandler(this.biNewRecord_Click_1);
            this.biNewRecord.MouseLeave += new System.EventHandler(this.biBack_MouseLeave);
            this.biNewRecord.MouseMove += new System.Windows.Forms.MouseEventHandler(this.biNewRecord_MouseMove);
            // 
            // biEdit
            // 
            this.biEdit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biEdit.ForeColor = System.Drawing.Color.FromArgb(57, 63, 120);
            this.biEdit.Image = ((System.Drawing.Image)(resources.GetObject("biEdit.Image")));
            this.biEdit.ImagePaddingHorizontal = 8;
            this.biEdit.ImagePaddingVertical = 16;
            this.biEdit.Name = "biEdit";
            this.superTooltip1.SetSuperTooltip(this.biEdit, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Изменить выбранную запись", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.biEdit.Text = "&Изменить запись";
            this.biEdit.Click += new System.EventHandler(this.biEdit_Click_1);
            this.biEdit.MouseLeave += new System.EventHandler(this.biBack_MouseLeave);
            this.biEdit.MouseMove += new System.Windows.Forms.MouseEventHandler(this.biEdit_MouseMove);
            // 
            // biDelete
            // 
            this.biDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biDelete.ForeColor = System.Drawing.Color.FromArgb(57, 63, 120);
            this.biDelete.Image = ((System.Drawing.Image)(resources.GetObject("biDelete.Image")));
            this.biDelete.ImagePaddingHorizontal = 8;
            this.biDelete.ImagePaddingVertical = 16;
            this.biDelete.Name = "biDelete";
            this.superTooltip1.SetSuperTooltip(this.biDelete, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Удалить выбранную запись/записи", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.biDelete.Text = "&Удалить запись";
            this.biDelete.Click += new System.EventHandler(this.biDelete_Click_1);
            this.biDelete.MouseLeave += new System.EventHandler(this.biBack_MouseLeave);
            this.biDelete.MouseMove += new System.Windows.Forms.MouseEventHandler(this.biDelete_MouseMove);
            // 
            // icQuick
            // 
            this.icQuick.Name = "icQuick";
            this.superTooltip1.SetSuperTooltip(this.icQuick, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Справочная система", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            // 
            // biHelp
            // 
            this.biHelp.AutoExpandOnClick = true;
            this.biHelp.ForeColor = System.Drawing.Color.FromArgb(57, 63, 120);
            this.biHelp.Image = ((System.Drawing.Image)(resources.GetObject("biHelp.Image")));
            this.biHelp.ImagePaddingHorizontal = 8;
            this.biHelp.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biHelp.Name = "biHelp";
            this.biHelp.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.biHelp.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.bif1,
                this.biWriteTo,
                this.biGoto,
                this.biAbout});
            this.superTooltip1.SetSuperTooltip(this.biHelp, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "Справочная система", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.biHelp.Text = "buttonItem6";
            // 
            // bif1
            // 
            this.bif1.Image = ((System.Drawing.Image)(resources.GetObject("bif1.Image")));
            this.bif1.ImagePaddingHorizontal = 8;
            this.bif1.Name = "bif1";
            this.bif1.Text = "Вызов справки";
            this.bif1.Click += new System.EventHandler(this.bif1_Click);
            // 
            // biWriteTo
            // 
            this.biWriteTo.BeginGroup = true;
            this.biWriteTo.ImagePaddingHorizontal = 8;
            this.biWriteTo.Name = "biWriteTo";
            this.biWriteTo.Text = "Написать на support@vendor.example";
            this.biWriteTo.Click += new System.EventHandler(this.biWriteTo_Click);
            // 
            // biGoto
            // 
            this.biGoto.ImagePaddingHorizontal = 8;
            this.biGoto.Name = "biGoto";
            this.biGoto.Text = "Перейти на сайт Start Shell 2011";
            this.biGoto.Click += new System.EventHandler(this.biGoto_Click);
            // 
            // biAbout
            // 
            this.biAbout.BeginGroup = true;
            this.biAbout.ImagePaddingHorizontal = 8;
            this.biAbout.Name = "biAbout";
            this.biAbout.Text = "О программе...";
            this.biAbout.Click += new System.EventHandler(this.biAbout_Click);
            // 
            // biSname
            // 
            this.biSname.ImagePaddingHorizontal = 8;
            this.biSname.Name = "biSname";
            this.biSname.Text = "По названию";
            // 
            // biScateg
            // 
            this.biScateg.ImagePaddingHorizontal = 8;
            this.biScateg.Name = "biScateg";
            this.biScateg.Text = "По категории";
            // 
            // biSdev
            // 
            this.biSdev.ImagePaddingHorizontal = 8;
            this.biSdev.Name = "biSdev";
            this.biSdev.Text = "По разработчику";
            // 
            // biSpass
            // 
            this.biSpass.ImagePaddingHorizontal = 8;
            this.biSpass.Name = "biSpass";
            this.biSpass.Text = "По паролю";
            // 
            // biAsc
            // 
            this.biAsc.BeginGroup = true;
            this.biAsc.Checked = true;
            this.biAsc.ImagePaddingHorizontal = 8;
            this.biAsc.Name = "biAsc";
            this.biAsc.Text = "Сортировка по возрастанию";
            this.biAsc.Click += new System.EventHandler(this.biAsc_Click);
            // 
            // biDesc
            // 
            this.biDesc.ImagePaddingHorizontal = 8;
            this.biDesc.Name = "biDesc";
            this.biDesc.Text = "Сортировка по убыванию";
            this.biDesc.Click += new System.EventHandler(this.biDesc_Click);
            // 
            // icViewsMenu
            // 
            this.icViewsMenu.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.icViewsMenu.Name = "icViewsMenu";
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlBottom.BackgroundImage")));
            this.pnlBottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlBottom.Controls.Add(this.pnlRight);
            this.pnlBottom.Controls.Add(this.lblPass);
            this.pnlBottom.Controls.Add(this.lblidev);
            this.pnlBottom.Controls.Add(this.lblicateg);
            this.pnlBottom.Controls.Add(this.lbliname);
            this.pnlBottom.Controls.Add(this.lbldev);
            this.pnlBottom.Controls.Add(this.lblcateg);
            this.pnlBottom.Controls.Add(this.lblname);
            this.pnlBottom.Controls.Add(this.lblMainCateg);
            this.pnlBottom.Controls.Add(this.picCurPic);
            this.pnlBottom.Controls.Add(this.pnlLeft);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 479);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(794, 64);
            this.pnlBottom.TabIndex = 4;
            this.pnlBottom.Visible = false;
            // 
            // pnlRight
            // 
            this.pnlRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlRight.BackgroundImage")));
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(784, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(10, 64);
            this.pnlRight.TabIndex = 10;
            // 
            // lblPass
            // 
            this.lblPass.AutoSize = true;
            this.lblPass.BackColor = System.Drawing.Color.Transparent;
            this.lblPass.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblPass.ForeColor = System.Drawing.Color.Red;
            this.lblPass.Location = new System.Drawing.Point(72, 32);
            this.lblPass.Name = "lblPass";
            this.lblPass.Size = new System.Drawing.Size(126, 13);
            this.lblPass.TabIndex = 9;
            this.lblPass.Text = "Защищено паролем !!!";
            this.lblPass.Visible = false;
            // 
            // lblidev
            // 
            this.lblidev.AutoSize = true;
            this.lblidev.BackColor = System.Drawing.Color.Transparent;
            this.lblidev.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblidev.Location = new System.Drawing.Point(296, 40);
            this.lblidev.Name = "lblidev";
            this.lblidev.Size = new System.Drawing.Size(0, 13);
            this.lblidev.TabIndex = 8;
            this.lblidev.Resize += new System.EventHandler(this.lblidev_Resize);
            // 
            // lblicateg
            // 
            this.lblicateg.AutoSize = true;
            this.lblicateg.BackColor = System.Drawing.Color.Transparent;
            this.lblicateg.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblicateg.Location = new System.Drawing.Point(296, 24);
            this.lblicateg.Name = "lblicateg";
            this.lblicateg.Size = new System.Drawing.Size(0, 13);
            this.lblicateg.TabIndex = 7;
            this.lblicateg.Resize += new System.EventHandler(this.lblicateg_Resize);
            // 
            // lbliname
            // 
            this.lbliname.AutoSize = true;
            this.lbliname.BackColor = System.Drawing.Color.Transparent;
            this.lbliname.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbliname.Location = new System.Drawing.Point(296, 8);
            this.lbliname.Name = "lbliname";
            this.lbliname.Size = new System.Drawing.Size(0, 13);
            this.lbliname.TabIndex = 6;
            this.lbliname.Resize += new System.EventHandler(this.lbliname_Resize);
            // 
            // lbldev
            // 
            this.lbldev.AutoSize = true;
            this.lbldev.BackColor = System.Drawing.Color.Transparent;
            this.lbldev.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbldev.ForeColor = System.Drawing.Color.DimGray;
            this.lbldev.Location = new System.Drawing.Point(200, 40);
            this.lbldev.Name = "lbldev";
            this.lbldev.Size = new System.Drawing.Size(77, 13);
            this.lbldev.TabIndex = 5;
            this.lbldev.Text = "Разработчик";
            this.lbldev.Visible = false;
            // 
            // lblcateg
            // 
            this.lblcateg.AutoSize = true;
            this.lblcateg.BackColor = System.Drawing.Color.Transparent;
            this.lblcateg.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblcateg.ForeColor = System.Drawing.Color.DimGray;
            this.lblcateg.Location = new System.Drawing.Point(200, 24);
            this.lblcateg.Name = "lblcateg";
            this.lblcateg.Size = new System.Drawing.Size(63, 13);
            this.lblcateg.TabIndex = 4;
            this.lblcateg.Text = "Категория";
            this.lblcateg.Visible = false;
            // 
            // lblname
            // 
            this.lblname.AutoSize = true;
            this.lblname.BackColor = System.Drawing.Color.Transparent;
            this.lblname.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblname.ForeColor = System.Drawing.Color.DimGray;
            this.lblname.Location = new System.Drawing.Point(200, 8);
            this.lblname.Name = "lblname";
            this.lblname.Size = new System.Drawing.Size(58, 13);
            this.lblname.TabIndex = 3;
            this.lblname.Text = "Название";
            this.lblname.Visible = false;
            // 
            // lblMainCateg
            // 
            this.lblMainCateg.AutoSize = true;
            this.lblMainCateg.BackColor = System.Drawing.Color.Transparent;
            this.lblMainCateg.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblMainCateg.Location = new System.Drawing.Point(72, 8);
            this.lblMainCateg.Name = "lblMainCateg";
            this.lblMainCateg.Size = new System.Drawing.Size(86, 13);
            this.lblMainCateg.TabIndex = 2;
            this.lblMainCateg.Text = "Start Shell 2011";
            // 
            // picCurPic
            // 
            this.picCurPic.BackColor = System.Drawing.Color.Transparent;
            this.picCurPic.ErrorImage = ((System.Drawing.Image)(resources.GetObject("picCurPic.ErrorImage")));
            this.picCurPic.Image = ((System.Drawing.Image)(resources.GetObject("picCurPic.Image")));
            this.picCurPic.Location = new System.Drawing.Point(8, 8);
            this.picCurPic.Name = "picCurPic";
            this.picCurPic.Size = new System.Drawing.Size(48, 48);
            this.picCurPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCurPic.TabIndex = 1;
            this.picCurPic.TabStop = false;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlLeft.BackgroundImage")));
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(15, 64);
            this.pnlLeft.TabIndex = 11;
            // 
            // tcMain
            // 
            this.tcMain.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.tcMain.CanReorderTabs = true;
            this.tcMain.Controls.Add(this.tabControlPanel4);
            this.tcMain.Controls.Add(this.tabControlPanel3);
            this.tcMain.Controls.Add(this.tabControlPanel5);
            this.tcMain.Controls.Add(this.tabControlPanel2);
            this.tcMain.Controls.Add(this.tcp1);
            this.tcMain.Controls.Add(this.tabControlPanel6);
            this.tcMain.Controls.Add(this.tabControlPanel8);
            this.tcMain.Controls.Add(this.tabControlPanel7);
            this.tcMain.Controls.Add(this.tabControlPanel1);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(0, 65);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tcMain.SelectedTabIndex = 1;
            this.tcMain.Size = new System.Drawing.Size(794, 414);
            this.tcMain.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tcMain.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.tcMain.TabIndex = 5;
            this.tcMain.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tcMain.Tabs.Add(this.tiMainPage);
            this.tcMain.Tabs.Add(this.tiMy);
            this.tcMain.Tabs.Add(this.tiGame);
            this.tcMain.Tabs.Add(this.tiFolders);
            this.tcMain.Tabs.Add(this.tiFiles);
            this.tcMain.Tabs.Add(this.tiStandart);
            this.tcMain.Tabs.Add(this.tiSystem);
            this.tcMain.Tabs.Add(this.tiOffice);
            this.tcMain.Tabs.Add(this.tiDataBase);
            this.tcMain.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tcMain_SelectedTabChanged);
            // 
            // tcp1
            // 
            this.tcp1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tcp1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.tcp1.Controls.Add(this.lblVersion);
            this.tcp1.Controls.Add(this.cxmMain);
            this.tcp1.Controls.Add(this.label3);
            this.tcp1.Controls.Add(this.llbFolders);
            this.tcp1.Controls.Add(this.llbFiles);
            this.tcp1.Controls.Add(this.llbSystem);
            this.tcp1.Controls.Add(this.llbStandart);
            this.tcp1.Controls.Add(this.llbProgs);
            this.tcp1.Controls.Add(this.llbGames);
            this.tcp1.Controls.Add(this.llbOffice);
            this.tcp1.Controls.Add(this.PictureBox1);
            this.tcp1.Controls.Add(this.Label2);
            this.tcp1.Controls.Add(this.llbSettings);
            this.tcp1.Controls.Add(this.llbHelp);
            this.tcp1.Controls.Add(this.reflectionLabel1);
            this.tcp1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcp1.Location = new System.Drawing.Point(33, 0);
            this.tcp1.Name = "tcp1";
            this.tcp1.Padding = new System.Windows.Forms.Padding(1);
            this.tcp1.Size = new System.Drawing.Size(761, 414);
            this.tcp1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tcp1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tcp1.Style.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tcp1.Style.BackgroundImage")));
            this.tcp1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Center;
            this.tcp1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tcp1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tcp1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tcp1.TabIndex = 1;
            this.tcp1.TabItem = this.tiMainPage;
            // 
            // lblVersion
            // 
            this.lblVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.Font = new System.Drawing.Font("Segoe UI", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblVersion.ForeColor = System.Drawing.Color.Crimson;
            this.lblVersion.Location = new System.Drawing.Point(666, 385);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(88, 24);
            this.lblVersion.TabIndex = 4;
            this.lblVersion.Text = "Версия 7.0";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cxmMain
            // 
            this.cxmMain.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.cxmMain.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cxmMain.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.biContextSelected,
                this.biUnselected,
                this.biSt});
            this.cxmMain.Location = new System.Drawing.Point(16, 128);
            this.cxmMain.Name = "cxmMain";
            this.cxmMain.Size = new System.Drawing.Size(264, 25);
            this.cxmMain.Stretch = true;
            this.cxmMain.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cxmMain.TabIndex = 33;
            this.cxmMain.TabStop = false;
            this.cxmMain.Text = "contextMenuBar1";
            // 
            // biContextSelected
            // 
            this.biContextSelected.AutoExpandOnClick = true;
            this.biContextSelected.ImagePaddingHorizontal = 8;
            this.biContextSelected.Name = "biContextSelected";
            this.biContextSelected.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.biOpen,
                this.biOpenClose,
                this.bicnew,
                this.bicedit,
                this.bicdel,
                this.bicprop});
            this.biContextSelected.Text = "buttonItem1";
            // 
            // biOpen
            // 
            this.biOpen.ImagePaddingHorizontal = 8;
            this.biOpen.Name = "biOpen";
            this.biOpen.Text = "Открыть";
            this.biOpen.Click += new System.EventHandler(this.biOpen_Click);
            // 
            // biOpenClose
            // 
            this.biOpenClose.ImagePaddingHorizontal = 8;
            this.biOpenClose.Name = "biOpenClose";
            this.biOpenClose.Text = "Открыть, закрыв Start Shell";
            this.biOpenClose.Click += new System.EventHandler(this.biOpenClose_Click);
            // 
            // bicnew
            // 
            this.bicnew.BeginGroup = true;
            this.bicnew.Image = ((System.Drawing.Image)(resources.GetObject("bicnew.Image")));
            this.bicnew.ImagePaddingHorizontal = 8;
            this.bicnew.Name = "bicnew";
            this.bicnew.Text = "Новая запись";
            this.bicnew.Click += new System.EventHandler(this.biAddNew_Click);
            // 
            // bicedit
            // 
            this.bicedit.Image = ((System.Drawing.Image)(resources.GetObject("bicedit.Image")));
            this.bicedit.ImagePaddingHorizontal = 8;
            this.bicedit.Name = "bicedit";
            this.bicedit.Text = "Изменить запись";
            this.bicedit.Click += new System.EventHandler(this.biEditRec_Click);
            // 
            // bicdel
            // 
            this.bicdel.Image = ((System.Drawing.Image)(resources.GetObject("bicdel.Image")));
            this.bicdel.ImagePaddingHorizontal = 8;
            this.bicdel.Name = "bicdel";
            this.bicdel.Text = "Удалить запись";
            this.bicdel.Click += new System.EventHandler(this.biDelRec_Click);
            // 
            // bicprop
            // 
            this.bicprop.BeginGroup = true;
            this.bicprop.Image = ((System.Drawing.Image)(resources.GetObject("bicprop.Image")));
            this.bicprop.ImagePaddingHorizontal = 8;
            this.bicprop.Name = "bicprop";
            this.bicprop.Text = "Свойства";
            this.bicprop.Click += new System.EventHandler(this.biProperties_Click);
            // 
            // biUnselected
            // 
            this.biUnselected.AutoExpandOnClick = true;
            this.biUnselected.ImagePaddingHorizontal = 8;
            this.biUnselected.Name = "biUnselected";
            this.biUnselected.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.buttonItem5,
                this.bicnew2,
                this.biLink,
                this.biRefresh,
                this.biCview,
                this.buttonItem3,
                this.buttonItem18,
                this.buttonItem1,
                this.buttonItem2,
                this.buttonItem10});
            this.biUnselected.Text = "buttonItem1";
            // 
            // buttonItem5
            // 
            this.buttonItem5.ImagePaddingHorizontal = 8;
            this.buttonItem5.Name = "buttonItem5";
            this.buttonItem5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.buttonItem6,
                this.buttonItem7,
                this.buttonItem8,
                this.buttonItem9});
            this.buttonItem5.Text = "Создать";
            // 
            // buttonItem6
            // 
            this.buttonItem6.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem6.Image")));
            this.buttonItem6.ImagePaddingHorizontal = 8;
            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.Text = "Ярлык для запуска приложений";
            this.buttonItem6.Click += new System.EventHandler(this.biApps_Click);
            // 
            // buttonItem7
            // 
            this.buttonItem7.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem7.Image")));
            this.buttonItem7.ImagePaddingHorizontal = 8;
            this.buttonItem7.Name = "buttonItem7";
            this.buttonItem7.Text = "Ярлык для запуска игр";
            this.buttonItem7.Click += new System.EventHandler(this.biGames_Click);
            // 
            // buttonItem8
            // 
            this.buttonItem8.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem8.Image")));
            this.buttonItem8.ImagePaddingHorizontal = 8;
            this.buttonItem8.Name = "buttonItem8";
            this.buttonItem8.Text = "Ярлык для открытия папок";
            this.buttonItem8.Click += new System.EventHandler(this.biFolders_Click);
            // 
            // buttonItem9
            // 
            this.buttonItem9.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem9.Image")));
            this.buttonItem9.ImagePaddingHorizontal = 8;
            this.buttonItem9.Name = "buttonItem9";
            this.buttonItem9.Text = "Ярлык для открытия файлов";
            this.buttonItem9.Click += new System.EventHandler(this.biFiles_Click);
            // 
            // bicnew2
            // 
            this.bicnew2.Image = ((System.Drawing.Image)(resources.GetObject("bicnew2.Image")));
            this.bicnew2.ImagePaddingHorizontal = 8;
            this.bicnew2.Name = "bicnew2";
            this.bicnew2.Text = "Новая запись";
            this.bicnew2.Click += new System.EventHandler(this.biAddNew_Click);
            // 
            // biLink
            // 
            this.biLink.ImagePaddingHorizontal = 8;
            this.biLink.Name = "biLink";
            this.biLink.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.buttonItem25,
                this.bilhome,
                this.bilapps,
                this.bilgames,
                this.bildirs,
                this.bilfiles});
            this.biLink.Text = "Перейти на...";
            // 
            // buttonItem25
            // 
            this.buttonItem25.ImagePaddingHorizontal = 8;
            this.buttonItem25.Name = "buttonItem25";
            this.buttonItem25.Text = "Выбор категории";
            // 
            // bilhome
            // 
            this.bilhome.Image = ((System.Drawing.Image)(resources.GetObject("bilhome.Image")));
            this.bilhome.ImagePaddingHorizontal = 8;
            this.bilhome.Name = "bilhome";
            this.bilhome.Text = "На главную страницу";
            this.bilhome.Click += new System.EventHandler(this.bilhome_Click);
            // 
            // bilapps
            // 
            this.bilapps.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.bilapps.BeginGroup = true;
            this.bilapps.Image = ((System.Drawing.Image)(resources.GetObject("bilapps.Image")));
            this.bilapps.ImagePaddingHorizontal = 8;
            this.bilapps.Name = "bilapps";
            this.bilapps.Text = "Мои приложения";
            this.bilapps.Click += new System.EventHandler(this.bilapps_Click);
            // 
            // bilgames
            // 
            this.bilgames.Image = ((System.Drawing.Image)(resources.GetObject("bilgames.Image")));
            this.bilgames.ImagePaddingHorizontal = 8;
            this.bilgames.Name = "bilgames";
            this.bilgames.Text = "Мои игры";
            this.bilgames.Click += new System.EventHandler(this.bilgames_Click);
            // 
            // bildirs
            // 
            this.bildirs.Image = ((System.Drawing.Image)(resources.GetObject("bildirs.Image")));
            this.bildirs.ImagePaddingHorizontal = 8;
            this.bildirs.Name = "bildirs";
            this.bildirs.Text = "Мои папки";
            this.bildirs.Click += new System.EventHandler(this.bildirs_Click);
            // 
            // bilfiles
            // 
            this.bilfiles.Image = ((System.Drawing.Image)(resources.GetObject("bilfiles.Image")));
            this.bilfiles.ImagePaddingHorizontal = 8;
            this.bilfiles.Name = "bilfiles";
            this.bilfiles.Text = "Мои файлы";
            this.bilfiles.Click += new System.EventHandler(this.bilfiles_Click);
            // 
            // biRefresh
            // 
            this.biRefresh.BeginGroup = true;
            this.biRefresh.Image = ((System.Drawing.Image)(resources.GetObject("biRefresh.Image")));
            this.biRefresh.ImagePaddingHorizontal = 8;
            this.biRefresh.Name = "biRefresh";
            this.biRefresh.Text = "Обновить";
            this.biRefresh.Click += new System.EventHandler(this.biRefresh_Click);
            // 
            // biCview
            // 
            this.biCview.BeginGroup = true;
            this.biCview.ImagePaddingHorizontal = 8;
            this.biCview.Name = "biCview";
            this.biCview.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.buttonItem4,
                this.buttonItem19,
                this.buttonItem20,
                this.buttonItem21,
                this.buttonItem22,
                this.buttonItem23,
                this.buttonItem24});
            this.biCview.Text = "Виды";
            // 
            // buttonItem4
            // 
            this.buttonItem4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem4.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem4.Image")));
            this.buttonItem4.ImagePaddingHorizontal = 8;
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.Text = "Огромные значки";
            this.buttonItem4.Click += new System.EventHandler(this.biExtraLarge_Click);
            // 
            // buttonItem19
            // 
            this.buttonItem19.BeginGroup = true;
            this.buttonItem19.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem19.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem19.Image")));
            this.buttonItem19.ImagePaddingHorizontal = 8;
            this.buttonItem19.Name = "buttonItem19";
            this.buttonItem19.Text = "Крупные значки";
            this.buttonItem19.Click += new System.EventHandler(this.biHuge_Click);
            // 
            // buttonItem20
            // 
            this.buttonItem20.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem20.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem20.Image")));
            this.buttonItem20.ImagePaddingHorizontal = 8;
            this.buttonItem20.Name = "buttonItem20";
            this.buttonItem20.Text = "Обычные значки";
            this.buttonItem20.Click += new System.EventHandler(this.biLarge_Click);
            // 
            // buttonItem21
            // 
            this.buttonItem21.BeginGroup = true;
            this.buttonItem21.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem21.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem21.Image")));
            this.buttonItem21.ImagePaddingHorizontal = 8;
            this.buttonItem21.Name = "buttonItem21";
            this.buttonItem21.Text = "Мелкие значки";
            this.buttonItem21.Click += new System.EventHandler(this.biSmall_Click);
            // 
            // buttonItem22
            // 
            this.buttonItem22.BeginGroup = true;
            this.buttonItem22.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem22.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem22.Image")));
            this.buttonItem22.ImagePaddingHorizontal = 8;
            this.buttonItem22.Name = "buttonItem22";
            this.buttonItem22.Text = "Список";
            this.buttonItem22.Click += new System.EventHandler(this.biList_Click);
            // 
            // buttonItem23
            // 
            this.buttonItem23.BeginGroup = true;
            this.buttonItem23.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem23.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem23.Image")));
            this.buttonItem23.ImagePaddingHorizontal = 8;
            this.buttonItem23.Name = "buttonItem23";
            this.buttonItem23.Text = "Таблица";
            this.buttonItem23.Click += new System.EventHandler(this.biTable_Click);
            // 
            // buttonItem24
            // 
            this.buttonItem24.BeginGroup = true;
            this.buttonItem24.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem24.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem24.Image")));
            this.buttonItem24.ImagePaddingHorizontal = 8;
            this.buttonItem24.Name = "buttonItem24";
            this.buttonItem24.Text = "Плитка";
            this.buttonItem24.Click += new System.EventHandler(this.biTile_Click);
            // 
            // buttonItem3
            // 
            this.buttonItem3.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem3.Image")));
            this.buttonItem3.ImagePaddingHorizontal = 8;
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.Text = "Раскладка";
            this.buttonItem3.Click += new System.EventHandler(this.biViews_Click);
            // 
            // buttonItem18
            // 
            this.buttonItem18.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem18.Image")));
            this.buttonItem18.ImagePaddingHorizontal = 8;
            this.buttonItem18.Name = "buttonItem18";
            this.buttonItem18.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.biAscen,
                this.biDescen});
            this.buttonItem18.Text = "Сортировка";
            // 
            // biAscen
            // 
            this.biAscen.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.TextOnlyAlways;
            this.biAscen.Checked = true;
            this.biAscen.ImagePaddingHorizontal = 8;
            this.biAscen.Name = "biAscen";
            this.biAscen.Text = "По возрастанию";
            this.biAscen.Click += new System.EventHandler(this.biAscen_Click);
            // 
            // biDescen
            // 
            this.biDescen.ImagePaddingHorizontal = 8;
            this.biDescen.Name = "biDescen";
            this.biDescen.Text = "По убыванию";
            this.biDescen.Click += new System.EventHandler(this.biDescen_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.BeginGroup = true;
            this.buttonItem1.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem1.Image")));
            this.buttonItem1.ImagePaddingHorizontal = 8;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "Выделить все";
            this.buttonItem1.Click += new System.EventHandler(this.biSelectall_Click);
            // 
            // buttonItem2
            // 
            this.buttonItem2.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem2.Image")));
            this.buttonItem2.ImagePaddingHorizontal = 8;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "Обратить выделение";
            this.buttonItem2.Click += new System.EventHandler(this.biInverse_Click);
            // 
            // buttonItem10
            // 
            this.buttonItem10.BeginGroup = true;
            this.buttonItem10.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem10.Image")));
            this.buttonItem10.ImagePaddingHorizontal = 8;
            this.buttonItem10.Name = "buttonItem10";
            this.buttonItem10.Text = "Настройки";
            this.buttonItem10.Click += new System.EventHandler(this.biOption_Click);
            // 
            // biSt
            // 
            this.biSt.AutoExpandOnClick = true;
            this.biSt.ImagePaddingHorizontal = 8;
            this.biSt.Name = "biSt";
            this.biSt.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.buttonItem26,
                this.buttonItem29});
            this.biSt.Text = "buttonItem1";
            // 
            // buttonItem26
            // 
            this.buttonItem26.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem26.Image")));
            this.buttonItem26.ImagePaddingHorizontal = 8;
            this.buttonItem26.Name = "buttonItem26";
            this.buttonItem26.Text = "Новая запись";
            this.buttonItem26.Click += new System.EventHandler(this.biAddNew_Click);
            // 
            // buttonItem29
            // 
            this.buttonItem29.BeginGroup = true;
            this.buttonItem29.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem29.Image")));
            this.buttonItem29.ImagePaddingHorizontal = 8;
            this.buttonItem29.Name = "buttonItem29";
            this.buttonItem29.Text = "Свойства";
            this.buttonItem29.Click += new System.EventHandler(this.biProperties_Click);
            // 
            // lvwBrowse
            // 
            this.lvwBrowse.AllowDrop = true;
            this.lvwBrowse.Border.Class = "ListViewBorder";
            this.lvwBrowse.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lvwBrowse.Border.TextShadowColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(55));
            this.lvwBrowse.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.chTitle,
                this.chCateg,
                this.chDeveloper,
                this.chDir,
                this.chIco,
                this.chShow,
                this.chPass});
            this.cxmMain.SetContextMenuEx(this.lvwBrowse, this.biUnselected);
            this.lvwBrowse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwBrowse.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lvwBrowse.FullRowSelect = true;
            this.lvwBrowse.LargeImageList = this.iml48;
            this.lvwBrowse.Location = new System.Drawing.Point(1, 1);
            this.lvwBrowse.Name = "lvwBrowse";
            this.lvwBrowse.Size = new System.Drawing.Size(759, 412);
            this.lvwBrowse.SmallImageList = this.iml16;
            this.lvwBrowse.StateImageList = this.iml16;
            this.superTooltip1.SetSuperTooltip(this.lvwBrowse, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "fff", null, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.lvwBrowse.TabIndex = 9;
            this.lvwBrowse.Tag = "st";
            this.lvwBrowse.TileSize = new System.Drawing.Size(170, 56);
            this.lvwBrowse.UseCompatibleStateImageBehavior = false;
            this.lvwBrowse.View = System.Windows.Forms.View.Details;
            this.lvwBrowse.ItemActivate += new System.EventHandler(this.lvwBrowse_ItemActivate);
            this.lvwBrowse.SelectedIndexChanged += new System.EventHandler(this.lvwBrowse_SelectedIndexChanged);
            this.lvwBrowse.DragDrop += new System.Windows.Forms.DragEventHandler(this.lvwBrowse_DragDrop);
            this.lvwBrowse.DragEnter += new System.Windows.Forms.DragEventHandler(this.lvwBrowse_DragEnter);
            // 
            // chTitle
            // 
            this.chTitle.Text = "Название";
            this.chTitle.Width = 168;
            // 
            // chCateg
            // 
            this.chCateg.Text = "Категория";
            this.chCateg.Width = 89;
            // 
            // chDeveloper
            // 
            this.chDeveloper.Text = "Разработчик";
            this.chDeveloper.Width = 94;
            // 
            // chDir
            // 
            this.chDir.Text = "Путь к файлу";
            this.chDir.Width = 0;
            // 
            // chIco
            // 
            this.chIco.Text = "Ico";
            this.chIco.Width = 0;
            // 
            // chShow
            // 
            this.chShow.Text = "Вывод";
            this.chShow.Width = 0;
            // 
            // chPass
            // 
            this.chPass.Text = "Пароль";
            this.chPass.Width = 0;
            // 
            // iml48
            // 
            this.iml48.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.iml48.ImageSize = new System.Drawing.Size(48, 48);
            this.iml48.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // iml16
            // 
            this.iml16.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.iml16.ImageSize = new System.Drawing.Size(16, 16);
            this.iml16.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.label3.Location = new System.Drawing.Point(7, 298);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(746, 1);
            this.label3.TabIndex = 26;
            // 
            // llbFolders
            // 
            this.llbFolders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.llbFolders.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
