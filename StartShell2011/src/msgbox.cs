/*
 * Builds a custom message box. The constructor sets the caption and text, then shows the matching
 * system icon or hides the picture for any other icon value. It adds one button per possible
 * result, in reading order, to a flow panel docked at the bottom. The form sizes itself around the
 * label and buttons, and the button the user clicks becomes the form's DialogResult.
 */
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Start_Shell_2011
{
    /// <summary>
    /// Окно сообщения программы (через MessageBoxExt.Show). DialogResult - нажатая кнопка.
    /// </summary>
    public class msgbox : Office2007Form
    {
        private PictureBox picIcon;
        private Label lblText;
        private FlowLayoutPanel pnlButtons;

        public msgbox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, string myicon)
        {
            InitializeComponent();
            Text = caption;
            lblText.Text = text;
            switch (icon)
            {
                case MessageBoxIcon.Error: picIcon.Image = SystemIcons.Error.ToBitmap(); break;
                case MessageBoxIcon.Warning: picIcon.Image = SystemIcons.Warning.ToBitmap(); break;
                case MessageBoxIcon.Question: picIcon.Image = SystemIcons.Question.ToBitmap(); break;
                case MessageBoxIcon.Information: picIcon.Image = SystemIcons.Information.ToBitmap(); break;
                default: picIcon.Visible = false; break;
            }
            switch (buttons)
            {
                case MessageBoxButtons.OK: AddButton("OK", DialogResult.OK); break;
                case MessageBoxButtons.OKCancel: AddButton("OK", DialogResult.OK); AddButton("Отмена", DialogResult.Cancel); break;
                case MessageBoxButtons.YesNo: AddButton("Да", DialogResult.Yes); AddButton("Нет", DialogResult.No); break;
                case MessageBoxButtons.YesNoCancel: AddButton("Да", DialogResult.Yes); AddButton("Нет", DialogResult.No); AddButton("Отмена", DialogResult.Cancel); break;
                case MessageBoxButtons.RetryCancel: AddButton("Повтор", DialogResult.Retry); AddButton("Отмена", DialogResult.Cancel); break;
                case MessageBoxButtons.AbortRetryIgnore: AddButton("Прервать", DialogResult.Abort); AddButton("Повтор", DialogResult.Retry); AddButton("Пропустить", DialogResult.Ignore); break;
            }
            // Enter presses the first button and Esc the last, so for YesNo Enter means Yes and
            // Esc means No; with a single OK button both keys map to OK.
            AcceptButton = (IButtonControl)pnlButtons.Controls[0];
            CancelButton = (IButtonControl)pnlButtons.Controls[pnlButtons.Controls.Count - 1];
        }

        private void AddButton(string text, DialogResult result)
        {
            Button btn = new Button();
            btn.Text = text;
            // The result is stored both as the button's DialogResult, which closes the modal form
            // with that value, and in its name, for example btnRetry.
            btn.Name = "btn" + result;
            btn.DialogResult = result;
            pnlButtons.Controls.Add(btn);
        }

        /// <summary>
        /// The label width is capped at 420 pixels with no height limit, so long text wraps and
        /// grows downward; the form grows and shrinks to fit but stays at least 280 pixels wide.
        /// </summary>
        private void InitializeComponent()
        {
            this.picIcon = new PictureBox();
            this.lblText = new Label();
            this.pnlButtons = new FlowLayoutPanel();
            this.picIcon.Location = new Point(12, 12);
            this.picIcon.Size = new Size(32, 32);
            this.lblText.AutoSize = true;
            this.lblText.Location = new Point(56, 14);
            this.lblText.MaximumSize = new Size(420, 0);
            this.pnlButtons.AutoSize = true;
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.FlowDirection = FlowDirection.LeftToRight;
            this.pnlButtons.WrapContents = false;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.MinimumSize = new Size(280, 0);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.picIcon);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
        }
    }
}
