/*
 * Runs a number-calling panel. It reads settings from configPLUS260H.ini, lets the operator toggle
 * up to 1000 numbered buttons spread over tab pages, and mirrors the resulting numbers onto one of
 * two display forms; the resolution setting picks the form and mot_Comb9 picks the screen it sits
 * on. The bTN array is the shared state: Buttons_Click marks numbers as pending and
 * decision_btn_Flag confirms them. From bTN, d_set_max finds the end of the unbroken run starting
 * at 1 and d_set_wait finds the next three confirmed numbers, which subDSP_suji and operat_moji
 * then show. Load has to read the ini, then parse the settings, then set up state and pick the
 * display form, because every later step reads main_subline and resolution. Timers drive the
 * blinking Enter buttons, the colour flashing on the display form and a one-shot screen capture
 * saved as JPEG, and two memo forms are restored from fixed-width ini fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;

namespace ElviDor
{
    public partial class addOB1366B1S3 : Form
    {
        //表示する番号等の文字列型
        private string[] main_line = new string[37]; // 35 lines from index 1, and the null that ends the read
        /// <summary>
        /// Holds each ini line with its first 11 characters removed; index N is line N of the file,
        /// and index 0 stays unused.
        /// </summary>
        private string[] main_subline = new string[36];
        /// <summary>
        /// Numbers shown right now, as text. Index 0 is the end of the unbroken run found by
        /// d_set_max, and indexes 1 to 3 are the following confirmed numbers from d_set_wait. Each
        /// has the group digit times 1000 added, or is empty when there is no number.
        /// </summary>
        private string[] d_Display_c = new string[5];
        private string[] ST_number = new string[3];
        /// <summary>
        /// Copy of d_Display_c taken just before each recalculation, so FlashPlace can tell which
        /// numbers are new.
        /// </summary>
        private string[] BF_Display_c = new string[5];
        //テキストボックス名を型変数として保管
        private Control[] ControlName = new Control[5];
        //メモフォーム→文字列等の記録用
        private string[] mText = new string[7];
        //デュアルディスプレイ確認用
        private int iCount = Screen.AllScreens.Length;

        /// <summary>
        /// State of each number button, indexed by the number on its face: 0 not selected, 2
        /// pressed but not yet decided (Salmon), 1 decided. Index 1001 is set to 0 as the stop for
        /// the downward search in d_set_max.
        /// </summary>
        private int[] bTN = new int[1002];
        private int[] mdata = new int[21];

        /// <summary>
        /// Both display forms are created up front; resolution 0 selects formDSP, any other value
        /// formDSP1280, and each method that writes to the display makes that same choice.
        /// </summary>
        private DSPboardM1 formDSP = new DSPboardM1();
        private DSPboardM2 formDSP1280 = new DSPboardM2();
        private System.Media.SoundPlayer player = null;

        //メモフォーム
        public KenKenTyuPLUS260E4.FormMemo1 fm1 = null;
        public KenKenTyuPLUS260E4.FormMemo2 fm2 = null;

        /// <summary>
        /// mot_Comb3, mot_Comb9, mot_Comb10, NumBlink and resolution are single digits from the
        /// ini. diff is 2 from set_initial until Batch_finished or a button click changes it, and
        /// blin is the phase of the Enter blink. BLKcounter counts down the flash ticks, Break_num
        /// is the end of the unbroken run, and comb01 is the group digit.
        /// </summary>
        private int resolution, origi_reso, mot_Comb3, mot_Comb9, mot_Comb10, NumBlink, diff, blin, BLKcounter, Break_num, comb01;
        private float fSize1, fSize2;
        /// <summary>
        /// up_path is the folder for the notification JPEG, and update_time is the label sent to
        /// textBox77 of the display form.
        /// </summary>
        private string up_path, Form_Color, bouYoTXT1, bouYoTXT2, update_time, reStart_value, resultExit, yomi01, yomi02;
        private System.ComponentModel.IContainer components = null;

        public addOB1366B1S3()
        {
            InitializeComponent();
        }

        //*config読み出しと「ST-0」から入る番号パターングループ番号の切分け
        private void addOB1366B1S3_Load(object sender, EventArgs e)
        {
            // Fills main_subline; it has to run first, since every later step reads from it.
            main_textRead();        //*config読み出し

            // Parses the settings, including resolution, which set_initial copies and every
            // display method uses to choose a form.
            main_readdataSet();     //***設定値の取り出し

            // Sets the sentinel entries of bTN and diff = 2, which Batch_finished reads below to
            // decide whether the Enter blink starts.
            set_initial();          //***表示番号を空で初期化の関数へ

            //---------セカンダリーディスプレイへの番号表示機能追加-----14
            if (iCount == 1)
            {
                Screen scr1 = Screen.AllScreens[0];
            }
            else
            {
                // mot_Comb9 = 0 places both display forms at the top-left of the second screen,
                // and any other value places them on the first; CaptureSelect later captures that
                // same screen. With a single screen the forms keep their default placement.
                if (mot_Comb9 == 0)
                {
                Screen scr2 = Screen.AllScreens[1];

                //---------セカンダリーディスプレイへの番号表示機能追加-----15
                    formDSP.StartPosition = FormStartPosition.Manual;
                    formDSP.Location = scr2.Bounds.Location;
                    formDSP1280.StartPosition = FormStartPosition.Manual;
                    formDSP1280.Location = scr2.Bounds.Location;
                }
                else
                {
                Screen scr1 = Screen.AllScreens[0];

                //---------セカンダリーディスプレイへの番号表示機能追加-----15
                    formDSP.StartPosition = FormStartPosition.Manual;
                    formDSP.Location = scr1.Bounds.Location;
                    formDSP1280.StartPosition = FormStartPosition.Manual;
                    formDSP1280.Location = scr1.Bounds.Location;
                }
            }

            // ControlName has to be filled before anything flashes, since FlashPlace writes
            // through it.
            ControlNameSet();       //***テキスト名指定の関数へ

            // All four numbers are still empty here, so this shows blank fields and the default
            // update label.
            subDSP_suji();          //***番号表示を表示する 関数へ

            // Clears every selection and pre-marks the first mot_Comb3 × 100 numbers as decided.
            Batch_finished();       //***選択状態の初期化の関数へ

            subDSP_moji();          //***表示文字を表示する関数へ

            formDSP.textBox81.Text = Form_Color;
            formDSP1280.textBox81.Text = Form_Color;

            textBox14.Visible = false;

            // Makes sure chime00.wav exists before PlaySound needs it.
            wavFileCheck();

            // Stops the Enter blink even if Batch_finished just started it; diff keeps the value
            // Batch_finished set.
            enter_blink_off();      //***Enterマーク点滅の関数へ

            operat_moji();          //***operatボタンの表示関数へ

            operatNum_Back();       //***operatボタンの背景変更の関数へ

            // Group digit 9 hides button1000.
            if (ST_number[2] == "9")  //*******config読み出し「ST-0」から入る番号パターングループ番号の切分け
            {
                button1000.Visible = false;
            }

            // pictureBox2 goes behind the other controls only when more than one screen is
            // present.
            if (iCount != 1)
            {
                 pictureBox2.SendToBack();
            }

            //---------セカンダリーディスプレイ表示選択----------17
            if (resolution == 0)
            {
                formDSP.Show();
            }
            else
            {
                formDSP1280.Show();
            }

            if (Directory.Exists(up_path))
            {

            }
            else
            {
                if (mot_Comb10 == 1)
                {
                    this.ActiveControl = Button1001;

                    //保存フォルダが存在しない場合の警告
                    KenKenTyuPLUS260G11.CheckMessage cmsg = new KenKenTyuPLUS260G11.CheckMessage();

                    cmsg.textBox1.Text = "登録されているスマホ通知用の画像保存フォルダが存在しません。設定で正しいフォルダを登録するか「スマホ通知しない」を選択してください。今回はに本ソフトの実行ファイルがあるフォルダを指定してエラーを回避しますが、設定で変更するまで不具合は改善されません。";

                    //結果は用意するだけで用いない
                    var result = cmsg.ShowDialog(this);
                    up_path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                }
            }
            // The screen capture runs on timer3's first tick, which the message loop handles after
            // Load returns rather than inside Load itself.
            timer3.Start();

            // Reads the memo settings last and reopens any memo form saved as opened.
            Memo_set();
        }

        //番号ボタンのクリックイベント内容
        private void Buttons_Click(object sender, EventArgs e)
        {
            // The button's text is the index into bTN, so a button whose text is not a whole
            // number from 0 to 1001 makes int.Parse or the array access throw.
            string type_num = ((Button)sender).Text;
            int bt_Value = int.Parse(type_num);

            // Cycles the state: 0 becomes pending (2, Salmon), and both pending and decided (1) go
            // back to 0 (AliceBlue), so a decided button cannot become pending again in one click.
            switch (bTN[bt_Value])
            {
                case 0:
                    ((Control)sender).BackColor = System.Drawing.Color.Salmon;
                    bTN[bt_Value] = 2;
                    break;
                case 1:
                    ((Control)sender).BackColor = System.Drawing.Color.AliceBlue;
                    bTN[bt_Value] = 0;
                    break;
                case 2:
                    ((Control)sender).BackColor = System.Drawing.Color.AliceBlue;
                    bTN[bt_Value] = 0;
                    break;
            }

            // Any change starts the Enter blink and sets diff to 1.
            enter_blink_on();
            diff = 1;
        }

        //***決定時のボタン状態の確定
        private void decision_btn_Flag()
        {
            //選択したボタンを仮押し（Salmon色）からOK（Gold色）に塗り替える

            foreach (TabPage tp in TabControl1.TabPages)
            {
                foreach (Control cntl in tp.Controls)
                {
                    // Matching by colour name finds buttons painted with Color.Salmon, including
                    // those Batch_finished painted; a colour built with FromArgb would not carry
                    // the name Salmon.
                    Color check = (cntl).BackColor;
                    string colorName = check.Name;

                    if (cntl is Button && colorName == "Salmon")
                    {
                        cntl.BackColor = System.Drawing.Color.Gold;
                    }
                }
            }

            // Then every pending state becomes decided; states already 1 or 0 are left as they
            // are.
            for (int i = 1; i <= 1000; i++)
            {
                if (bTN[i] == 2)
                {
                    bTN[i] = 1;
                }
            }
        }

        //Break直前の番号探査
        private void d_set_max()
        {
            int Display_Cod;
            int Break_num_1, Break_m;

            //テキストボックスに表示していた番号の保管へ
            BF_Display_c[0] = d_Display_c[0];
            // Start value in case no zero is met; while bTN[1001] is still 0 from set_initial, the
            // loop overwrites it.
            Break_num = 1001;

            // Walking down and overwriting leaves the result from the lowest zero, so Break_num is
            // one less than the first unselected number. Example: 1 to 5 non-zero and 6 zero gives
            // 5. Pending buttons (2) count as non-zero too.
            for (int i = 1001; i >= 1; i--)
            {
                if (bTN[i] == 0)
                {
                    Break_num = i - 1;
                }
            }

            //Break直前番号集計を完了
            comb01 = int.Parse(ST_number[2]);
            // Adds the group digit as thousands: Break_num 5 with ST_number[2] "2" shows "2005". A
            // non-digit there makes int.Parse throw.
            Display_Cod = Break_num;
            Display_Cod = Display_Cod + (comb01 * 1000);
            d_Display_c[0] = (Display_Cod).ToString().Trim();

            //---------f.表示番号最終検証--------20
            Break_num_1 = Break_num % 1000;
            Break_m = Break_num / 1000;
            if (Break_num_1 == 0 && Break_m < 1)
            {
                d_Display_c[0] = "";
            }
        }

        //次に呼び出される番号を選択
        private void d_set_wait()
        {
            //3件分の空データ10001、4件目は表示しきれない番号の確認用
            int[] Display_s5 = new int[5];
            int i, n;
            string d5s;
            int Break_d5;

            // Slots 1 to 3 start as 10001, above any button number, to mark them empty; the old
            // texts are saved for FlashPlace first.
            for (i = 1; i <= 3; i++)
            {
                Display_s5[i] = 10001;
                BF_Display_c[i] = d_Display_c[i];
            }

            // Slot 0 is 0 so Array.Sort keeps it first, and slot 4 stays 0 until a fourth number
            // is found.
            Display_s5[0] = 0;
            i = Break_num + 1;

            //４つ順に番号が入力されるまで番号検索を行う
            n = 1;
            // Collects up to four decided numbers (state 1 only) after the run end, in ascending
            // order. Example: Break_num 5 with 8, 9, 12 and 20 decided fills slots 1 to 4 with 8,
            // 9, 12 and 20.
            while (i <= 1000 && n < 5)
            {
                if (bTN[i] == 1)
                {
                    Display_s5[n] = i;
                }
                if (bTN[i] == 1)
                {
                    n = n + 1;
                }
                i++;
            }
            // The fourth number becomes text before the empty check, so d5s only matters when a
            // fourth was found; in the example with group 2 it reads "2020".
            Break_d5 = Display_s5[4] + (comb01 * 1000);
            d5s = Break_d5.ToString();

            //４番目の番号がない場合は「10001」とする
            if (Display_s5[4] == 0)
            {
                Display_s5[4] = 10001;
            }

            // Found numbers are already ascending and the 10001 slots sort to the end, so sorting
            // leaves slots 1 to 3 holding the first three found.
            Array.Sort(Display_s5);

            // A fourth number means more are waiting than fit, and textBox14 names the first one
            // not shown.
            if (Display_s5[4] != 10001)
            {
                textBox14.Text = d5s + "以上の番号は表示されません";
                textBox14.Visible = true;
            }
            else
            {
                //表示しきれない番号がない場合
                textBox14.Visible = false;
            }

            // Slots 1 to 3 become texts with the group thousands added, and empty slots become
            // empty strings; in the example they read "2008", "2009" and "2012".
            for (n = 1; n < 4; n++)
            {
                i = Display_s5[n];
                i = i + (comb01 * 1000);
                d_Display_c[n] = i.ToString().Trim();

                if( Display_s5[n] == 10001)
                {
                    d_Display_c[n] = "";
                }
            }

            subDSP_suji();
        }


        //セカンダリーディスプレイへ文字を表示
        private void subDSP_moji()
        {
            //---------セカンダリーディスプレイ表示選択
            if (resolution == 0)
            {
                formDSP.textBox11.Text = main_subline[8];
                formDSP.textBox12.Text = main_subline[9];
                formDSP.Show();
            }
            else
            {
                formDSP1280.textBox11.Text = main_subline[8];
                formDSP1280.textBox12.Text = main_subline[9];
                formDSP1280.Show();
            }
        }

        //セカンダリーディスプレイへ番号表示
        private void subDSP_suji()
        {
            //---------セカンダリーディスプレイ表示選択------17
            if (resolution == 0)
            {
                // Copies the four current numbers and update_time to the selected display form;
                // d_set_max and d_set_wait fill d_Display_c, so they have to run first to show
                // fresh numbers.
                formDSP.textBox0.Text = d_Display_c[0];
                formDSP.textBox1.Text = d_Display_c[1];
                formDSP.textBox2.Text = d_Display_c[2];
                formDSP.textBox3.Text = d_Display_c[3];
                formDSP.textBox77.Text = update_time;
                formDSP.textBox14.Focus();
                formDSP.Show();
            }
            else
            {
                formDSP1280.textBox0.Text = d_Display_c[0];
                formDSP1280.textBox1.Text = d_Display_c[1];
                formDSP1280.textBox2.Text = d_Display_c[2];
                formDSP1280.textBox3.Text = d_Display_c[3];
                formDSP1280.textBox77.Text = update_time;
                //Focusを戻す
                formDSP1280.textBox14.Focus();
                formDSP1280.Show();
            };
        }

        //operatボタンの表示
        private void operat_moji()
        {
            // Mirrors the same four numbers onto this form's buttons 2000 to 2003.
            button2000.Text = d_Display_c[0];
            button2001.Text = d_Display_c[1];
            button2002.Text = d_Display_c[2];
            button2003.Text = d_Display_c[3];
        }

        //選択状態の初期化
        private void Batch_finished()
        {
            // Each step of mot_Comb3 covers 100 numbers, so mot_Comb3 = 2 later marks numbers 1 to
            // 200 as decided.
            int un_Ticket100 = mot_Comb3 * 100;

            //選択状態をリセット
            for (int i = 1; i <= 1000; i++)
            {
                bTN[i] = 0;
            }

            //ボタン色をリセット
            foreach (TabPage tp in TabControl1.TabPages)
            {
                foreach (Control cntl in tp.Controls)
                {
                    if (cntl is Button)
                    {
                        cntl.BackColor = System.Drawing.Color.AliceBlue;
                    }
                }
            }

            //指定タブまでを探索
            string tabName = "tabPage" + mot_Comb3;

            // Tabs are painted in order up to and including the one named "tabPage" + mot_Comb3;
            // if no tab has that name, every tab is painted. The 決定 buttons are skipped.
            foreach (TabPage tp in TabControl1.TabPages)
            {

                //指定が0なら終了
                if (mot_Comb3 == 0)
                {
                    // mot_Comb3 = 0 paints nothing, and since un_Ticket100 is then 0, nothing is
                    // marked either.
                    break;
                }

                //当該タブの番号ボタンを仮押し状態へ
                else
                {
                    foreach (Control cntl in tp.Controls)
                    {
                        if (cntl is Button && cntl.Text != "決定")
                        {
                            cntl.BackColor = System.Drawing.Color.Salmon;
                        }
                    }
                }
                if (tp.Name == tabName)
                {
                    break;
                }
            }

            // These numbers get state 1 (decided) while their buttons show Salmon. A click on one
            // sends it straight back to 0, and decision_btn_Flag turns the rest Gold.
            for (int i = 1; i <= un_Ticket100; i++)
            {
                bTN[i] = 1;
            }

            for (int i = 0; i <= 3; i++)
            {
                d_Display_c[i] = "";
            }

            // Only a call made while diff is still 2 from set_initial, with mot_Comb3 = 0, leaves
            // the blink off and sets diff to 0; every other case starts the blink and sets diff to
            // 1.
            if (mot_Comb3 == 0 && diff == 2)
            {
                //***Enterマーク点滅を止める
                enter_blink_off();
                diff = 0;
            }
            else
            {
                enter_blink_on();
                diff = 1;
            }
        }

        /// <summary>
        /// Plays chime00.wav from the application folder; SoundPlayer.Play returns without waiting
        /// for the sound, and each call replaces the player field.
        /// </summary>
        private void PlaySound()
        {
            //チャイム再生
            string path_of_app = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            string path_se = Path.Combine(path_of_app, "chime00.wav");
            player = new System.Media.SoundPlayer(path_se);
            player.Play();
        }

        /// <summary>
        /// Creates chime00.wav as a copy of sample.wav only when it is missing, and an existing
        /// chime00.wav is left as it is; a missing sample.wav makes File.Copy throw.
        /// </summary>
        private void wavFileCheck()
        {
            //chime00.wavがなければsample.wavをコピーして作成する
            string exeMotoPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            string path_w1 = Path.Combine(exeMotoPath, "sample.wav");
            string path_w2 = Path.Combine(exeMotoPath, "chime00.wav");

            if (File.Exists(path_w2))
            {
            }
            else
            {
                File.Copy(path_w1, path_w2, true);
            }
        }

        //番号表示Enter【決定】ボタン点灯**********初期化
        private void enter_blink_off()
        {
            // With blin at 0 and the timer off, the buttons stay plain; the reset colours below
            // match the plain phase of timer1_Tick.
            this.blin = 0;
            this.timer1.Enabled = false;

            //textBox0を見えなくする
            textBox0.Visible = false;

            //ボタン色を元に戻す
            Button1001.BackColor = System.Drawing.Color.AliceBlue;
            button1002.BackColor = System.Drawing.Color.AliceBlue;
            button1007.BackColor = System.Drawing.Color.AliceBlue;
            button1008.BackColor = System.Drawing.Color.AliceBlue;
            button1009.BackColor = System.Drawing.Color.AliceBlue;
            button1010.BackColor = System.Drawing.Color.AliceBlue;
            button1011.BackColor = System.Drawing.Color.AliceBlue;
            button1012.BackColor = System.Drawing.Color.AliceBlue;
            button1013.BackColor = System.Drawing.Color.AliceBlue;
            button1014.BackColor = System.Drawing.Color.AliceBlue;
        }

        //番号表示Enter【決定】ボタン点灯--------開始
        private void enter_blink_on()
        {
            // blin = 1 makes the first tick show the lit phase.
            this.blin = 1;
            this.timer1.Enabled = true;
        }

        //番号表示Enter【決定】ボタン点灯******内容
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each tick flips between the plain phase (textBox0 hidden, AliceBlue) and the lit
            // phase (textBox0 shown, HotPink) across the same ten buttons.
            switch (blin)
            {
                case 0:
                    textBox0.Visible = false;
                    Button1001.BackColor = System.Drawing.Color.AliceBlue;
                    button1002.BackColor = System.Drawing.Color.AliceBlue;
                    button1007.BackColor = System.Drawing.Color.AliceBlue;
                    button1008.BackColor = System.Drawing.Color.AliceBlue;
                    button1009.BackColor = System.Drawing.Color.AliceBlue;
                    button1010.BackColor = System.Drawing.Color.AliceBlue;
                    button1011.BackColor = System.Drawing.Color.AliceBlue;
                    button1012.BackColor = System.Drawing.Color.AliceBlue;
                    button1013.BackColor = System.Drawing.Color.AliceBlue;
                    button1014.BackColor = System.Drawing.Color.AliceBlue;

                    blin = 1;
                    break;
                case 1:
                    textBox0.Visible = true;
                    Button1001.BackColor = System.Drawing.Color.HotPink;
                    button1002.BackColor = System.Drawing.Color.HotPink;
                    button1007.BackColor = System.Drawing.Color.HotPink;
                    button1008.BackColor = System.Drawing.Color.HotPink;
                    button1009.BackColor = System.Drawing.Color.HotPink;
                    button1010.BackColor = System.Drawing.Color.HotPink;
                    button1011.BackColor = System.Drawing.Color.HotPink;
                    button1012.BackColor = System.Drawing.Color.HotPink;
                    button1013.BackColor = System.Drawing.Color.HotPink;
                    button1014.BackColor = System.Drawing.Color.HotPink;

                    blin = 0;
                    break;
            }
        }

        //セカンダリーディスプレイの番号点滅
        private void timer2_Tick(object sender, EventArgs e)
        {
            // Odd counter values show the flash colours from FlashPlace, and even values the
            // normal ones (yellow for the first box, white for the rest). Example: starting at 4
            // gives normal, flash, normal, flash, normal, and the tick at 0 stops the timer, so it
            // ends in normal colours.
            if ((BLKcounter) % 2 != 0)
            {
                FlashPlace();
            }
            else
            {
                //---------セカンダリーディスプレイ表示選択------17
                if (resolution == 0)
                {
                    formDSP.textBox0.ForeColor = Color.Yellow;
                    formDSP.textBox1.ForeColor = Color.White;
                    formDSP.textBox2.ForeColor = Color.White;
                    formDSP.textBox3.ForeColor = Color.White;
                }
                else
                {
                    formDSP1280.textBox0.ForeColor = Color.Yellow;
                    formDSP1280.textBox1.ForeColor = Color.White;
                    formDSP1280.textBox2.ForeColor = Color.White;
                    formDSP1280.textBox3.ForeColor = Color.White;
                }
            }

            if ((BLKcounter) == 0)
            {
                timer2.Enabled = false;
            }
            else
            {
                BLKcounter = BLKcounter - 1;
            }
        }

        //コントロール名を変数化する
        private void ControlNameSet()
        {
            //---------セカンダリーディスプレイ表示選択------17

            if (resolution == 0)
            {
                // Looks the four number boxes up by name among the selected display form's own
                // controls, for FlashPlace to recolour.
                ControlName[0] = formDSP.Controls["textBox0"];
                ControlName[1] = formDSP.Controls["textBox1"];
                ControlName[2] = formDSP.Controls["textBox2"];
                ControlName[3] = formDSP.Controls["textBox3"];
            }
            else
            {
                ControlName[0] = formDSP1280.Controls["textBox0"];
                ControlName[1] = formDSP1280.Controls["textBox1"];
                ControlName[2] = formDSP1280.Controls["textBox2"];
                ControlName[3] = formDSP1280.Controls["textBox3"];
            }
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each start of timer3 yield a single capture.
            timer3.Stop();
            CaptureSelect();
        }

        private void CaptureSelect()
        {
            if (iCount != 1)
            {
                // Captures the same screen the display forms were placed on in Load; with one
                // screen nothing is captured.
                if (mot_Comb9 == 0)
                {
                    //セカンダリー側処理
                    Secondary_Num_Capture();
                }
                else
                {
                    //プライマリー側処理
                    Primary_Num_Capture();
                }
            }
        }

        private void Secondary_Num_Capture()
        {
            Screen scr = Screen.AllScreens[1];
            int sx = scr.Bounds.X;
            int sy = scr.Bounds.Y;
            int sw = scr.Bounds.Width;
            int sh = scr.Bounds.Height;

            // The bitmap has the size of the second screen, and CopyFromScreen copies from that
            // screen's top-left corner, so the image holds the whole screen.
            using (Bitmap capture = new Bitmap(sw, sh))
            using (Graphics g = Graphics.FromImage(capture))
            {
                g.CopyFromScreen(new Point(sx, sy), new Point(0, 0), capture.Size);
                g.Dispose();

                string un_Path_000 = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                string yu_Path_000 = Path.Combine(un_Path_000, "imgPS.jpg");
                string sp_Path_000 = Path.Combine(up_path, "番号案内.jpg");
                // The JPEG in the application folder is written on every capture and shown in
                // pictureBox1; exceptions from this save are not handled in this method.
                capture.Save(yu_Path_000, ImageFormat.Jpeg);
                pictureBox1.ImageLocation = yu_Path_000;

                // With image saving on, a second copy goes to up_path; a failure there is caught
                // and reported in a dialog, and the local copy stays in place.
                if (mot_Comb10 == 1)
                {
                    try
                    {
                        capture.Save(sp_Path_000, ImageFormat.Jpeg);
                    }
                    catch (Exception)
                    {
                        Button1001.Focus();

                        //保存できない場合の警告
                        KenKenTyuPLUS260G11.CheckMessage cmsg = new KenKenTyuPLUS260G11.CheckMessage();

                        cmsg.textBox1.Text = "キャプチャーした画像を保存できません。設定でOneDrive内のフォルダーを指定してください。また、保存先への書き込み権限の可能性もあります。あわせて確認ください。";

                        //結果は用意するだけで用いない
                        var result = cmsg.ShowDialog(this);
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as Secondary_Num_Capture, applied to the first screen.
        /// </summary>
        private void Primary_Num_Capture()
        {
            Screen scr = Screen.AllScreens[0];
            int sx = scr.Bounds.X;
            int sy = scr.Bounds.Y;
            int sw = scr.Bounds.Width;
            int sh = scr.Bounds.Height;

            using (Bitmap capture = new Bitmap(sw, sh))
            using (Graphics g = Graphics.FromImage(capture))
            {
                g.CopyFromScreen(new Point(sx, sy), new Point(0, 0), capture.Size);
                g.Dispose();

                string un_Path_000 = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                string yu_Path_000 = Path.Combine(un_Path_000, "imgPS.jpg");
                string sp_Path_000 = Path.Combine(up_path, "番号案内.jpg");

                capture.Save(yu_Path_000, ImageFormat.Jpeg);
                pictureBox1.ImageLocation = yu_Path_000;

                if (mot_Comb10 == 1)
                {
                    try
                    {
                        capture.Save(sp_Path_000, ImageFormat.Jpeg);
                    }
                    catch (Exception)
                    {
                        Button1001.Focus();

                        KenKenTyuPLUS260G11.CheckMessage cmsg = new KenKenTyuPLUS260G11.CheckMessage();
                        cmsg.textBox1.Text = "キャプチャーした画像を保存できません。設定でOneDrive内のフォルダーを指定してください。また、保存先への書き込み権限の可能性もあります。あわせて確認ください。";
                        var result = cmsg.ShowDialog(this);
                    }
                }
            }
        }

        //点滅時の文字色指定
        private void FlashPlace()
        {
            //テキスト１の処理
            if (d_Display_c[0] != BF_Display_c[0])
            {
                // The first box turns black only when its number changed since the last
                // recalculation; otherwise it keeps its current colour.
                ControlName[0].ForeColor = Color.Black;
            }    //テキスト２～４の処理

            // Boxes 1 to 3 all start black, then any box whose text matches any earlier waiting
            // number goes back to white.
            var i = 1;
            while (i <= 3)
            {
                ControlName[i].ForeColor = Color.Black;
                i = i + 1;
            }

            //前回も表示していた番号は白に戻す

            for (var i2 = 1; i2 <= 3; i2++)
            {
                for (var i3 = 1; i3 <= 3; i3++)
                {
                    // Example: earlier 2008, 2009 and 2012, now 2009, 2012 and 2015, leaves only
                    // the 2015 box black. Empty texts match each other, so a box that was empty
                    // before and is still empty stays white.
                    if (d_Display_c[i2] == BF_Display_c[i3])
                    {
                        ControlName[i2].ForeColor = Color.White;
                    }
                }
            }
        }

        private void koushinTIME()
        {
            if (mot_Comb10 == 1)
            {
                DateTime dt = System.DateTime.Now;
                // Stamps the month, day, hour and minute of the local clock; with image saving off
                // a fixed label is used instead.
                update_time = dt.ToString("MM/dd HH:mm") + " に更新";
            }
            else
            {
                update_time = "更新時間";
            }
        }

        private void set_initial()
        {
            // bTN[1001] = 0 keeps the d_set_max result at 1000 at most; bTN[0] lies below the
            // numbered range.
            bTN[0] = 1;
            bTN[1001] = 0;
            // diff = 2 marks the state before the first Batch_finished, which uses it to keep the
            // blink off at start when mot_Comb3 is 0.
            diff = 2;

            // Keeps the resolution read at start in origi_reso.
            origi_reso = resolution;

            update_time = "更新時間";

            reStart_value = main_subline[1].Substring(0, 2) + "+" + main_subline[15].Substring(0, 1) + "+" + main_subline[16].Substring(0, 1) + "+" + main_subline[19].Substring(0, 1) + "+" + main_subline[21].Substring(0, 1) + "+" + main_subline[27].Substring(0, 1) + "+" + main_subline[34].Substring(0, 1);

            for (int i = 0; i <= 3; i++)
            {
                d_Display_c[i] = "";
            }
        }

        //***operatボタンの背景変更
        private void operatNum_Back()
        {
            if (main_subline[34].Substring(0, 1) == "1")
            {
                button2000.BackgroundImage = null;
                button2001.BackgroundImage = null;
                button2002.BackgroundImage = null;
                button2003.BackgroundImage = null;
            }
        }

        private void main_textRead()
        {
            //-------------設定記録テキスト読み込み

            string strPath;

            string path_of_app = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            // The settings file is expected in the application folder; if it is missing, the
            // StreamReader constructor throws.
            strPath = Path.Combine(path_of_app, "configPLUS260H.ini");

            // counter starts at 1 so that file line N lands at index N.
            int counter = 1;

            using (StreamReader sr = new StreamReader(strPath))
            {
                // Line N of the ini file goes to index N, and the first 11 characters of each line
                // are dropped as a label. main_line has one entry more, for the null that ends the
                // read, so a file longer than 35 lines overflows them.
                while ((main_line[counter] = sr.ReadLine()) != null)
                {
                    // A line shorter than 11 characters makes Substring throw.
                    main_subline[counter] = main_line[counter].Substring(11);
                    counter = counter + 1;
                }

                sr.Close();
            }
        }

        private void main_readdataSet()
        {
            string[] configdat = new string[5];

            string path_of_app = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;

            configdat[1] = main_subline[1];
            configdat[2] = main_subline[2];
            configdat[3] = main_subline[3];
            configdat[4] = main_subline[4];

            ST_number[1] = main_subline[15].Substring(2);
            ST_number[2] = main_subline[15].Substring(0, 1);
            textBox11.Text = main_subline[8];
            textBox12.Text = main_subline[9];
            textBox13.Text = ST_number[1];

            // Only the first character of each of these lines is read, so any text after it is
            // ignored; a first character that is not a digit makes Int32.Parse throw.
            mot_Comb3 = Int32.Parse(main_subline[17].Substring(0, 1));
            mot_Comb9 = Int32.Parse(main_subline[21].Substring(0, 1));
            mot_Comb10 = Int32.Parse(main_subline[24].Substring(0, 1));
            NumBlink = Int32.Parse(main_subline[14].Substring(0, 1));
            resolution = Int32.Parse(main_subline[19].Substring(0, 1));
            Form_Color = main_subline[7].Substring(0, 1);
            bouYoTXT1 = main_subline[32].Substring(0);
            bouYoTXT2 = main_subline[33].Substring(0);
            up_path = main_subline[25].Substring(0);

            //ルートが指定されていたらアプリケーションのフォルダに切替
            if (up_path == "c:\\" || up_path == "C:\\")
            {
                // A bare drive root, C:\ in either letter case, is replaced by the application
                // folder.
                up_path = path_of_app;
            }
        }

        //memo
        private void Memo_set()
        {
            mdata[1] = int.Parse(main_subline[28].Substring(12, 5));
            mdata[2] = int.Parse(main_subline[28].Substring(23, 5));
            mdata[3] = int.Parse(main_subline[28].Substring(34, 5));
            mdata[4] = int.Parse(main_subline[28].Substring(45, 5));
            mdata[5] = int.Parse(main_subline[28].Substring(56, 3));
            mdata[6] = int.Parse(main_subline[28].Substring(65, 3));
            mdata[7] = int.Parse(main_subline[28].Substring(74, 3));
            mdata[8] = int.Parse(main_subline[28].Substring(83, 3));
            mdata[9] = int.Parse(main_subline[28].Substring(92, 3));
            mdata[10] = int.Parse(main_subline[28].Substring(101, 3));
            fSize1 = float.Parse(main_subline[28].Substring(110, 6));
            // The first six characters hold the open state, compared with "opened" and "closed";
            // the font name runs from offset 122 to the end of the line.
            mText[1] = main_subline[28].Substring(0, 6);
            mText[2] = main_subline[28].Substring(122);
            mText[3] = main_subline[29].Substring(0);
            // The memo text is stored on one ini line, with "$|" standing for each line break.
            mText[3] = mText[3].Replace("$|", "\r\n") ;

            mdata[11] = int.Parse(main_subline[30].Substring(12, 5));
            mdata[12] = int.Parse(main_subline[30].Substring(23, 5));
            mdata[13] = int.Parse(main_subline[30].Substring(34, 5));
            mdata[14] = int.Parse(main_subline[30].Substring(45, 5));
            mdata[15] = int.Parse(main_subline[30].Substring(56, 3));
            mdata[16] = int.Parse(main_subline[30].Substring(65, 3));
            mdata[17] = int.Parse(main_subline[30].Substring(74, 3));
            mdata[18] = int.Parse(main_subline[30].Substring(83, 3));
            mdata[19] = int.Parse(main_subline[30].Substring(92, 3));
            mdata[20] = int.Parse(main_subline[30].Substring(101, 3));
            fSize2 = float.Parse(main_subline[30].Substring(110, 6));
            mText[4] = main_subline[30].Substring(0, 6);
            mText[5] = main_subline[30].Substring(122);
            mText[6] = main_subline[31].Substring(0);
            mText[6] = mText[6].Replace("$|", "\r\n");

            //以前開いていたら開く

            if (mText[1] == "opened")
            {
                // Calling the click handlers directly opens a memo form saved as opened.
                button1015_Click(button1015, EventArgs.Empty);
            }

            if (mText[4] == "opened")
            {
                button1016_Click(button1016, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Opens the first memo form only when none is open; a click while it is open does nothing.
        /// </summary>
        private void button1015_Click(object sender, EventArgs e)
        {
            //オブジェクトが存在しない又は破棄状態の時
            if (fm1 == null || fm1.IsDisposed)
            {
                //インスタンスを作成する
                fm1 = new KenKenTyuPLUS260E4.FormMemo1();

                //左位置
                fm1.Left = mdata[1];

                //上位置
                fm1.Top = mdata[2];

                //位置を手動で指定する
                fm1.StartPosition = FormStartPosition.Manual;

                //サイズ
                fm1.Width = mdata[3];
                fm1.Height = mdata[4];

                // FromArgb throws if a saved colour component is outside 0 to 255.
                fm1.textBox1.BackColor = System.Drawing.Color.FromArgb(mdata[5], mdata[6], mdata[7]);
                fm1.textBox1.ForeColor = System.Drawing.Color.FromArgb(mdata[8], mdata[9], mdata[10]);
                fm1.textBox1.Font = new System.Drawing.Font(mText[2], fSize1);
                fm1.textBox1.Text = mText[3];

                //サブフォームを表示する
                fm1.Show();

                //開いていなかった場合
                if (mText[1] == "closed")
                {
                    fm1.textBox1.Text = "";      //メモしたことを消去する
                }

                // After one opening, the state and layout go back to fixed defaults. Reopening
                // after the form is disposed therefore gives an empty memo at 460, 0, sized 300 by
                // 120, with RGB 255, 255, 128 behind black 18-point text.
                mText[1] = "closed";
                mdata[1] = 460;　　//初期値
                mdata[2] = 0;　  //初期値
                mdata[3] = 300;　//初期値
                mdata[4] = 120;　//初期値
                mdata[5] = 255;　//初期値
                mdata[6] = 255;　//初期値
                mdata[7] = 128;　//初期値
                mdata[8] = 0;　  //初期値
                mdata[9] = 0;　  //初期値
                mdata[10] = 0;　 //初期値
                fSize1 = 18;　   //初期値
                mText[2] = "Yu Gothic UI";　//初期値
            }
        }
        /// <summary>
        /// Same as button1015_Click for the second memo form, using its own slots 11 to 20, fSize2
        /// and mText 4 to 6.
        /// </summary>
        private void button1016_Click(object sender, EventArgs e)
        {
            //オブジェクトが存在しない又は破棄状態の時
            if (fm2 == null || fm2.IsDisposed)
            {
                //インスタンスを作成する
                fm2 = new KenKenTyuPLUS260E4.FormMemo2();

                //左位置
                fm2.Left = mdata[11];

                //上位置
                fm2.Top = mdata[12];

                //位置を手動で指定する
                fm2.StartPosition = FormStartPosition.Manual;

                //サイズ
                fm2.Width = mdata[13];
                fm2.Height = mdata[14];

                fm2.textBox1.BackColor = System.Drawing.Color.FromArgb(mdata[15], mdata[16], mdata[17]);
                fm2.textBox1.ForeColor = System.Drawing.Color.FromArgb(mdata[18], mdata[19], mdata[20]);
                fm2.textBox1.Font = new System.Drawing.Font(mText[5], fSize2);
                fm2.textBox1.Text = mText[6];

                //サブフォームを表示する
                fm2.Show();

                //開いていなかった場合
                if (mText[4] == "closed")
                {
                    fm2.textBox1.Text = "";      //メモしたことを消去する
                }

                mText[4] = "closed";
                // Reopening the second memo uses 800, 0, sized 300 by 120, with RGB 255, 192, 255
                // behind black 18-point text.
                mdata[11] = 800;  //初期値
                mdata[12] = 0;   　//初期値
                mdata[13] = 300;　//初期値
                mdata[14] = 120;　//初期値
                mdata[15] = 255;　//初期値
                mdata[16] = 192;　//初期値
                mdata[17] = 255;　//初期値
                mdata[18] = 0;　  //初期値
                mdata[19] = 0;　  //初期値
                mdata[20] = 0;　  //初期値
                fSize2 = 18;     　//初期値
                mText[5] = "Yu Gothic UI";　//初期値
            }
        }
    }
}
