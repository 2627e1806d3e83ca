/*
 * Runs the operation board's command buttons: recount, the waiting-time dialog, the sound test,
 * settings and exit. On exit, dataSet_and_wight takes each memo window's position, size, colors,
 * font and text into main_line slots 28 to 31, closes those windows, and writes main_line[1]
 * through main_line[34] to configPLUS260H.ini in the application folder. The settings handler
 * builds a signature string, resultExit, and offers to exit when it differs from reStart_value.
 * Both exit paths call main_textRead, then dataSet_and_wight, then Exit_process, which may copy
 * direction_board.jpg into up_path before closing the form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using System.Media;
using System.Text;
using AxWMPLib;
using WMPLib;

namespace TalnoNia
{
    public partial class OperationBoard1366 : Form
    {
        /// <summary>
        /// Saves memo window state and then writes the whole config file. It must run before the
        /// form closes, because it reads fm1 and fm2 and closes them itself.
        /// </summary>
        private void dataSet_and_wight()
        {
            Screen currentScreen = Screen.FromControl(this);
            int screenWidth = currentScreen.Bounds.Width;
            int screenHeight = currentScreen.Bounds.Height;
            // Bounds for a memo window's top-left corner, which keep it at least 100 px from the
            // right edge and 30 px from the bottom. For example, on a 1366x768 screen, X is
            // clamped to 0..1266 and Y to 0..738.
            int xMax = screenWidth - 100;
            int yMax = screenHeight - 30;
            //メモ１
            if (fm1 != null && !fm1.IsDisposed)
            {
                string posx1 = fm1.Location.X.ToString();
                string posy1 = fm1.Location.Y.ToString();
                string widt1 = fm1.Width.ToString();
                string heig1 = fm1.Height.ToString();
                //どこかに出ていってしまった座標を修正
                if (int.Parse(posx1) < 0) { posx1 = "0    "; }
                if (int.Parse(posx1) > xMax) { posx1 = xMax.ToString().PadRight(5, ' '); }
                if (int.Parse(posy1) < 0) { posy1 = "0    "; }
                if (int.Parse(posy1) > yMax) { posy1 = yMax.ToString().PadRight(5, ' '); }

                // Room left from the clamped corner to the screen edge; a width or height larger
                // than that is cut to fit. For example, X 1400 on a 1366 screen is clamped to
                // 1266, which leaves 100, so a 300 px width is saved as "100  ".
                int wroute = screenWidth - int.Parse(posx1);
                int hroute = screenHeight - int.Parse(posy1);
                if (wroute < int.Parse(widt1)) { widt1 = wroute.ToString().PadRight(5, ' '); }
                if (hroute < int.Parse(heig1)) { heig1 = hroute.ToString().PadRight(5, ' '); }

                Color color1 = fm1.textBox1.BackColor;
                string bgcR1 = color1.R.ToString();
                string bgcG1 = color1.G.ToString();
                string bgcB1 = color1.B.ToString();
                Color color2 = fm1.textBox1.ForeColor;
                string fgcR1 = color2.R.ToString();
                string fgcG1 = color2.G.ToString();
                string fgcB1 = color2.B.ToString();
                // F2 gives two decimals, so a size of 18 becomes "18.00", which is then padded to
                // six characters like the default entry.
                string txtSize1 = fm1.textBox1.Font.Size.ToString("F2");
                string txtName1 = fm1.textBox1.Font.Name;
                string memo1 = fm1.textBox1.Text;
                // Line breaks become "$|" so the memo text stays on one config line; otherwise
                // WriteAllLines would split it across several lines.
                memo1 = memo1.Replace("\r\n", "$|");
                // Fields are joined with '*' as Key:value pairs, with fixed-width values: five
                // characters for geometry, three for each color byte and six for font size.
                main_line[28] = "Memo1_Conf:opened*PosX:" + posx1.PadRight(5, ' ') + "*PosY:" + posy1.PadRight(5, ' ') + "*Widt:" + widt1.PadRight(5, ' ') + "*Heig:" + heig1.PadRight(5, ' ') + "*tBcR:" + bgcR1.PadRight(3, ' ') + "*tBcG:" + bgcG1.PadRight(3, ' ') + "*tBcB:" + bgcB1.PadRight(3, ' ') + "*tFcR:" + fgcR1.PadRight(3, ' ') + "*tFcG:" + fgcG1.PadRight(3, ' ') + "*tFcB:" + fgcB1.PadRight(3, ' ') + "*Size:" + txtSize1.PadRight(6, ' ') + "*Name:" + txtName1;
                main_line[29] = "Memo1_Text:" + memo1;
                // Closed only after every value has been read from the window.
                fm1.Close();
                fm1.Dispose();
            }
            else //もともとFormOperationでFormMemo1が開いていない時は、FormOperationが持っているメモ１の情報に、closedをつけて使う
            {
                // When memo 1 is not open, a fixed default entry marked closed is stored, along
                // with empty text.
                main_line[28] = "Memo1_Conf:closed*PosX:460  *PosY:0    *Widt:300  *Heig:120  *tBcR:255*tBcG:255*tBcB:128*tFcR:0  *tFcG:0  *tFcB:0  *Size:18.00 *Name:Yu Gothic UI";
                main_line[29] = "Memo1_Text:";
            }
            //メモ２
            if (fm2 != null && !fm2.IsDisposed)
            {
                string posx2 = fm2.Location.X.ToString();
                string posy2 = fm2.Location.Y.ToString();
                string widt2 = fm2.Width.ToString();
                string heig2 = fm2.Height.ToString();
                //どこかに出ていってしまった座標を修正
                if (int.Parse(posx2) < 0) { posx2 = "0    "; }
                if (int.Parse(posx2) > xMax) { posx2 = xMax.ToString().PadRight(5, ' '); }
                if (int.Parse(posy2) < 0) { posy2 = "0    "; }
                if (int.Parse(posy2) > yMax) { posy2 = yMax.ToString().PadRight(5, ' '); }

                int wroute = screenWidth - int.Parse(posx2);
                int hroute = screenHeight - int.Parse(posy2);
                if (wroute < int.Parse(widt2)) { widt2 = wroute.ToString().PadRight(5, ' '); }
                if (hroute < int.Parse(heig2)) { heig2 = hroute.ToString().PadRight(5, ' '); }

                Color color1 = fm2.textBox1.BackColor;
                string bgcR2 = color1.R.ToString();
                string bgcG2 = color1.G.ToString();
                string bgcB2 = color1.B.ToString();
                Color color2 = fm2.textBox1.ForeColor;
                string fgcR2 = color2.R.ToString();
                string fgcG2 = color2.G.ToString();
                string fgcB2 = color2.B.ToString();
                string txtSize2 = fm2.textBox1.Font.Size.ToString("F2");
                string txtName2 = fm2.textBox1.Font.Name;
                string memo2 = fm2.textBox1.Text;
                memo2 = memo2.Replace("\r\n", "$|");
                main_line[30] = "Memo2_Conf:opened*PosX:" + posx2.PadRight(5, ' ') + "*PosY:" + posy2.PadRight(5, ' ') + "*Widt:" + widt2.PadRight(5, ' ') + "*Heig:" + heig2.PadRight(5, ' ') + "*tBcR:" + bgcR2.PadRight(3, ' ') + "*tBcG:" + bgcG2.PadRight(3, ' ') + "*tBcB:" + bgcB2.PadRight(3, ' ') + "*tFcR:" + fgcR2.PadRight(3, ' ') + "*tFcG:" + fgcG2.PadRight(3, ' ') + "*tFcB:" + fgcB2.PadRight(3, ' ') + "*Size:" + txtSize2.PadRight(6, ' ') + "*Name:" + txtName2;
                main_line[31] = "Memo2_Text:" + memo2;
                fm2.Close();
                fm2.Dispose();
            }
            else //もともとFormOperationでFormMemo2が開いていない時は、FormOperationが持っているメモ２の情報に、closedをつけて使う
            {
                main_line[30] = "Memo2_Conf:closed*PosX:800  *PosY:0    *Widt:300  *Heig:120  *tBcR:255*tBcG:192*tBcB:255*tFcR:0  *tFcG:0  *tFcB:0  *Size:18.00 *Name:Yu Gothic UI";
                main_line[31] = "Memo2_Text:";
            }
            // ApplicationBase is the folder the program runs from, so the config file is written
            // next to the executable.
            string destinationFolder = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            string destinationPath = Path.Combine(destinationFolder, "configPLUS260H.ini");
            // main_line[0] is not written: the file gets exactly 34 lines, from main_line[1] to
            // main_line[34].
            string[] textLines = { main_line[1], main_line[2], main_line[3], main_line[4], main_line[5], main_line[6], main_line[7], main_line[8], main_line[9], main_line[10], main_line[11], main_line[12], main_line[13], main_line[14], main_line[15], main_line[16], main_line[17], main_line[18], main_line[19], main_line[20], main_line[21], main_line[22], main_line[23], main_line[24], main_line[25], main_line[26], main_line[27], main_line[28], main_line[29], main_line[30], main_line[31], main_line[32], main_line[33], main_line[34] };
            // WriteAllLines replaces any existing file, and Encoding.UTF8 writes a byte-order mark
            // at the start.
            System.IO.File.WriteAllLines(destinationPath, textLines, Encoding.UTF8);
        }

        /// <summary>
        /// Runs the setting routines again. If diff is 1, it starts timer3, plays the sound and
        /// starts timer2 for the blinking, with BLKcounter set to twice NumBlink (NumBlink 3 gives
        /// 6). diff is then cleared, so the next click alerts only if diff becomes 1 again.
        /// </summary>
        private void button1001_Click(object sender, EventArgs e) //再集計
        {
            decision_btn_Flag();
            enter_blink_off();
            koushinTIME();
            //設定の再読出し
            d_set_max();
            d_set_wait();
            wait_No9();
            operat_moji();
            if (diff == 1)
            {
                timer3.Start();
                PlaySound();
                timer2.Enabled = true;
                BLKcounter = NumBlink * 2;
            }
            diff = 0;
        }

        private void button1003_Click(object sender, EventArgs e)
        {
            WaitingTimeBoard waitingTimeBoard = new WaitingTimeBoard();
            // The button text is passed to the modal dialog through strParam and read back after
            // the dialog closes.
            waitingTimeBoard.strParam = this.button1003.Text;  //FormWAITにrunningorstopの情報を渡したい
            waitingTimeBoard.ShowDialog(this);
            this.button1003.Text = waitingTimeBoard.strParam;  //FormWAITからrunningorstopの情報を受領したい
            // The result is mirrored to textBox19 on the display form that matches resolution: 0
            // selects formDSP, any other value selects formDSP1280.
            if (resolution == 0)
            {
                formDSP.textBox19.Text = waitingTimeBoard.strParam;
            }
            else
            {
                formDSP1280.textBox19.Text = waitingTimeBoard.strParam;
            }
            waitingTimeBoard.Dispose();
            // Which button goes to the back of the z-order depends on the returned text:
            // button1003 when it is "待ち時間", otherwise button1023.
            if (button1003.Text == "待ち時間") { button1003.SendToBack(); } else { button1023.SendToBack(); }
            timer3.Start();
        }

        /// <summary>
        /// Same flow as button1003_Click, except button1023 is sent back right away; the check on
        /// the button text afterwards still decides the final order.
        /// </summary>
        private void button1023_Click(object sender, EventArgs e)
        {
            WaitingTimeBoard waitingTimeBoard = new WaitingTimeBoard();
            waitingTimeBoard.strParam = this.button1003.Text;  //FormWAITにrunningorstopの情報を渡したい
            waitingTimeBoard.ShowDialog(this);
            this.button1003.Text = waitingTimeBoard.strParam;  //FormWAITからrunningorstopの情報を受領したい
            button1023.SendToBack();
            if (resolution == 0)
            {
                formDSP.textBox19.Text = waitingTimeBoard.strParam;
            }
            else
            {
                formDSP1280.textBox19.Text = waitingTimeBoard.strParam;
            }
            waitingTimeBoard.Dispose();
            if (button1003.Text == "待ち時間") { button1003.SendToBack(); } else { button1023.SendToBack(); }
            timer3.Start();
        }

        private void button1004_Click(object sender, EventArgs e)//音出し　Testing
        {
            PlaySound();
        }

        private void button1005_Click(object sender, EventArgs e) //設定
        {
            ConfigBoard configBoard = new ConfigBoard();
            // The value is kept from before the dialog so that Batch_finished runs only if the
            // settings changed mot_Comb3.
            int cpmot_comb3 = mot_Comb3; //比較用に保全
            configBoard.ShowDialog(this);
            configBoard.Dispose();
            main_textRead();
            main_readdataSet();
            if (mot_Comb3 != cpmot_comb3)
            {
                Batch_finished();
            }
            formDSP.textBox81.Text = Form_Color;//DSPで使うスクリーンの色情報
            formDSP1280.textBox81.Text = Form_Color;//DSPで使うスクリーンの色情報

            // Signature of the settings: the first two characters of main_subline[1], plus the
            // first character of slots 15, 16, 19, 21, 27 and 34, joined with '+'. Substring
            // throws if any of those strings is shorter than that. The signature is compared with
            // reStart_value below.
            resultExit = main_subline[1].Substring(0, 2) + "+" + main_subline[15].Substring(0, 1) + "+" + main_subline[16].Substring(0, 1) + "+" + main_subline[19].Substring(0, 1) + "+" + main_subline[21].Substring(0, 1) + "+" + main_subline[27].Substring(0, 1) + "+" + main_subline[34].Substring(0, 1);
            // resolution is reset to origi_reso before the display text and the browser are
            // refreshed.
            resolution = origi_reso;
            subDSP_moji();
            if (resolution == 0)
            {
                formDSP.webBrowser1.Refresh();
            }
            else
            {
                formDSP1280.webBrowser1.Refresh();
            }
            operat_moji();
            timer3.Start();

            yomiageTEXT();
            // A different signature means some changed setting takes effect only after a restart,
            // so the user is offered an immediate exit.
            if (resultExit != reStart_value)
            {
                KenKenTyuPLUS260G.ConfirmExit confirmExit = new KenKenTyuPLUS260G.ConfirmExit();
                confirmExit.button3.BackColor = Color.LightCoral;
                confirmExit.textBox1.BackColor = Color.MistyRose;
                confirmExit.textBox1.TextAlign = HorizontalAlignment.Left;
                confirmExit.textBox1.Text = "今すぐソフトを終了しますか？　（反映にソフトの終了が必要な項目が含まれています）　　";
                confirmExit.ShowDialog(this);
                switch (confirmExit.DialogResult)
                {
                    case DialogResult.OK:
                        confirmExit.Dispose();
                        // Same exit order as button1006_Click: main_textRead, then saving the memo
                        // state, then closing.
                        main_textRead();
                        dataSet_and_wight(); //終了時のmemo1,memo2の表示場所と広さを記憶する
                        Exit_process();
                        break;

                    case DialogResult.Cancel:
                        confirmExit.Dispose();
                        break;
                }
                Button1001.Focus();
            }
        }

        /// <summary>
        /// After the user confirms, main_textRead runs, then dataSet_and_wight saves the memo
        /// windows and the config file, and Exit_process closes the form. Cancel only disposes the
        /// dialog.
        /// </summary>
        private void button1006_Click(object sender, EventArgs e) //終了
        {
            KenKenTyuPLUS260G.ConfirmExit confirmExit = new KenKenTyuPLUS260G.ConfirmExit();
            confirmExit.button3.BackColor = Color.CadetBlue;
            confirmExit.textBox1.BackColor = Color.LightBlue;
            confirmExit.textBox1.TextAlign = HorizontalAlignment.Center;
            confirmExit.textBox1.Text = "終了しますか？";
            confirmExit.ShowDialog(this);
            switch (confirmExit.DialogResult)
            {
                case DialogResult.OK:
                    confirmExit.Dispose();
                    main_textRead();
                    dataSet_and_wight(); //終了時のmemo1,memo2の表示場所と広さを記憶する
                    Exit_process();
                    break;

                case DialogResult.Cancel:
                    confirmExit.Dispose();
                    break;
            }
        }

        /// <summary>
        /// The image is copied only when mot_Comb10 is 1 and iCount is not 1. Copy overwrites an
        /// existing 番号案内.jpg in up_path. If the copy fails, a message is shown and the form still
        /// closes.
        /// </summary>
        private void Exit_process()
        {
            //スマホ用に番号案内jpgを作る
            if (mot_Comb10 == 1 && iCount != 1)
            {
                string destinationFolder1 = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                string destinationPath1 = Path.Combine(destinationFolder1, "direction_board.jpg");
                string destinationPath2 = Path.Combine(up_path, "番号案内.jpg");
                try
                {
                    File.Copy(destinationPath1, destinationPath2, true);//同一フォルダーにあるファイルが上書きされる。
                }
                catch (Exception)
                {
                    Button1001.Focus();
                    KenKenTyuPLUS260G11.CheckMessage cmsg = new KenKenTyuPLUS260G11.CheckMessage();
                    cmsg.textBox1.Text = "スマホで確認用の画像（番号案内.jpg）を保存できません。設定でOneDrive内のフォルダーを指定しているか、direction_board.jpgがKenKenTyuPLUS260H.exeと同じ場所にあるかを確認してください。また保存先への書き込み権限の可能性もあります。あわせて確認ください。";
                    cmsg.ShowDialog(this);
                }
            }
            Close();
        }

        /// <summary>
        /// Disposes the designer components container when disposing is requested, then lets the
        /// base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
