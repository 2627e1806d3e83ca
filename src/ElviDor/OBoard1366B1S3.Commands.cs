/*
 * Handles the form's command buttons, the spoken-text builder and the shutdown path. On exit,
 * dataSet_and_wight records the two memo windows' position, size, colours, font and text into
 * main_line slots 28 to 31, or fixed defaults when a memo is not open. It then writes slots 1 to
 * 34 as lines of configPLUS260H.ini beside the executable. yomiageTEXT builds yomi01 and yomi02
 * from d_Display_c and the bouYoTXT templates, and two buttons copy them to the clipboard in turn.
 * Both exit routes call main_textRead, then dataSet_and_wight, then Exit_process, which may copy
 * an image to up_path before closing.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using TalnoNia;


namespace ElviDor
{
    public partial class OBoard1366B1S3 : Form
    {
        /// <summary>
        /// Closes and disposes any open memo, so it must run only when the program is about to
        /// exit, as both callers do.
        /// </summary>
        private void dataSet_and_wight() //フォームの表示位置のへのアクション
        {
            Screen currentScreen = Screen.FromControl(this);
            int screenWidth = currentScreen.Bounds.Width;
            int screenHeight = currentScreen.Bounds.Height;
            // Limits for a memo's top-left corner on the screen that holds this form: at most 100
            // px from the right edge and 30 px from the bottom.
            int xMax = screenWidth - 100;
            int yMax = screenHeight - 30;

            if (fm1 != null && !fm1.IsDisposed)
            {
                string posx1, posy1, widt1, heig1;
                posx1 = fm1.Location.X.ToString();
                posy1 = fm1.Location.Y.ToString();
                widt1 = fm1.Width.ToString();
                heig1 = fm1.Height.ToString();
                // Out-of-range values are replaced by already padded strings; int.Parse still
                // reads them because its default style allows trailing spaces. Example: on a 1366
                // px screen xMax is 1266, so X 1300 becomes "1266 ".
                if (int.Parse(posx1) < 0) { posx1 = "0    "; }
                if (int.Parse(posx1) > xMax) { posx1 = xMax.ToString().PadRight(5, ' '); }

                if (int.Parse(posy1) < 0) { posy1 = "0    "; }
                if (int.Parse(posy1) > yMax) { posy1 = yMax.ToString().PadRight(5, ' '); }

                // The width is cut to the room left of the clamped corner. Example: X 1266 on a
                // 1366 px screen leaves 100, so a width of 300 becomes "100  ".
                int wroute = screenWidth - int.Parse(posx1);
                int hroute = screenHeight - int.Parse(posy1);
                if (wroute < int.Parse(widt1)) { widt1 = wroute.ToString().PadRight(5, ' '); }
                if (hroute < int.Parse(heig1)) { heig1 = hroute.ToString().PadRight(5, ' '); }
                Color color1 = fm1.textBox1.BackColor;
                string bgcR = color1.R.ToString();
                string bgcG = color1.G.ToString();
                string bgcB = color1.B.ToString();

                Color color2 = fm1.textBox1.ForeColor;
                string fgcR = color2.R.ToString();
                string fgcG = color2.G.ToString();
                string fgcB = color2.B.ToString();

                // Two decimals, so 18 pt is stored as "18.00".
                string txtSize = fm1.textBox1.Font.Size.ToString("F2");
                string txtName = fm1.textBox1.Font.Name;
                string memoText = fm1.textBox1.Text;
                // Turns CRLF into "$|" so the whole memo fits on one line of the file; a lone LF
                // is left as it is.
                memoText = memoText.Replace("\r\n", "$|");
                // Each value follows its key, padded to width 5 for geometry, 3 for colour
                // channels and 6 for size. Fields are joined by '*', and the font name comes last
                // without padding.
                main_line[28] = "Memo1_Conf:opened*PosX:" + posx1.PadRight(5, ' ') + "*PosY:" + posy1.PadRight(5, ' ') + "*Widt:" + widt1.PadRight(5, ' ') + "*Heig:" + heig1.PadRight(5, ' ')
                    + "*tBcR:" + bgcR.PadRight(3, ' ') + "*tBcG:" + bgcG.PadRight(3, ' ') + "*tBcB:" + bgcB.PadRight(3, ' ') + "*tFcR:" + fgcR.PadRight(3, ' ') + "*tFcG:" + fgcG.PadRight(3, ' ') + "*tFcB:" + fgcB.PadRight(3, ' ')
                    + "*Size:" + txtSize.PadRight(6, ' ') + "*Name:" + txtName;
                main_line[29] = "Memo1_Text:" + memoText;
                // The memo is closed only after its state is copied into main_line.
                fm1.Close();
                fm1.Dispose();
            }
            else
            {
                // A missing or disposed memo gets a fixed record marked closed, with its own
                // default position and colours, and empty text.
                main_line[28] = "Memo1_Conf:closed*PosX:460  *PosY:0    *Widt:300  *Heig:120  *tBcR:255*tBcG:255*tBcB:128*tFcR:0  *tFcG:0  *tFcB:0  *Size:18.00 *Name:Yu Gothic UI";
                main_line[29] = "Memo1_Text:";
            }
            // Same steps for the second memo, written into slots 30 and 31.
            if (fm2 != null && !fm2.IsDisposed)
            {
                string posx2, posy2, widt2, heig2;
                posx2 = fm2.Location.X.ToString();
                posy2 = fm2.Location.Y.ToString();
                widt2 = fm2.Width.ToString();
                heig2 = fm2.Height.ToString();
                if (int.Parse(posx2) < 0) { posx2 = "0    "; }
                if (int.Parse(posx2) > xMax) { posx2 = xMax.ToString().PadRight(5, ' '); }

                if (int.Parse(posy2) < 0) { posy2 = "0    "; }
                if (int.Parse(posy2) > yMax) { posy2 = yMax.ToString().PadRight(5, ' '); }

                int wroute = screenWidth - int.Parse(posx2);
                int hroute = screenHeight - int.Parse(posy2);
                if (wroute < int.Parse(widt2)) { widt2 = wroute.ToString().PadRight(5, ' '); }
                if (hroute < int.Parse(heig2)) { heig2 = hroute.ToString().PadRight(5, ' '); }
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
                string memoText = fm2.textBox1.Text;
                memoText = memoText.Replace("\r\n", "$|");
                main_line[30] = "Memo2_Conf:opened*PosX:" + posx2.PadRight(5, ' ') + "*PosY:" + posy2.PadRight(5, ' ') + "*Widt:" + widt2.PadRight(5, ' ') + "*Heig:" + heig2.PadRight(5, ' ')
                    + "*tBcR:" + bgcR.PadRight(3, ' ') + "*tBcG:" + bgcG.PadRight(3, ' ') + "*tBcB:" + bgcB.PadRight(3, ' ') + "*tFcR:" + fgcR.PadRight(3, ' ') + "*tFcG:" + fgcG.PadRight(3, ' ') + "*tFcB:" + fgcB.PadRight(3, ' ')
                    + "*Size:" + txtSize.PadRight(6, ' ') + "*Name:" + txtName;
                main_line[31] = "Memo2_Text:" + memoText;
                fm2.Close();
                fm2.Dispose();
            }
            else
            {
                main_line[30] = "Memo2_Conf:closed*PosX:800  *PosY:0    *Widt:300  *Heig:120  *tBcR:255*tBcG:192*tBcB:255*tFcR:0  *tFcG:0  *tFcB:0  *Size:18.00 *Name:Yu Gothic UI";
                main_line[31] = "Memo2_Text:";
            }
            string configPath = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            string saveFilePath = System.IO.Path.Combine(configPath, "configPLUS260H.ini");
            // Slot 0 is not written, and main_line needs at least 35 entries. WriteAllLines
            // replaces any existing file.
            string[] mojiretu = { main_line[1], main_line[2], main_line[3], main_line[4], main_line[5], main_line[6], main_line[7], main_line[8], main_line[9], main_line[10], main_line[11], main_line[12], main_line[13], main_line[14], main_line[15], main_line[16],
                                 main_line[17], main_line[18], main_line[19], main_line[20], main_line[21], main_line[22], main_line[23], main_line[24], main_line[25], main_line[26], main_line[27], main_line[28], main_line[29], main_line[30], main_line[31], main_line[32], main_line[33], main_line[34]
                                   };
            System.IO.File.WriteAllLines(saveFilePath, mojiretu, Encoding.UTF8);

        }
        //------- 読み上げ文章の作成　スマホに送るため　------
        private void yomiageTEXT()
        {
            // "&A" in the first template becomes the current number plus 番. An empty current
            // number makes this part a single space.
            string numberText = d_Display_c[0] + "番";
            string currentPart = bouYoTXT1.Replace("&A", numberText);
            if (d_Display_c[0] == "") { currentPart = " "; }
            numberText = "";
            // Entries 1 to 3 are appended, each followed by "番、、", and empty ones are skipped.
            // Example: "13", "", "15" gives "13番、、15番、、".
            for (int i = 1; i <= 3; i++)
            {
                if (d_Display_c[i] != "") { numberText = numberText + d_Display_c[i] + "番、、"; }
            }
            string waitingPart;
            // The waiting part is used only when there is both a current number and at least one
            // waiting number.
            if (numberText == "" || d_Display_c[0] == "") { waitingPart = " "; }
            else { waitingPart = bouYoTXT2.Replace("&B", numberText); }

            yomi01 = currentPart + waitingPart;
            // Clipboard.SetText throws on an empty string; this covers empty templates.
            if (yomi01 == "") { yomi01 = " "; }
            // yomi02 is yomi01 plus one trailing space, so the two buttons put different strings
            // on the clipboard.
            yomi02 = yomi01 + " ";
        }
        private void button1017_Click(object sender, EventArgs e)
        {
            // Each button copies its text and brings the other button to the front, so repeated
            // clicks alternate between yomi01 and yomi02.
            yomiageTEXT();
            Clipboard.SetText(yomi01); //クリップボードに情報を送る
            button1018.BringToFront();
        }
        private void button1018_Click(object sender, EventArgs e)
        {
            yomiageTEXT();
            Clipboard.SetText(yomi02); //クリップボードに情報を送る
            button1017.BringToFront();
        }
        private void Button1001_Click(object sender, EventArgs e)
        {
            // The helpers run in this order before diff is read. diff is cleared at the end, so
            // each click starts at 0.
            decision_btn_Flag();
            enter_blink_off();
            koushinTIME();
            d_set_max();
            d_set_wait();
            wait_No9();
            operat_moji();
            if (diff == 1) //数字が入れ替わったとき
            {
                // Runs only when diff is 1; it starts timer3, plays the sound and starts blinking
                // through timer2.
                timer3.Start(); //d_setから戻ってくる、左移転の連データの数字の入れ替え処理の起動。
                PlaySound(); //Wavファイルの再生
                timer2.Enabled = true;  //先頭の何かが入力されたら いきなり0.5秒で使用、その後ブリンク間隔
                BLKcounter = NumBlink * 2;
            }
            diff = 0;
        }
        private void button1003_Click(object sender, EventArgs e)
        {
            // The dialog edits the label text modally. The result goes back to button1003 and to
            // textBox19 of whichever display form resolution selects.
            WaitingTimeBoard subForm = new WaitingTimeBoard();
            subForm.strParam = button1003.Text;
            subForm.ShowDialog(this);
            button1003.Text = subForm.strParam;
            if (resolution == 0) { formDSP.textBox19.Text = subForm.strParam; } else { formDSP1280.textBox19.Text = subForm.strParam; }
            subForm.Dispose();

            // The unchanged label "待ち時間" hides button1003 behind button1023; any other text hides
            // button1023 instead.
            if (button1003.Text == "待ち時間") { button1003.SendToBack(); } else { button1023.SendToBack(); }
            timer3.Start(); //コメントを後ろから前に
        }
        private void button1023_Click(object sender, EventArgs e)
        {
            // Same flow as button1003, and it also starts from button1003's text.
            WaitingTimeBoard subForm = new WaitingTimeBoard();
            subForm.strParam = button1003.Text;
            subForm.ShowDialog(this);
            button1003.Text = subForm.strParam;
            button1023.SendToBack();
            if (resolution == 0) { formDSP.textBox19.Text = subForm.strParam; } else { formDSP1280.textBox19.Text = subForm.strParam; }
            subForm.Dispose();

            if (button1003.Text == "待ち時間") { button1003.SendToBack(); } else { button1023.SendToBack(); }
            timer3.Start(); //コメントを後ろから前に
        }
        private void button1004_Click(object sender, EventArgs e)
        {
            PlaySound();
        }

        private void button1005_Click(object sender, EventArgs e) //設定ボタン
        {
            ConfigBoard subForm = new ConfigBoard();
            // mot_Comb3 is saved before the dialog; if it differs after the reload, Batch_finished
            // is called.
            int reso = mot_Comb3;
            subForm.ShowDialog(this);
            subForm.Dispose();
            main_textRead();
            main_readdataSet(); //文字の色は次の行で　射影もしてあり
            if (mot_Comb3 != reso) { Batch_finished(); } //解像度を替えたときだけ
            formDSP.textBox81.Text = Form_Color;
            formDSP1280.textBox81.Text = Form_Color;

            //ソフトの終了
            resultExit = main_subline[1].Substring(0, 2) + "+" + main_subline[15].Substring(0, 1) + "+" + main_subline[16].Substring(0, 1) + "+" + main_subline[19].Substring(0, 1) + "+" + main_subline[21].Substring(0, 1) + "+" + main_subline[27].Substring(0, 1) + "+" + main_subline[34].Substring(0, 1); //解像度、20H30詳細行、サイズ、記憶、事前、DSPお話、DirCtrl退避
            // resolution goes back to origi_reso, so the new setting is not applied until restart.
            resolution = origi_reso;
            subDSP_moji();
            operat_moji();
            timer3.Start(); //コメントを後ろから前に
            yomiageTEXT();
            if (resultExit != reStart_value)
            {
                KenKenTyuPLUS260G.ConfirmExit confirmExit = new KenKenTyuPLUS260G.ConfirmExit();
                confirmExit.button3.BackColor = Color.LightCoral;
                confirmExit.textBox1.BackColor = Color.MistyRose;
                confirmExit.textBox1.TextAlign = HorizontalAlignment.Left;
                confirmExit.textBox1.Text = "今すぐソフトを終了しますか？　（反映にソフトの終了が必要な項目が含まれています）　　";
                confirmExit.ShowDialog(this);
                // OK disposes the dialog, rereads the text, saves settings and exits; Cancel only
                // disposes it.
                switch (confirmExit.DialogResult)
                { case DialogResult.OK: confirmExit.Dispose(); main_textRead(); dataSet_and_wight(); Exit_process(); break; case DialogResult.Cancel: confirmExit.Dispose(); break; }
                Button1001.Focus();
            }
        }
        private void button1006_Click(object sender, EventArgs e) //terminate1 closing
        {
            // Same exit sequence as the settings route, with a plain confirmation text.
            KenKenTyuPLUS260G.ConfirmExit confirmExit = new KenKenTyuPLUS260G.ConfirmExit();
            confirmExit.button3.BackColor = Color.CadetBlue;
            confirmExit.textBox1.BackColor = Color.LightBlue;
            confirmExit.textBox1.TextAlign = HorizontalAlignment.Center;
            confirmExit.textBox1.Text = "終了しますか？";
            confirmExit.ShowDialog(this);
            switch (confirmExit.DialogResult)
            { case DialogResult.OK: confirmExit.Dispose(); main_textRead(); dataSet_and_wight(); Exit_process(); break; case DialogResult.Cancel: confirmExit.Dispose(); break; }
        }
        /// <summary>
        /// The image copy happens only when mot_Comb10 is 1 and iCount is not 1. A failed copy
        /// shows a message, but the form still closes.
        /// </summary>
        private void Exit_process()
        {
            //控えの作成、その後フォームを終了
            if (mot_Comb10 == 1 && iCount != 1)
            {
                string configPath01 = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                string direction_boardP = System.IO.Path.Combine(configPath01, "direction_board.jpg");
                string direction_SP = System.IO.Path.Combine(up_path, "番号案内.jpg");
                // The third argument true lets the copy overwrite an existing 番号案内.jpg.
                try { System.IO.File.Copy(direction_boardP, direction_SP, true); } //後は上書きで実施
                catch (Exception) //保存先と同じフォルダにファイルがあるか見よう
                {
                    Button1001.Focus();
                    KenKenTyuPLUS260G11.CheckMessage cmsg = new KenKenTyuPLUS260G11.CheckMessage();
                    cmsg.textBox1.Text = "スマホで確認用の画像（番号案内.jpg）を保存できません。設定でOneDrive内のフォルダーを指定しているか、direction_board.jpgがKenKenTyuPLUS260H.exeと同じ場所にあるかを確認してください。" +
                                "また保存先への書き込み権限の可能性もあります。あわせて確認ください。";
                    cmsg.ShowDialog(this);
                }
            }
            Close();
        }

        /// <summary>
        /// Disposes the designer component container before the base Form disposal.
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
