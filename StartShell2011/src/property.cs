/*
 * Read-only properties dialog for one list entry. The constructor reads the item's subitems and
 * splits subitem 3 at the first '|' into path and parameters. It turns the show and password flags
 * into Да or Нет and loads a 48-pixel icon. Each value label comes from row, which also adds its
 * caption label to the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using IconLib;

namespace Start_Shell_2011
{
    /// <summary>
    /// Свойства записи списка. Подэлементы: [0] название, [1] категория, [2] разработчик,
    /// [3] "путь|параметры", [4] иконка, [5] показывать, [6] пароль ("True"/"False").
    /// </summary>
    public class property : Office2007Form
    {
        public property(ListViewItem item)
        {
            InitializeComponent();
            string dir = item.SubItems[3].Text;
            int p = dir.IndexOf('|');
            Text = "Свойства: " + item.Text;
            lblTitle.Text = item.Text;
            lblCateg.Text = item.SubItems[1].Text;
            lblDev.Text = item.SubItems[2].Text;
            // With no '|' the whole text is the path and the parameters are empty; for
            // "app.exe|-x" the path is "app.exe" and the parameters are "-x". Only the first '|'
            // splits, so any later ones stay in the parameters.
            lblPath.Text = p < 0 ? dir : dir.Substring(0, p);
            lblParam.Text = p < 0 ? "" : dir.Substring(p + 1);
            lblShow.Text = item.SubItems[5].Text.ToLower() == "true" ? "Да" : "Нет";
            lblPass.Text = item.SubItems[6].Text.ToLower() == "true" ? "Да" : "Нет";
            try
            {
                picIcon.Image = IconSelect.GetIcon(item.SubItems[4].Text, 48).ToBitmap();
            }
            catch
            {
                // If the icon cannot be loaded, the error icon is shown instead; if that also
                // fails, the picture stays empty.
                try { picIcon.Image = ExtRes.ExtRes.ErrIcon().ToBitmap(); }
                catch { }
            }
        }

        private void InitializeComponent()
        {
            this.picIcon = new PictureBox();
            this.lblTitle = new Label();
            this.btnClose = new Button();
            base.SuspendLayout();
            // picIcon
            this.picIcon.Location = new Point(8, 8);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new Size(48, 48);
            this.picIcon.SizeMode = PictureBoxSizeMode.Zoom;
            // lblTitle
            this.lblTitle.AutoEllipsis = true;
            this.lblTitle.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.lblTitle.Location = new Point(64, 22);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(280, 20);
            // строки свойств
            this.lblCateg = row("Категория:", 68);
            this.lblDev = row("Разработчик:", 90);
            this.lblPath = row("Путь:", 112);
            this.lblParam = row("Параметры:", 134);
            this.lblShow = row("Показывать:", 156);
            this.lblPass = row("Пароль на запуск:", 178);
            // btnClose
            this.btnClose.Location = new Point(259, 206);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(85, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Закрыть";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // property
            base.AcceptButton = this.btnClose;
            base.CancelButton = this.btnClose;
            base.ClientSize = new Size(352, 238);
            base.Controls.AddRange(new Control[] { this.picIcon, this.lblTitle, this.btnClose });
            this.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "property";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.ResumeLayout(false);
        }

        //подпись и значение свойства
        private Label row(string caption, int y)
        {
            // The caption sits at x 8 and the value at x 120 on the same y, so calls 22 pixels
            // apart give evenly spaced rows; only the value label is returned for filling in.
            Label cap = new Label();
            cap.Location = new Point(8, y);
            cap.Size = new Size(110, 16);
            cap.Text = caption;
            Label val = new Label();
            val.AutoEllipsis = true;
            val.Location = new Point(120, y);
            val.Size = new Size(224, 16);
            base.Controls.Add(cap);
            base.Controls.Add(val);
            return val;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (Program.snd != null && Program.snd[3]) Program.clickSound.Play();
            Close();
        }

        internal PictureBox picIcon;

        internal Label lblTitle;

        internal Label lblCateg;

        internal Label lblDev;

        internal Label lblPath;

        internal Label lblParam;

        internal Label lblShow;

        internal Label lblPass;

        internal Button btnClose;
    }
}
