/*
 * Manages three separate passwords (application launch, administration, shell startup) and two
 * display flags, and keeps them all in one binary file. The constructor loads the file through
 * readsettings, which fills the password strings, the set flags and the checkboxes, then switches
 * each group's buttons and caption to the "on" state. Each Set, Change and Cancel handler opens
 * the password dialog, takes its Tag result on OK, flips that group's buttons and rewrites the
 * whole file. writesettings and readsettings must stay mirror images, because they share one field
 * order and one rolling XOR key that runs on across all three password sections.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.IO;
using System.Drawing;

namespace Start_Shell_2011
{
    /// <summary>
    /// Класс "Режим безопасности запуска программ"
    /// </summary>
    public partial class safety : Office2007Form
    {
        #region Переменные

        /// <summary>
        /// Пароль на запуск файлов Start_Shell
        /// </summary>
        private string pass1 = "nnnn";

        /// <summary>
        /// Пароль на активацию вкладки Администрирование
        /// </summary>
        private string pass2 = "nnnn";

        /// <summary>
        /// Пароль на запуск программы Start_Shell
        /// </summary>
        private string pass3 = "nnnn";

        /// <summary>
        /// Установлен ли пароль на запуск программ
        /// </summary>
        private bool set1 = false;

        /// <summary>
        /// Установлен ли пароль на вкладку Администрирование
        /// </summary>
        private bool set2 = false;

        /// <summary>
        /// Установлен ли пароль на запуск Start_Shell
        /// </summary>
        private bool set3 = false;

        /// <summary>
        /// Настройки прочитаны - разрешена запись при изменении флажков
        /// </summary>
        private bool acc = false;

        #endregion

        /// <summary>
        /// Инициализация
        /// </summary>
        public safety()
        {
            // InitializeComponent must run first because readsettings writes straight into the
            // checkboxes, buttons and group captions it creates.
            InitializeComponent();
            // Loading happens before the form is shown, while acc is still false, so the checkbox
            // changes made during loading do not write the file back.
            readsettings();
        }

        /// <summary>
        /// Обработка закрытия окна
        /// </summary>
        private void safety_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Sets OK as the result whichever way the window was closed, including the title-bar
            // button and Esc, which reaches btnClose through CancelButton.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Кнопка "Установить пароль"
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            // Program.snd[3] decides whether the click sound plays; every handler in this form
            // checks the same index.
            if (Program.snd[3])
            {
                Program.clickSound.Play();
            }              //Звук

            // The "new" mode needs no old password, so Tag is left unset before showing; on OK the
            // dialog leaves the entered password in Tag.
            Office2007Form fm = new password("new");            //Создаем окно ввода пароля
            if (fm.ShowDialog() == DialogResult.OK)             //В случае удачного ввода пароля
            {
                set1 = true;                                   //Пароль на запуск установлен
                // Tag is read with ToString, so on OK the dialog must leave a non-null value
                // there.
                pass1 = fm.Tag.ToString();                     //Запоминаем пароль
                btnSet.Enabled = false;                        //Кнопку "Установить пароль" делаем неактивной
                btnChange.Enabled = true;                      //Кнопку "Изменить пароль" делаем активной
                btnCancel.Enabled = true;                      //Кнопку "Отменить пароль" делаем активной
                grpRun.Text = "Пароль на запуск приложений (Вкл)";
                // The file is rewritten in full from the current fields, so all three passwords
                // and both flags are saved together on every change.
                writesettings();                               //Записываем настройки
            }
            // Disposed on both the OK and the cancelled path, since the call sits outside the if.
            fm.Dispose();                                      //Освобождаем память
        }

        /// <summary>
        /// Кнопка "Установить пароль2"
        /// </summary>
        private void btnSet2_Click(object sender, EventArgs e)
        {
            if (Program.snd[3])
            {
                Program.clickSound.Play();
            }

            // Same flow as btnSet_Click, but for the administration password: on OK, pass2 and
            // set2 are updated and the file is rewritten.
            Office2007Form fm = new password("new");
            if (fm.ShowDialog() == DialogResult.OK)
            {
                set2 = true;                                   //Пароль на администрирование установлен
                pass2 = fm.Tag.ToString();
                btnSet2.Enabled = false;
                btnChange2.Enabled = true;
                btnCancel2.Enabled = true;
                grpAdmin.Text = "Пароль на администрирование (Вкл)";
                writesettings();
            }
            fm.Dispose();
        }

        /// <summary>
        /// Кнопка "Установить пароль3"
        /// </summary>
        private void btnSet3_Click(object sender, EventArgs e)
        {
            if (Program.snd[3])
            {
                Program.clickSound.Play();
            }

            // Same flow again for the shell-startup password, updating pass3 and set3.
            Office2007Form fm = new password("new");
            if (fm.ShowDialog() == DialogResult.OK)
            {
                set3 = true;                                  //Пароль на запуск Start_Shell установлен
                pass3 = fm.Tag.ToString();
                btnSet3.Enabled = false;
                btnChange3.Enabled = true;
                btnCancel3.Enabled = true;
                grpSTS.Text = "Пароль на запуск Start Shell (Вкл)";
                writesettings();
            }
            fm.Dispose();
        }

        /// <summary>
        /// Запись настроек
        /// </summary>
        private void writesettings()
        {
            // Declared outside try so that finally can close it if an exception is thrown part-way
            // through writing.
            BinaryWriter sw = null;
            Cursor=Cursors.WaitCursor;
        
            try
            {
                // FileMode.Create replaces any existing file; the relative path resolves against
                // the process's current directory, and a missing config folder throws into the
                // catch below.
                sw = new BinaryWriter(new FileStream("config/config1.dat", FileMode.Create));  //Создаем поток записи

                // Every value is written as a 16-bit integer; readsettings reads the two leading
                // values of each section and then discards them.
                sw.Write(Convert.ToInt16(19));      //Маркер

                sw.Write(Convert.ToInt16(18));      //Шифровка byte

                // Convert.ToInt16(bool) gives 1 or 0, so the stored value is 6 when set1 is true
                // and 7 when it is false; readsettings XORs with 7 again to get back 1 or 0.
                sw.Write(Convert.ToInt16(Convert.ToInt16(set1) ^ 7));   //Пароль установлен ?

                // The key starts at 2 and is incremented before each use, so the first character
                // uses 3. It is never reset between sections, so the second and third passwords
                // continue the same cycle.
                byte key = 2;
 
                foreach (char c in pass1)            //Пароль запуска
                {
                    // The key cycles through 3 to 9 and wraps from 9 back to 3, so the eighth
                    // character uses 3 again.
                    key++;
                    if (key > 9)
                    {
                        key = 3;
                    }
                    // Each character code is XORed with the current key; for pass1 "ab" the stored
                    // values are 97^3=98 and 98^4=102. Convert.ToInt16 throws OverflowException
                    // for a char above 32767, and that lands in the catch.
                    sw.Write(Convert.ToInt16(Convert.ToInt16(c) ^ key));
                }
  
                 // The end marker takes a key step too, just as readsettings does when it reads
                 // it, so both sides stay in step for the next section.
                 key++;
                 if (key > 9)
                 {
                    key = 3;
                 }
                // Continuing the "ab" example, this writes 21^5=16; readsettings stops collecting
                // pass1 when a decoded value equals 21, and the later sections use 22 and 23 the
                // same way.
                sw.Write(Convert.ToInt16(21 ^ key));      //Маркер конца

                sw.Write(Convert.ToInt16(28));          //Маркер

                sw.Write(Convert.ToInt16(30));          //Шифровка byte

                // Same bool encoding as for set1, but XORed with 8: true is stored as 9 and false
                // as 8.
                sw.Write(Convert.ToInt16(Convert.ToInt16(set2) ^ 8));   //Пароль установлен ?

                // Continues with the key left after pass1's end marker; after "ab" the key is 5,
                // so pass2's first character uses 6.
                foreach (char c in pass2)            //Пароль на администрирование
                {
                    key++;
                    if (key > 9)
                    {
                        key = 3;
                    }
                    sw.Write(Convert.ToInt16(Convert.ToInt16(c) ^ key));

                }

                key++;
                if (key > 9)
                {
                    key = 3;
                }
                sw.Write(Convert.ToInt16(22 ^ key));    //Маркер конца

                sw.Write(Convert.ToInt16(29));        //Маркер

                sw.Write(Convert.ToInt16(30));        //Шифровка byte

                // This flag is XORed with 9: true is stored as 8 and false as 9.
                sw.Write(Convert.ToInt16(Convert.ToInt16(set3) ^ 9));           //Пароль установлен ?

                foreach (char c in pass3)            //Пароль на запуск Start_Shell
                {
                    key++;
                    if (key > 9)
                    {
                        key = 3;
                    }
                    sw.Write(Convert.ToInt16(Convert.ToInt16(c) ^ key));

                }

                key++;
                if (key > 9)
                {
                    key = 3;
                }
                sw.Write(Convert.ToInt16(23 ^ key));  //Маркер конца

                // Both checkbox flags use XOR 7 like set1 and come last, after pass3's end marker;
                // they use no rolling key.
                sw.Write(Convert.ToInt16(Convert.ToInt16(chkShowHidden.Checked) ^ 7)); //Флаг показа скрытых элементов

                sw.Write(Convert.ToInt16(Convert.ToInt16(chkAll.Checked) ^ 7));  //Флаг пароля всем ярлыкам

                // Closing here flushes the stream on the normal path; the finally block closes
                // again, which covers the exception path.
                sw.Close();                                  //Закрываем поток 
            }

            catch (Exception exc)
            {
                // Any I/O or conversion error is only shown to the user; the fields in memory keep
                // their new values whether or not the file was written.
                MessageBoxExt.Show(exc.Message, "Ошибка !", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Closing is wrapped on its own so that an error while closing still lets the
                // cursor be restored below.
                try
                {
                    if (sw != null)
                    {
                        sw.Close();
                    }
                }

                catch (Exception exc)
                {
                    MessageBoxExt.Show(exc.Message, "Ошибка !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Restored in finally so the wait cursor does not stay on after a failure.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Чтение настроек
        /// </summary>
        private void readsettings()
        {

            //Начальные значения
            pass1 = "";
            // Each password starts empty because it is rebuilt by appending decoded characters; if
            // the file cannot be read they stay empty and the set flags keep their current values.
            pass2 = "";
            pass3 = "";

            BinaryReader br = null;
            Cursor = Cursors.WaitCursor;
            
            try
            {
                // FileMode.Open throws when no settings file exists yet; the catch shows the
                // message and the form stays in its designer state, with every group off.
                br = new BinaryReader(new FileStream("config/config1.dat", FileMode.Open));   //Создаем поток чтения

                // The leading section values are read only to advance the stream; they are not
                // checked.
                br.ReadInt16();         // Маркер

                br.ReadInt16();         //Шифровка byte 

                // Reverses the write-side encoding: 6^7=1 gives true and 7^7=0 gives false; any
                // other stored value also gives true, since Convert.ToBoolean treats non-zero as
                // true.
                set1 = Convert.ToBoolean(br.ReadInt16() ^ 7);     //Пароль установлен ?

                // Must start at 2 and advance exactly as in writesettings across all three
                // sections, otherwise every later character decodes differently.
                byte key = 2;

                // Reads one value per step until the decoded value equals the end marker; a file
                // that ends before the marker makes ReadInt16 throw EndOfStreamException, which is
                // caught below.
                while (true)
                {
                    key++;
                    if (key > 9)
                    {
                        key = 3;
                    }

                    // With the earlier example, stored 98 with key 3 gives 97, 'a', and stored 16
                    // with key 5 gives 21, which ends the loop.
                    short code = Convert.ToInt16(br.ReadInt16() ^ key);
                    if (code == 21)
                    {
                        break;
                    }
                    // The decoded short is cast to char and appended, rebuilding the password one
                    // character at a time.
                    pass1 = pass1 + (char)code;         //Пароль на запуск
                }

                br.ReadInt16();             // 28 - маркер

                br.ReadInt16();             //Шифровка byte

                // XOR with 8 mirrors the write side: a stored 9 gives true and a stored 8 gives
                // false.
                set2 = Convert.ToBoolean(br.ReadInt16() ^ 8);    //Пароль установлен ?
                
                // Same loop for pass2, ended by 22; the key carries over from the pass1 loop.
                while (true)
                {
                    key++;
                    if (key > 9)
                    {
                        key = 3;
                    }

                    short code = Convert.ToInt16(br.ReadInt16() ^ key);
                    if (code == 22)
                    {
                        break;
                    }
                    pass2 = pass2 + (char)code;          //Пароль на администрирование
                }

                br.ReadInt16();           //29 - маркер

                br.ReadInt16();           //Шифровка byte

                set3 = Convert.ToBoolean(br.ReadInt16() ^ 9);   //Пароль установлен ?

                // Same loop for pass3, ended by 23.
                while (true)
                {
                    key++;
                    if (key > 9)
                    {
                        key = 3;
                    }

                    short code = Convert.ToInt16(br.ReadInt16() ^ key);
                    if (code == 23)
                    {
                        break;
                    }
                    pass3 = pass3 + (char)code;            //Пароль на запуск Start_Shell
                }

                // Setting Checked raises CheckedChanged, but acc is still false here, so the
                // handlers do not rewrite the file.
                chkShowHidden.Checked = Convert.ToBoolean(br.ReadInt16() ^ 7);            //Флаг показа скрытых элементов
                chkAll.Checked = Convert.ToBoolean(br.ReadInt16() ^ 7);                  //Флаг пароля всем ярлыкам

                // Buttons and captions are updated only after the whole file has been read, so a
                // read error leaves all three groups showing "off" even if a flag was already
                // decoded.
                br.Close();                                  //Закрываем поток 

                // Only the "on" state is applied here; the "off" state is the designer default,
                // with Set enabled and Change and Cancel disabled.
                if (set1)                                   //Установить пароль 1
                {
                    btnSet.Enabled = false;                 //Кнопку "Установить пароль" делаем неактивной
                    btnChange.Enabled = true;               //Кнопку "Изменить пароль" делаем активной
                    btnCancel.Enabled = true;               //Кнопку "Удалить пароль" делаем активной
                    grpRun.Text = "Пароль на запуск приложений (Вкл)";   //Что бы в свернутом виде сразу было понятно, есть пароль или нет
                }

                if (set2)                                   //Установить пароль 2
                {
                    btnSet2.Enabled = false;                //Кнопку "Установить пароль" делаем неактивной
                    btnChange2.Enabled = true;              //Кнопку "Изменить пароль" делаем активной
                    btnCancel2.Enabled = true;              //Кнопку "Удалить пароль" делаем активной
                    grpAdmin.Text = "Пароль на администрирование (Вкл)";   //Что бы в свернутом виде сразу было понятно, есть пароль или нет
                }

                if (set3)                                   //Установить пароль 3
                {
                    btnSet3.Enabled = false;                //Кнопку "Установить пароль" делаем неактивной
                    btnChange3.Enabled = true;              //Кнопку "Изменить пароль" делаем активной
                    btnCancel3.Enabled = true;              //Кнопку "Удалить пароль" делаем активной
                    grpSTS.Text = "Пароль на запуск Start Shell (Вкл)"; 
                }
            }

            catch (Exception exc)
            {
                // Errors, including a missing file, are shown in a message box instead of being
                // thrown, so the constructor always completes.
                MessageBoxExt.Show(exc.Message, "Ошибка !", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                try
                {
                    if (br != null)
                    {
                        br.Close();
                    }
                }

                catch (Exception exc)
                {
                    MessageBoxExt.Show(exc.Message, "Ошибка !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                
                // Set in finally so that checkbox changes are saved from now on, whether or not
                // the file was read.
                acc = true;                                 //Чтение закончено, даже без файла настроек
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Кнопка "Изменить пароль"
        /// </summary>
        private void btnChange_Click(object sender, EventArgs e)
        {
            if (Program.snd[3])
            {
                Program.clickSound.Play();
            }

            // The "change" mode gets the current password through Tag and, on OK, returns the new
            // one in the same Tag.
            Office2007Form fm = new password("change");
            fm.Tag = pass1;               //Передаем старый пароль

            // On OK the group is put in the "on" state and the file is rewritten, just as after
            // setting a new password.
            if (fm.ShowDialog() == DialogResult.OK)      //При удачном вводе
            {
                set1 = true;
                pass1 = fm.Tag.ToString();             //Получаем новый пароль
                btnSet.Enabled = false;                    //Кнопку "Установить пароль" делаем неактивной
                btnChange.Enabled = true;                  //Кнопку "Изменить пароль" делаем активной
                btnCancel.Enabled = true;                  //Кнопку "Удалить пароль" делаем активной
                grpRun.Text = "Пароль на запуск приложений (Вкл)";
                writesettings();                           //Записываем настройки
            }
            fm.Dispose();
        }

        /// <summary>
        /// Кнопка "Изменить пароль2"
        /// </summary>
        private void btnChange2_Click(object sender, EventArgs e)
        {
            if (Program.snd[3])
            {
                Program.clickSound.Play();
            }

            // Same as btnChange_Click, for the administration password held in pass2.
            Office2007Form fm = new password("change");
            fm.Tag = pass2;
            if (fm.ShowDialog() == DialogResult.OK)
            {
                set2 = true;
                pass2 = fm.Tag.ToString();
                btnSet2.Enabled = false;
                btnChange2.Enabled = true;
                btnCancel2.Enabled = true;
                grpAdmin.Text = "Пароль на администрирование (Вкл)";
                writesettings();
            }
            fm.Dispose();
        }

        /// <summary>
        /// Кнопка "Изменить пароль3"
        /// </summary>
        private void btnChange3_Click(object sender, EventArgs e)
        {
            if (Program.snd[3])
            {
                Program.clickSound.Play();
            }

            // Same as btnChange_Click, for the shell-startup password held in pass3.
            Office2007Form fm = new password("change");
            fm.Tag = pass3;
            if (fm.ShowDialog() == DialogResult.OK)
            {
                set3 = true;
                pass3 = fm.Tag.ToString();
                btnSet3.Enabled = false;
                btnChange3.Enabled = true;
                btnCancel3.Enabled = true;
                grpSTS.Text = "Пароль на запуск Start Shell (Вкл)";
                writesettings();
            }
            fm.Dispose();
        }

        /// <summary>
        /// Кнопка "Показывать скрытые приложения"
        /// </summary>
        private void chkShowHidden_CheckedChanged(object sender, EventArgs e)
        {
            if (Program.snd[3])
            {
                Program.clickSound.Play();
            }          //Звук
            // acc is false while readsettings fills the checkbox, so loading does not cause a
            // write; after that, each toggle rewrites the whole file.
            if (acc) { writesettings(); }            //Записываем настройки
        }

        /// <summary>
        /// Кнопка "Применять для всех ярлыков"
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            if (Program.snd[3])
            {
                Program.clickSound.Play();
            }          //Звук
            // Same guard as in chkShowHidden_CheckedChanged.
            if (acc) { writesettings(); }            //Записываем настройки
        }
        
        /// <summary>
        /// Кнопка "Отменить пароль"
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (Program.snd[3])
            {
                Program.clickSound.Play();
            }              //Звук

            // The "delete" mode gets the current password through Tag; OK is taken as confirmation
            // to turn this protection off.
            Office2007Form fm = new password("delete");          //Создаем форму ввода пароля
            fm.Tag = pass1;                                     //Передаем в нее старый пароль
            if (fm.ShowDialog() == DialogResult.OK)              //Если пароль введен правильно
            {
                // Only the flag is cleared; pass1 keeps whatever the dialog returns in Tag and is
                // still written to the file, with set1 stored as false.
                set1 = false;                                   //Пароль на запуск не установлен
                pass1 = fm.Tag.ToString();                     //На всякий случай сохраняем пароль
                btnSet.Enabled = true;                          //Активируем кнопку "Установить пароль"
                btnChange.Enabled = false;                      //Деактивируем кнопку "Изменить пароль"
                btnCancel.Enabled = false;                      //Деактивируем кнопку "Удалить пароль"
                grpRun.Text = "Пароль на запуск приложений (Выкл)";
                writesettings();                               //Записываем настройки
            }

            fm.Dispose();                                      //Освобождаем память
        }

        /// <summary>
        /// Кнопка "Отменить пароль2"
        /// </summary>
        private void btnCancel2_Click(object sender, EventArgs e)
        {
            if (Program.snd[3])
            {
                Program.clickSound.Play();
            }

            // Same as btnCancel_Click, for the administration password.
            Office2007Form fm = new password("delete");
            fm.Tag = pass2;
            if (fm.ShowDialog() == DialogResult.OK)
            {
                set2 = false;
                pass2 = fm.Tag.ToString();
                btnSet2.Enabled = true;
                btnChange2.Enabled = false;
                btnCancel2.Enabled = false;
                grpAdmin.Text = "Пароль на администрирование (Выкл)";
                writesettings();
            }

            fm.Dispose();
        }

        /// <summary>
        /// Кнопка "Отменить пароль3"
        /// </summary>
        private void btnCancel3_Click(object sender, EventArgs e)
        {
            if (Program.snd[3])
            {
                Program.clickSound.Play();
            }

            // Same as btnCancel_Click, for the shell-startup password.
            Office2007Form fm = new password("delete");
            fm.Tag = pass3;
            if (fm.ShowDialog() == DialogResult.OK)
            {
                set3 = false;
                pass3 = fm.Tag.ToString();
                btnSet3.Enabled = true;
                btnChange3.Enabled = false;
                btnCancel3.Enabled = false;
                grpSTS.Text = "Пароль на запуск Start Shell (Выкл)";
                writesettings();
            }
            fm.Dispose();
        }

        /// <summary>
        /// Кнопка "Закрыть"
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Only plays the sound; the window closes because the designer gives btnClose a
            // DialogResult of OK.
            if (Program.snd[3])
            {
                Program.clickSound.Play();
            }          //Звук
        }

        /// <summary>
        /// Кнопка "Помощь"
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            if (Program.snd[3])
            {
                Program.clickSound.Play();
            }            //Звук
            // Opens the topic src\safety.htm inside help.chm, using the relative path as given.
            Help.ShowHelp(this,"help.chm", @"src\safety.htm");
        }

        /// <summary>
        /// Обработка загрузки окна
        /// </summary>
        private void safety_Load(object sender, EventArgs e)
        {
            // Recolours the three description labels according to Program.col; any other value
            // keeps the designer colour (21, 66, 139).
            if (Program.col == 3 || Program.col == 4) //Black
            {
                lblInfo.ForeColor = Color.Black;
                lblInfo2.ForeColor = Color.Black;
                label3.ForeColor = Color.Black;
            }
            else if (Program.col == 2)  //Blue
            {
                label3.ForeColor = Color.FromArgb(51, 51, 51);
                lblInfo.ForeColor = Color.FromArgb(51, 51, 51);
                lblInfo2.ForeColor = Color.FromArgb(51, 51, 51);
            }
            else if (Program.col == 5) // Rose
            {
                label3.ForeColor = Color.Olive;
                lblInfo.ForeColor = Color.Olive;
                lblInfo2.ForeColor = Color.Olive;
            }
        }


    }
}
