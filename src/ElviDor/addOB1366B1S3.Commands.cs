/*
 * Saves the two memo windows and the main settings lines to configPLUS260H.ini, and builds the
 * read-aloud text that two alternating buttons copy to the clipboard. It also handles the
 * decision, waiting-time, config and exit buttons. The methods share the main_line array,
 * d_Display_c, yomi01/yomi02, the timers and the resolution flag. Both exit paths call
 * main_textRead, then dataSet_and_wight, then Exit_process, so the settings file is written before
 * the form closes.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics.Eventing.Reader;
using System.Security.Policy;
using TalnoNia;
using System.IO;
using System.Text;
using System.Drawing;
using System.Media;
using KenKenTyuPLUS260E4;
using KenKenTyuPLUS260G;
using KenKenTyuPLUS260G11;


namespace ElviDor
{
    public partial class addOB1366B1S3 : Form
    {

        /// <summary>
        /// Writes each memo window (fm1, fm2) into main_line[28..31], then closes and disposes it.
        /// It then writes main_line[1] through main_line[34] to the settings file as UTF-8. A
        /// window that is null or already disposed gets fixed "closed" default lines instead.
        /// </summary>
        private void dataSet_and_wight()
        {
            Screen currentScreen = Screen.FromControl(this);
            int screenWidth = currentScreen.Bounds.Width;
            int screenHeight = currentScreen.Bounds.Height;


            // Limits for a window's top-left corner, keeping at least 100 px horizontally and 30
            // px vertically on the current screen; on a 1920x1080 screen xMax is 1820 and yMax is
            // 1050.
            int xMax = screenWidth - 100;
            int yMax = screenHeight - 30;

            if (fm1 != null && !fm1.IsDisposed)
            {
                string posx = fm1.Location.X.ToString();
                string posy = fm1.Location.Y.ToString();
                string widt = fm1.Width.ToString();
                string heig = fm1.Height.ToString();


                // Clamped values are padded to 5 characters; int.Parse accepts the trailing
                // spaces, so a stored "0    " parses back as 0 below. For example, X = -20 becomes
                // "0    ".
                if (int.Parse(posx) < 0) { posx = "0    "; }
                if (int.Parse(posx) > xMax) { posx = xMax.ToString().PadRight(5, ' '); }

                if (int.Parse(posy) < 0) { posy = "0    "; }
                if (int.Parse(posy) > yMax) { posy = yMax.ToString().PadRight(5, ' '); }

                // Space left from the clamped corner to the screen edge; the stored size is shrunk
                // to fit, e.g. screen width 1920, X 1800, width 300 gives wroute 120, so widt
                // becomes "120  ".
                int wroute = screenWidth - int.Parse(posx);
                int hroute = screenHeight - int.Parse(posy);

                if (wroute < int.Parse(widt)) { widt = wroute.ToString().PadRight(5, ' '); }
                if (hroute < int.Parse(heig)) { heig = hroute.ToString().PadRight(5, ' '); }

                // Only the R, G and B components of the colours are stored; alpha is dropped.
                Color color1 = fm1.textBox1.BackColor;
                string bgcR = color1.R.ToString();
                string bgcG = color1.G.ToString();
                string bgcB = color1.B.ToString();



                Color color2 = fm1.textBox1.ForeColor;
                string fgcR = color2.R.ToString();
                string fgcG = color2.G.ToString();
                string fgcB = color2.B.ToString();



                // Font size with two decimals, e.g. 18 becomes "18.00", later padded to 6
                // characters.
                string txtSize = fm1.textBox1.Font.Size.ToString("F2");

                string txtName = fm1.textBox1.Font.Name;
                string memo1 = fm1.textBox1.Text;
                // Line breaks become "$|" so the whole memo text stays on a single line of the
                // file written by WriteAllLines.
                memo1 = memo1.Replace("\r\n", "$|");

                // Fields are "*"-separated with tag prefixes. PadRight gives each value a fixed
                // width (5 for position and size, 3 for colour components, 6 for font size), but
                // it never shortens a value that is already longer.
                main_line[28] = "Memo1_Conf:opened*PosX:" + posx.PadRight(5, ' ') +
                                             "*PosY:" + posy.PadRight(5, ' ') +
                                             "*Widt:" + widt.PadRight(5, ' ') +
                                             "*Heig:" + heig.PadRight(5, ' ') +
                                             "*tBcR:" + bgcR.PadRight(3, ' ') +
                                             "*tBcG:" + bgcG.PadRight(3, ' ') +
                                             "*tBcB:" + bgcB.PadRight(3, ' ') +
                                             "*tFcR:" + fgcR.PadRight(3, ' ') +
                                             "*tFcG:" + fgcG.PadRight(3, ' ') +
                                             "*tFcB:" + fgcB.PadRight(3, ' ') +
                                             "*Size:" + txtSize.PadRight(6, ' ') +
                                             "*Name:" + txtName;


                main_line[29] = "Memo1_Text:" + memo1;

                // After this the form is disposed, so a later call to this method takes the else
                // branch and writes the closed defaults.
                fm1.Close();
                fm1.Dispose();
            }
            else
            {
                // Defaults used when the first memo window is not open; the text slot is left
                // empty.
                main_line[28] = "Memo1_Conf:closed*PosX:460  *PosY:0    *Widt:300  *Heig:120  *tBcR:255*tBcG:255*tBcB:128*tFcR:0  *tFcG:0  *tFcB:0  *Size:18.00 *Name:Yu Gothic UI";
                main_line[29] = "Memo1_Text:";
            }



            // Same capture as above for the second memo window, into slots 30 and 31, with its own
            // closed defaults.
            if (fm2 != null && !fm2.IsDisposed)
            {
                string posx = fm2.Location.X.ToString();
                string posy = fm2.Location.Y.ToString();
                string widt = fm2.Width.ToString();
                string heig = fm2.Height.ToString();


                if (int.Parse(posx) < 0) { posx = "0    "; }
                if (int.Parse(posx) > xMax) { posx = xMax.ToString().PadRight(5, ' '); }

                if (int.Parse(posy) < 0) { posy = "0    "; }
                if (int.Parse(posy) > yMax) { posy = yMax.ToString().PadRight(5, ' '); }

                int wroute = screenWidth - int.Parse(posx);
                int hroute = screenHeight - int.Parse(posy);

                if (wroute < int.Parse(widt)) { widt = wroute.ToString().PadRight(5, ' '); }
                if (hroute < int.Parse(heig)) { heig = hroute.ToString().PadRight(5, ' '); }

                Color color1 = fm2.textBox1.BackColor;
                string bgcR = color1.R.ToString();
                string bgcG = color1.G.ToString();
                string bgcB = color1.B.ToString();



                Color color2 = fm2.textBox1.ForeColor;
                string fgcR = color2.R.ToString();
                string fgcG = color2.G.ToString();
                string fgcB = color2.B.ToString();



                string txtSize = fm2.textBox1.Font.Size.ToString("F2");

                string txtName = fm2.textBox1.Font.Name;
                string memo2 = fm2.textBox1.Text;
                memo2 = memo2.Replace("\r\n", "$|");

                main_line[30] = "Memo2_Conf:opened*PosX:" + posx.PadRight(5, ' ') +
                                            "*PosY:" + posy.PadRight(5, ' ') +
                                             "*Widt:" + widt.PadRight(5, ' ') +
                                             "*Heig:" + heig.PadRight(5, ' ') +
                                             "*tBcR:" + bgcR.PadRight(3, ' ') +
                                             "*tBcG:" + bgcG.PadRight(3, ' ') +
                                             "*tBcB:" + bgcB.PadRight(3, ' ') +
                                             "*tFcR:" + fgcR.PadRight(3, ' ') +
                                             "*tFcG:" + fgcG.PadRight(3, ' ') +
                                             "*tFcB:" + fgcB.PadRight(3, ' ') +
                                             "*Size:" + txtSize.PadRight(6, ' ') +
                                             "*Name:" + txtName;


                main_line[31] = "Memo2_Text:" + memo2;

                fm2.Close();
                fm2.Dispose();
            }
            else
            {
                main_line[30] = "Memo2_Conf:closed*PosX:800  *PosY:0    *Widt:300  *Heig:120  *tBcR:255*tBcG:192*tBcB:255*tFcR:0  *tFcG:0  *tFcB:0  *Size:18.00 *Name:Yu Gothic UI";
                main_line[31] = "Memo2_Text:";
            }





            // The settings file sits in the application's base directory.
            string targetDir = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            string destFile = Path.Combine(targetDir, "configPLUS260H.ini");

            // Index 0 is not written; the 34 lines are main_line[1] to main_line[34], so main_line
            // needs at least 35 entries.
            string[] writeData = new string[] {

        main_line[1] , main_line[2] ,main_line[3], main_line[4], main_line[5], main_line[6], main_line[7],
        main_line[8] , main_line[9] ,main_line[10],main_line[11],main_line[12],main_line[13],main_line[14],
        main_line[15], main_line[16], main_line[17], main_line[18], main_line[19], main_line[20], main_line[21],
        main_line[22] , main_line[23] ,main_line[24],main_line[25],main_line[26],main_line[27],main_line[28],
        main_line[29], main_line[30], main_line[31], main_line[32], main_line[33], main_line[34] };


            // Replaces the whole file on each save.
            System.IO.File.WriteAllLines(destFile, writeData, System.Text.Encoding.UTF8);




        }


        /// <summary>
        /// Builds the read-aloud text. d_Display_c[0] replaces "&amp;A" in bouYoTXT1, and the
        /// non-empty entries 1 to 3 are joined into "&amp;B" of bouYoTXT2. For example
        /// {"12","13","","15"} yields "13番、、15番、、" for the waiting part. Results go to yomi01 and
        /// yomi02.
        /// </summary>
        private void yomiageTEXT()
        {
            string numberText = d_Display_c[0] + "番";



            string currentPart = bouYoTXT1.Replace("&A", numberText);
            // An empty current number drops the first template entirely in favour of a single
            // space.
            if (d_Display_c[0] == "") { currentPart = " "; }




            numberText = "";
            for (int ii = 1; ii <= 3; ii++)
            {
                if (d_Display_c[ii] != "")
                {
                    numberText = numberText + d_Display_c[ii] + "番、、";
                }
            }

            string waitingPart;
            if (numberText == "")
            {
                waitingPart = " ";
            }
            else
            {
                waitingPart = bouYoTXT2.Replace("&B", numberText);
            }



            // Combine texts
            yomi01 = currentPart + waitingPart;
            // Guarantees yomi01 is never empty, which Clipboard.SetText would reject. yomi02
            // differs only by a trailing space, and the two copy buttons alternate between the two
            // strings.
            if (yomi01 == "") { yomi01 = " "; }
            yomi02 = yomi01 + " ";


        }

        /// <summary>
        /// Copies yomi01, then raises button1018 so the next press copies yomi02; button1018 raises
        /// this button back, so presses alternate.
        /// </summary>
        private void button1017_Click(object sender, EventArgs e)
        {
            yomiageTEXT();
            Clipboard.SetText(yomi01);
            button1018.BringToFront();
        }

        private void button1018_Click(object sender, EventArgs e)
        {
            yomiageTEXT();
            Clipboard.SetText(yomi02);
            button1017.BringToFront();
        }

        /// <summary>
        /// Runs the decision steps in a fixed order. Only when diff is 1 afterwards does it start
        /// timer3, play the sound, enable timer2 and set BLKcounter to twice NumBlink.
        /// </summary>
        private void Button1001_Click(object sender, EventArgs e)
        {
            decision_btn_Flag();

            enter_blink_off();

            koushinTIME();
            d_set_max();
            d_set_wait();
            operat_moji();

            if (diff == 1)
            {
                timer3.Start();
                PlaySound();
                timer2.Enabled = true;
                BLKcounter = NumBlink * 2;
            }

            // Reset on every click, so the sound and blink happen only on a click that finds diff
            // equal to 1.
            diff = 0;

        }

        /// <summary>
        /// Opens the waiting-time dialog seeded with the button text and copies the result back to
        /// the button. The result also goes to textBox19 of formDSP when resolution is 0, otherwise
        /// of formDSP1280.
        /// </summary>
        private void button1003_Click(object sender, EventArgs e)
        {
            string btnText = button1003.Text;


            WaitingTimeBoard wTBoard = new WaitingTimeBoard();

            wTBoard.strParam = btnText;
            wTBoard.ShowDialog(this);
            button1003.Text = wTBoard.strParam;

            if (resolution == 0)
            {
                formDSP.textBox19.Text = wTBoard.strParam;
            }
            else
            {
                formDSP1280.textBox19.Text = wTBoard.strParam;
            }


            // Disposed only after strParam has been read back.
            wTBoard.Dispose();

            // The default label "待ち時間" sends button1003 behind; any other value sends button1023
            // behind, so the two buttons swap places depending on the text.
            if (button1003.Text == "待ち時間")
            {
                button1003.SendToBack();
            }
            else
            {
                button1023.SendToBack();
            }



            timer3.Start();

        }

        /// <summary>
        /// Same dialog flow as button1003, seeded from button1003's text; button1023 is sent back
        /// first, then the same label check decides the final order.
        /// </summary>
        private void button1023_Click(object sender, EventArgs e)
        {

            WaitingTimeBoard wTBoard = new WaitingTimeBoard();

            wTBoard.strParam = button1003.Text;
            wTBoard.ShowDialog(this);
            button1003.Text = wTBoard.strParam;

            button1023.SendToBack();

            if (resolution == 0)
            {
                formDSP.textBox19.Text = wTBoard.strParam;
            }
            else
            {
                formDSP1280.textBox19.Text = wTBoard.strParam;
            }


            wTBoard.Dispose();

            if (button1003.Text == "待ち時間")
            {
                button1003.SendToBack();
            }
            else
            {
                button1023.SendToBack();
            }


            timer3.Start();
        }

        private void button1004_Click(object sender, EventArgs e)
        {

            PlaySound();
        }

        /// <summary>
        /// Shows the config dialog, then re-reads the settings. mot_Comb3 is saved beforehand so
        /// Batch_finished runs only when that setting changed.
        /// </summary>
        private void button1005_Click(object sender, EventArgs e)
        {
            ConfigBoard cfBoard = new ConfigBoard();

            int origiCom3 = mot_Comb3;


            cfBoard.ShowDialog(this);
            cfBoard.Dispose();

            // 変更内容で書き換えた設定ファイルを再読み込み

            main_textRead();

            main_readdataSet();

            if (mot_Comb3 != origiCom3)
            {
                Batch_finished();
            }


            formDSP.textBox81.Text = Form_Color;
            formDSP1280.textBox81.Text = Form_Color;


            resultExit = main_subline[ 1].Substring(0, 2) + "+" +
                         main_subline[15].Substring(0, 1) + "+" +
                         main_subline[16].Substring(0, 1) + "+" +
                         main_subline[19].Substring(0, 1) + "+" +
                         main_subline[21].Substring(0, 1) + "+" +
                         main_subline[27].Substring(0, 1) + "+" +
                         main_subline[34].Substring(0, 1);

            // Restores resolution from origi_reso before the display text is refreshed.
            resolution = origi_reso;
            subDSP_moji();

            operat_moji();

            timer3.Start();

            yomiageTEXT();

            // A key different from reStart_value means a restart-only setting changed, so the user
            // is offered an immediate exit.
            if (resultExit != reStart_value)
            {
                ConfirmExit cExit = new ConfirmExit();

                cExit.button3.BackColor = Color.LightCoral;
                cExit.textBox1.BackColor = Color.MistyRose;
                cExit.textBox1.TextAlign = HorizontalAlignment.Left;
                cExit.textBox1.Text = "今すぐソフトを終了しますか？" + '\u3000' + "（反映にソフトの終了が必要な項目が含まれています）" + '\u3000' + '\u3000';

                cExit.ShowDialog(this);

                switch (cExit.DialogResult)
                {
                    // Accepting saves the settings and closes the form through the same sequence
                    // as the exit button.
                    case DialogResult.OK:

                        cExit.Dispose();

                        main_textRead();
                        dataSet_and_wight();

                        Exit_process();

                        break;

                    case DialogResult.Cancel:

                        cExit.Dispose();

                        break;
                }

                // Runs after either answer; on OK the form has already been asked to close by this
                // point.
                Button1001.Focus();

            }

        }
        /// <summary>
        /// Asks for confirmation; on OK the settings are re-read and saved before Exit_process
        /// closes the form, and on Cancel nothing else happens.
        /// </summary>
        private void button1006_Click(object sender, EventArgs e)
        {
            ConfirmExit cExit = new ConfirmExit();

            cExit.button3.BackColor = Color.CadetBlue;
            cExit.textBox1.BackColor = Color.LightBlue;
            cExit.textBox1.TextAlign = HorizontalAlignment.Center;

            cExit.textBox1.Text = "終了しますか？";

            cExit.ShowDialog(this);

            switch (cExit.DialogResult)
            {
                case DialogResult.OK:
                    cExit.Dispose();

                    main_textRead();
                    dataSet_and_wight();

                    Exit_process();

                    break;

                case DialogResult.Cancel:

                    cExit.Dispose();

                    break;
            }

        }

        /// <summary>
        /// When mot_Comb10 is 1 and iCount is not 1, copies direction_board.jpg from the
        /// application directory to up_path as 番号案内.jpg, overwriting any existing file. A failed
        /// copy shows a message instead of throwing.
        /// </summary>
        private void Exit_process()
        {


            if (mot_Comb10 == 1 && iCount != 1)
            {
                string targetDir = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;

                string sourceFile = Path.Combine(targetDir, "direction_board.jpg");
                string destFile = Path.Combine(up_path, "番号案内.jpg");
                try
                {
                    System.IO.File.Copy(sourceFile, destFile, true);
                }
                catch (System.Exception)
                {
                    Button1001.Focus();
                    CheckMessage cmsg = new CheckMessage();

                    cmsg.textBox1.Text = "スマホで確認用の画像（番号案内.jpg）を保存できません。設定でOneDrive内のフォルダーを指定しているか、direction_board.jpgがKenKenTyuPLUS260H.exeと同じ場所にあるかを確認してください。また保存先への書き込み権限の可能性もあります。あわせて確認ください。";

                    cmsg.ShowDialog(this);

                }

            }



            // Reached whether or not the copy succeeded, so a failed copy never blocks closing.
            Close();
        }

        /// <summary>
        /// Disposes the designer components container on explicit disposal, then lets the base Form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
