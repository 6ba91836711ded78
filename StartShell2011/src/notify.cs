/*
 * Runs the trial-period reminder dialog and its activation-key check. The constructor sets up
 * either a locked mode or a two-second countdown, and `tmr_Tick` counts that down.
 * `notify_FormClosing` treats `btnCont.Enabled` as the gate that decides whether the window may
 * close, so the timer, a successful activation and `btnExit` all open that gate by enabling the
 * button. A key that passes the check is recorded by writing encoded user and domain names to a
 * config file, and `Program.isreg` is set.
 */
using System;
using System.Windows.Forms;
using System.IO;
using DevComponents.DotNetBar;

namespace Start_Shell_2011
{
    public partial class notify : Office2007Form
    {
        /// <summary>
        /// Seconds left before `btnCont` unlocks; the timer ticks every 1000 ms, so the value 2
        /// gives a two-second wait.
        /// </summary>
        private short counter = 2;
        public notify(bool locked)
        {
            InitializeComponent();
            // In locked mode the timer never starts, so `btnCont` keeps its designer default
            // `Enabled = false`. Only a successful activation can enable it.
            if(locked == true)
            {
                this.btnCont.Text = "Продолжить";
                MessageBoxExt.Show("Пробный период закончился.\nЕсли Вы хотите продолжить пользоваться программой,\nто можете купить ключ активации,\nлибо ввести уже купленный ранее", "Start Shell 2011", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                this.btnCont.Text = "Продолжить (2 сек.)";
                this.tmr.Enabled = true;
            }
            // `pbxRuns.Maximum` is 50, so `Program.ost` is clamped to 50 before it is assigned to
            // `Value`.
            if(Program.ost > 50)
                this.pbxRuns.Value = 50;
            else
                this.pbxRuns.Value = (int)Program.ost;
            this.lblRuns.Text = this.pbxRuns.Value.ToString() + " запусков.";
        }
        /// <summary>
        /// Turns each character into "#n;", where n is the character code XORed with a rolling key.
        /// For example, 'A' (65) with key 17 gives "#80;", and the next character uses key 18.
        /// </summary>
        private static string encode(string str, short key)
        {
            string strout = "";
            char c;
            short s;
            foreach (char c_loopVariable in str)
            {
                c = c_loopVariable;
                s = Convert.ToInt16(c ^ key++);
                strout += "#";
                strout += s;
                // The key wraps to 3 once it passes 255.
                if (key > 255)
                    key = 3;
                strout += ";";
            }
            return strout;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.btnCont.Enabled = true;
            Environment.Exit(0);
        }

        private void notify_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused while `btnCont` is disabled, so the window cannot be dismissed
            // during the countdown or in locked mode.
            e.Cancel = !this.btnCont.Enabled;
        }

        private void btnCont_Click(object sender, EventArgs e)
        {
            if (this.chkNoRemind.Checked == true)
            {
                MessageBoxExt.Show("Вы выбрали опцию \"Пока не напоминать об активации\". Данное окно появляться\nне будет, пока не подойдет к концу пробный период\nВы можете выполнить активацию ранее окончания пробного периода\nДля этого нажмите \"Сервис->Активация\".", "Активация", MessageBoxIcon.Asterisk);
                // Creates the marker file "norem.dat" in the working directory.
                File.Create("norem.dat");
            }
            if(MessageBoxExt.Show("Программа не активирована.\nВы можете сделать это позже.\nПродолжить загрузку Start Shell?", "Активация", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                this.Close();
        }

        private void tmr_Tick(object sender, EventArgs e)
        {
            this.counter--;
            this.btnCont.Text = "Продолжить (" + this.counter.ToString() + " сек.)";
            this.btnCont.Refresh();
            // The button is unlocked on the tick where the counter reaches zero, which is two
            // ticks after a start value of 2.
            if (this.counter == 0)
            {
                this.tmr.Enabled = false;
                this.btnCont.Enabled = true;
                this.btnCont.Text = "Продолжить";
            }
        }

        private void btnPayWM_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor-shop.example/sts2011/register/");
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            try{
                // An empty entry does nothing.
                if (this.txtsn.Text == "")
                    return;
                short key1 = 24;
                short key2 = 6;
                int found = 0;
                int coun = 0;
                Int64 proot = 0, sn = 0;
                char c;
                // Sums the character codes, not the digit values, of the first 16 digits; for
                // example '7' adds 55. If the entry holds fewer than 16 digits, the loop indexes
                // past the end and the outer catch handles it.
                do{
                    c = this.txtsn.Text[coun];
                    if (c >= '0' && c <= '9')
                    {
                        proot = proot + Convert.ToInt32(c);
                        found++;
                    }
                    coun++;
                }
                while (found < 16);
                found = 0;
                Int64 mnozh = 1;
                // Reads the last four digits from the end as a number. For "...-1234" this gives 4
                // + 30 + 200 + 1000 = 1234, which is the value the derived number must match.
                coun = this.txtsn.Text.Length;
                do
                {
                    coun--;
                    c = this.txtsn.Text[coun];
                    if (c >= '0' && c <= '9')
                    {
                        sn = sn + Convert.ToInt32(Convert.ToString(c))*(mnozh);
                        found++;
                        mnozh *= 10;
                    }
                }
                while (found < 4);
                proot *= key1;
                proot = proot * key2 - key1 * key1;
                proot = proot * key2 - key2 + key2 * key2;
                proot = (int)proot / key1;
                // When the result has more than four digits, this adds its leading-four-digit
                // prefix twice, once scaled back up and once as is. For example, 28657 gives
                // prefix 2865 and numm 10, so the sum is 28657 + 28650 + 2865 = 60172.
                if(proot > 9999)
                {
                    string bufstr = Convert.ToString(proot);
                    int blen = bufstr.Length - 4;
                    int numm = 1;
                    Int64 temp = proot;
                    for (int i = 0; i < blen; ++i)
                    {
                        proot /= 10;
                        numm *= 10;
                    }
                    temp+= proot * numm + proot;
                    proot = temp;
                }
                if(proot < 0)
                    proot = -1 * proot;
                // Keeps only the leading four digits, so 60172 becomes 6017.
                if(proot > 9999)
                {
                    string bufstr = Convert.ToString(proot);
                    int blen = bufstr.Length - 4;
                    for (int i = 0; i < blen; ++i)
                        proot /= 10;
                }
                if(proot < 0)
                    proot = -1 * proot;
                // `10 + key2` is evaluated first, so small results are multiplied by 16.
                if(proot < 1000)
                    proot *= 10 + key2;
                if (proot < 100)
                    proot *= 10 + key2;
                if (proot == sn)
                {
                    StreamWriter sw = null;
                    try
                    {
                        sw = new StreamWriter(@"config\default0.dat");
                        sw.WriteLine(encode(Environment.UserDomainName, 17));
                        sw.WriteLine(encode(Environment.UserName, 26));
                        // `btnCont` is enabled only if both lines were written; file errors are
                        // swallowed by the empty catch.
                        this.btnCont.Enabled = true;
                    }
                    catch { }
                    finally
                    {
                        try { sw.Close(); }
                        catch { }
                    }
                    MessageBoxExt.Show("Программа активирована успешно.\nПожалуйста, запишите где-нибудь свой ключ активации.\nОн пригодится при последующих процедурах активации.\nСпасибо!", "Активация", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The shared `Program.isreg` flag and `DialogResult` OK tell the caller that
                    // activation succeeded.
                    Program.isreg = true;
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
                else
                    MessageBoxExt.Show("Введенный ключ активации неправильный.\nПовторите попытку ввода.", "Активация", MessageBoxButtons.OK, MessageBoxIcon.Error);
                   
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message + " Попробуйте перезапустить Start Shell и повторить попытку.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
