/*
 * Handles the main form's button commands and shutdown. It saves the two memo windows and the
 * other settings to an ini file, builds a read-aloud text from the displayed numbers and copies it
 * to the clipboard, and opens the waiting-time, settings and exit dialogs. dataSet_and_wight
 * records fm1 and fm2 into main_line entries 28 to 31, closes them, then writes main_line[1..34]
 * to configPLUS260H.ini. Both exit paths call main_textRead, then dataSet_and_wight, then
 * Exit_process, which may copy an image to up_path before closing the form.
 */
using TalnoNia;
using KenKenTyu200M102B;
using KenKenTyuPLUS260E4;
using KenKenTyuPLUS260G;
using KenKenTyuPLUS260G11;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace KenKenTyu200K
{
  public partial class addOB1366Pic : Form
  {
    /// <summary>
    /// For each memo window that exists and is not disposed, clamps its position and size to the
    /// current screen, builds one fixed-width "*Key:value" record plus one text line, then closes
    /// and disposes the window. A missing or disposed window gets a fixed default record instead.
    /// main_line must have at least 35 entries because index 34 is read.
    /// </summary>
    private void dataSet_and_wight()
    {
      Screen currentScreen = Screen.FromControl(this);
      int screenWidth = currentScreen.Bounds.Width;
      int screenHeight = currentScreen.Bounds.Height;
      // Bounds for the saved position: the left edge stays at least 100 px from the screen's right
      // side and the top edge at least 30 px from the bottom.
      int xMax = screenWidth - 100;
      int yMax = screenHeight - 30;
      if (this.fm1 != null && !this.fm1.IsDisposed)
      {
        string posx1 = this.fm1.Location.X.ToString();
        string posy1 = this.fm1.Location.Y.ToString();
        string widt1 = this.fm1.Width.ToString();
        string heig1 = this.fm1.Height.ToString();
        // Clamped values are already padded to five characters, e.g. X = -8 becomes "0    ".
        // Re-parsing them below works because int.Parse accepts trailing whitespace.
        if (int.Parse(posx1) < 0)
          posx1 = "0    ";
        if (int.Parse(posx1) > xMax)
          posx1 = xMax.ToString().PadRight(5);
        if (int.Parse(posy1) < 0)
          posy1 = "0    ";
        if (int.Parse(posy1) > yMax)
          posy1 = yMax.ToString().PadRight(5);
        // Room left from the clamped position to the screen edge; the size shrinks to fit it.
        // Example: screen width 1920, X 1700, width 300 gives wroute 220, so the width is saved as
        // "220  ".
        int wroute = screenWidth - int.Parse(posx1);
        int hroute = screenHeight - int.Parse(posy1);
        if (wroute < int.Parse(widt1))
          widt1 = wroute.ToString().PadRight(5);
        if (hroute < int.Parse(heig1))
          heig1 = hroute.ToString().PadRight(5);
        Color backColor = this.fm1.textBox1.BackColor;
        string bgcR1 = backColor.R.ToString();
        string bgcG1 = backColor.G.ToString();
        string bgcB1 = backColor.B.ToString();
        Color foreColor = this.fm1.textBox1.ForeColor;
        string fgcR1 = foreColor.R.ToString();
        string fgcG1 = foreColor.G.ToString();
        string fgcB1 = foreColor.B.ToString();
        string txtSize1 = this.fm1.textBox1.Font.Size.ToString("F2");
        string txtName1 = this.fm1.textBox1.Font.Name;
        // CRLF breaks become "$|" so the memo stays on one line of the ini file.
        string memo1 = this.fm1.textBox1.Text.Replace("\r\n", "$|");
        // Field widths are 5 for geometry, 3 for each colour channel and 6 for the two-decimal
        // font size, so every number field ends at a fixed column. The unpadded font name comes
        // last.
        this.main_line[28] = "Memo1_Conf:opened*PosX:" + posx1.PadRight(5) + "*PosY:" + posy1.PadRight(5) + "*Widt:" + widt1.PadRight(5) + "*Heig:" + heig1.PadRight(5) + "*tBcR:" + bgcR1.PadRight(3) + "*tBcG:" + bgcG1.PadRight(3) + "*tBcB:" + bgcB1.PadRight(3) + "*tFcR:" + fgcR1.PadRight(3) + "*tFcG:" + fgcG1.PadRight(3) + "*tFcB:" + fgcB1.PadRight(3) + "*Size:" + txtSize1.PadRight(6) + "*Name:" + txtName1;
        this.main_line[29] = "Memo1_Text:" + memo1;
        // After disposal, a later call sees IsDisposed and writes the "closed" default record
        // instead.
        this.fm1.Close();
        this.fm1.Dispose();
      }
      else
      {
        this.main_line[28] = "Memo1_Conf:closed*PosX:460  *PosY:0    *Widt:300  *Heig:110  *tBcR:255*tBcG:255*tBcB:128*tFcR:0  *tFcG:0  *tFcB:0  *Size:18.00 *Name:Yu Gothic UI";
        this.main_line[29] = "Memo1_Text:";
      }
      if (this.fm2 != null && !this.fm2.IsDisposed)
      {
        string posx2 = this.fm2.Location.X.ToString();
        string posy2 = this.fm2.Location.Y.ToString();
        string widt2 = this.fm2.Width.ToString();
        string heig2 = this.fm2.Height.ToString();
        if (int.Parse(posx2) < 0)
          posx2 = "0    ";
        if (int.Parse(posx2) > xMax)
          posx2 = xMax.ToString().PadRight(5);
        if (int.Parse(posy2) < 0)
          posy2 = "0    ";
        if (int.Parse(posy2) > yMax)
          posy2 = yMax.ToString().PadRight(5);
        int wroute = screenWidth - int.Parse(posx2);
        int hroute = screenHeight - int.Parse(posy2);
        if (wroute < int.Parse(widt2))
          widt2 = wroute.ToString().PadRight(5);
        if (hroute < int.Parse(heig2))
          heig2 = hroute.ToString().PadRight(5);
        Color backColor = this.fm2.textBox1.BackColor;
        string bgcR2 = backColor.R.ToString();
        string bgcG2 = backColor.G.ToString();
        string bgcB2 = backColor.B.ToString();
        Color foreColor = this.fm2.textBox1.ForeColor;
        string fgcR2 = foreColor.R.ToString();
        string fgcG2 = foreColor.G.ToString();
        string fgcB2 = foreColor.B.ToString();
        string txtSize2 = this.fm2.textBox1.Font.Size.ToString("F2");
        string txtName2 = this.fm2.textBox1.Font.Name;
        string memo2 = this.fm2.textBox1.Text.Replace("\r\n", "$|");
        this.main_line[30] = "Memo2_Conf:opened*PosX:" + posx2.PadRight(5) + "*PosY:" + posy2.PadRight(5) + "*Widt:" + widt2.PadRight(5) + "*Heig:" + heig2.PadRight(5) + "*tBcR:" + bgcR2.PadRight(3) + "*tBcG:" + bgcG2.PadRight(3) + "*tBcB:" + bgcB2.PadRight(3) + "*tFcR:" + fgcR2.PadRight(3) + "*tFcG:" + fgcG2.PadRight(3) + "*tFcB:" + fgcB2.PadRight(3) + "*Size:" + txtSize2.PadRight(6) + "*Name:" + txtName2;
        this.main_line[31] = "Memo2_Text:" + memo2;
        this.fm2.Close();
        this.fm2.Dispose();
      }
      else
      {
        // Same default layout as memo 1, differing only in X position (800) and background colour.
        this.main_line[30] = "Memo2_Conf:closed*PosX:800  *PosY:0    *Widt:300  *Heig:110  *tBcR:255*tBcG:192*tBcB:255*tFcR:0  *tFcG:0  *tFcB:0  *Size:18.00 *Name:Yu Gothic UI";
        this.main_line[31] = "Memo2_Text:";
      }
      // ApplicationBase is the directory the executable runs from, so the ini file is written
      // beside it.
      string applicationBase = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
      string path = Path.Combine(applicationBase, "configPLUS260H.ini");
      // main_line[0] is skipped, so file line n holds main_line[n] for n from 1 to 34.
      string[] contents = new string[34]
      {
        this.main_line[1],
        this.main_line[2],
        this.main_line[3],
        this.main_line[4],
        this.main_line[5],
        this.main_line[6],
        this.main_line[7],
        this.main_line[8],
        this.main_line[9],
        this.main_line[10],
        this.main_line[11],
        this.main_line[12],
        this.main_line[13],
        this.main_line[14],
        this.main_line[15],
        this.main_line[16],
        this.main_line[17],
        this.main_line[18],
        this.main_line[19],
        this.main_line[20],
        this.main_line[21],
        this.main_line[22],
        this.main_line[23],
        this.main_line[24],
        this.main_line[25],
        this.main_line[26],
        this.main_line[27],
        this.main_line[28],
        this.main_line[29],
        this.main_line[30],
        this.main_line[31],
        this.main_line[32],
        this.main_line[33],
        this.main_line[34]
      };
      // Overwrites any existing file; Encoding.UTF8 writes a byte-order mark first.
      System.IO.File.WriteAllLines(path, contents, System.Text.Encoding.UTF8);
    }

    /// <summary>
    /// Fills "&amp;A" in bouYoTXT1 with the current number plus "番", and "&amp;B" in bouYoTXT2 with
    /// each non-empty entry 1 to 8 plus "番、、". Example: d_Display_c = {"12","13","","15",...} gives
    /// "12番" and "13番、、15番、、". An empty part becomes a single space.
    /// </summary>
    private void yomiageTEXT()
    {
      string numberText = this.d_Display_c[0] + "番";
      string currentPart = this.bouYoTXT1.Replace("&A", numberText);
      // Tested after the Replace, so an empty current number replaces the whole first part, not
      // just the number.
      if (this.d_Display_c[0] == "")
        currentPart = " ";
      numberText = "";
      for (int index = 1; index <= 8; ++index)
      {
        if (this.d_Display_c[index] != "")
          numberText = numberText + this.d_Display_c[index] + "番、、";
      }
      string waitingPart = numberText != "" ? this.bouYoTXT2.Replace("&B", numberText) : " ";
      this.yomi01 = currentPart + waitingPart;
      // Guards against an empty result, which an empty bouYoTXT1 template can still produce.
      if (this.yomi01 == "")
        this.yomi01 = " ";
      // yomi02 differs from yomi01 only by one trailing space; the two clipboard buttons alternate
      // between them.
      this.yomi02 = this.yomi01 + " ";
    }

    /// <summary>
    /// Copies yomi01, then raises button1018, whose handler copies yomi02 and raises this button
    /// again.
    /// </summary>
    private void button1017_Click(object sender, EventArgs e)
    {
      this.yomiageTEXT();
      Clipboard.SetText(this.yomi01);
      this.button1018.BringToFront();
    }

    private void button1018_Click(object sender, EventArgs e)
    {
      this.yomiageTEXT();
      Clipboard.SetText(this.yomi02);
      this.button1017.BringToFront();
    }

    /// <summary>
    /// The update calls run in this order before diff is read. When diff is 1, it starts timer4 and
    /// timer2, plays the sound and sets BLKcounter to twice NumBlink. diff is reset to 0 afterwards
    /// either way.
    /// </summary>
    private void Button1001_Click(object sender, EventArgs e)
    {
      this.decision_btn_Flag();
      this.enter_blink_off();
      this.koushinTIME();
      this.d_set_max();
      this.d_set_wait();
      this.operat_moji();
      if (this.diff == 1)
      {
        this.timer4.Start();
        this.PlaySound();
        this.timer2.Enabled = true;
        this.BLKcounter = this.NumBlink * 2;
      }
      this.diff = 0;
    }

    /// <summary>
    /// The dialog is seeded with the button's current text. The result goes to the button and to
    /// textBox9 of formDSP when resolution is 0, otherwise formDSP1280. The default text "待ち時間"
    /// sends button1003 back; any other value sends button1023 back.
    /// </summary>
    private void button1003_Click(object sender, EventArgs e)
    {
      WaitingTimeBoard waitingTimeBoard = new WaitingTimeBoard()
      {
        strParam = this.button1003.Text
      };
      waitingTimeBoard.ShowDialog(this);
      this.button1003.Text = waitingTimeBoard.strParam;
      if (this.resolution == 0)
        this.formDSP.textBox9.Text = waitingTimeBoard.strParam;
      else
        this.formDSP1280.textBox9.Text = waitingTimeBoard.strParam;
      waitingTimeBoard.Dispose();
      if (this.button1003.Text == "待ち時間")
        this.button1003.SendToBack();
      else
        this.button1023.SendToBack();
      this.timer4.Start();
    }

    /// <summary>
    /// Same flow as button1003_Click, also seeded from button1003.Text, but button1023 is sent back
    /// once before the display update as well.
    /// </summary>
    private void button1023_Click(object sender, EventArgs e)
    {
      WaitingTimeBoard waitingTimeBoard = new WaitingTimeBoard()
      {
        strParam = this.button1003.Text
      };
      waitingTimeBoard.ShowDialog(this);
      this.button1003.Text = waitingTimeBoard.strParam;
      this.button1023.SendToBack();
      if (this.resolution == 0)
        this.formDSP.textBox9.Text = waitingTimeBoard.strParam;
      else
        this.formDSP1280.textBox9.Text = waitingTimeBoard.strParam;
      waitingTimeBoard.Dispose();
      if (this.button1003.Text == "待ち時間")
        this.button1003.SendToBack();
      else
        this.button1023.SendToBack();
      this.timer4.Start();
    }

    private void button1004_Click(object sender, EventArgs e) => this.PlaySound();

    /// <summary>
    /// Remembers mot_Comb3 before the settings dialog so that a changed value triggers
    /// Batch_finished after main_textRead and main_readdataSet.
    /// </summary>
    private void button1005_Click(object sender, EventArgs e)
    {
      ConfigBoard configBoard = new ConfigBoard();
      int temp_style1 = this.mot_Comb3;
      configBoard.ShowDialog(this);
      configBoard.Dispose();
      this.main_textRead();
      this.main_readdataSet();
      if (this.mot_Comb3 != temp_style1)
        this.Batch_finished();
      // Display time per picture in ms. Example: mot_Comb7 = 2 gives (2*4+4)*1000 = 12000 ms and
      // picSEC "12 秒/枚".
      this.playSEC = (this.mot_Comb7 * 4 + 4) * 1000;
      this.picSEC = (this.playSEC / 1000).ToString() + " 秒/枚";
      // PicSet runs first with the ".jpg"-stripped name, then again with a name chosen by
      // mot_Comb8 (0 to 3 pick an infopic, 4 picks imgFolder). Any other value keeps the stripped
      // name.
      this.temp_picName = this.picName.Replace(".jpg", "");
      this.picName = this.temp_picName;
      this.PicSet();
      switch (this.mot_Comb8)
      {
        case 0:
          this.picName = "infopic00";
          break;
        case 1:
          this.picName = "infopic10";
          break;
        case 2:
          this.picName = "infopic20";
          break;
        case 3:
          this.picName = "infopic30";
          break;
        case 4:
          this.picName = "imgFolder";
          break;
      }
      this.PicSet();
      this.formDSP.textBox81.Text = this.Form_Color;
      this.formDSP1280.textBox81.Text = this.Form_Color;
      // Key made of the leading characters of chosen main_subline entries, compared with
      // reStart_value below. Entry 1 needs at least two characters and the others at least one, or
      // Substring throws ArgumentOutOfRangeException.
      this.resultExit = this.main_subline[1].Substring(0, 2) + "+" + this.main_subline[15].Substring(0, 1) + "+" + this.main_subline[16].Substring(0, 1) + "+" + this.main_subline[19].Substring(0, 1) + "+" + this.main_subline[21].Substring(0, 1) + "+" + this.main_subline[27].Substring(0, 1) + "+" + this.main_subline[34].Substring(0, 1);
      this.resolution = this.origi_reso;
      this.subDSP_moji();
      this.DSPpicName = this.picName;
      // Maps internal picture names to the labels shown on screen.
      if (this.DSPpicName == "infopic00.jpg" || this.DSPpicName == "なし.jpg")
        this.DSPpicName = "なし";
      if (this.DSPpicName == "imgFolder" || this.DSPpicName == "フォルダ内画像")
        this.DSPpicName = "imgFolder内画像";
      this.DSPpicSEC = this.picSEC;
      this.operat_moji();
      this.timer4.Start();
      this.yomiageTEXT();
      // An unchanged key means no setting needs a restart, so the exit prompt is skipped.
      if (this.resultExit == this.reStart_value)
        return;
      ConfirmExit confirmExit = new ConfirmExit();
      confirmExit.button3.BackColor = Color.LightCoral;
      confirmExit.textBox1.BackColor = Color.MistyRose;
      confirmExit.textBox1.TextAlign = HorizontalAlignment.Left;
      confirmExit.textBox1.Text = "今すぐソフトを終了しますか？　（反映にソフトの終了が必要な項目が含まれています）　　";
      confirmExit.ShowDialog(this);
      switch (confirmExit.DialogResult)
      {
        // Same save-and-exit sequence as the exit button.
        case DialogResult.OK:
          confirmExit.Dispose();
          this.main_textRead();
          this.dataSet_and_wight();
          this.Exit_process();
          break;
        case DialogResult.Cancel:
          confirmExit.Dispose();
          break;
      }
      // Runs after Cancel too; after OK the form is already closing.
      this.Button1001.Focus();
    }

    /// <summary>
    /// Plain exit confirmation; only OK saves settings and closes.
    /// </summary>
    private void button1006_Click(object sender, EventArgs e)
    {
      ConfirmExit confirmExit = new ConfirmExit();
      confirmExit.button3.BackColor = Color.CadetBlue;
      confirmExit.textBox1.BackColor = Color.LightBlue;
      confirmExit.textBox1.TextAlign = HorizontalAlignment.Center;
      confirmExit.textBox1.Text = "終了しますか？";
      confirmExit.ShowDialog(this);
      switch (confirmExit.DialogResult)
      {
        case DialogResult.OK:
          confirmExit.Dispose();
          this.main_textRead();
          this.dataSet_and_wight();
          this.Exit_process();
          break;
        case DialogResult.Cancel:
          confirmExit.Dispose();
          break;
      }
    }

    /// <summary>
    /// When mot_Comb10 is 1 and iCount is not 1, copies direction_board.jpg from the executable's
    /// folder to up_path as 番号案内.jpg, overwriting any old copy. A failed copy shows a message, but
    /// the form still closes.
    /// </summary>
    private void Exit_process()
    {
      if (this.mot_Comb10 == 1 && this.iCount != 1)
      {
        string sourceFileName = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "direction_board.jpg");
        string destFileName = Path.Combine(this.up_path, "番号案内.jpg");
        try
        {
          System.IO.File.Copy(sourceFileName, destFileName, true);
        }
        catch (Exception){
          this.Button1001.Focus();
          CheckMessage checkMessage = new CheckMessage();
          checkMessage.textBox1.Text = "スマホで確認用の画像（番号案内.jpg）を保存できません。設定でOneDrive内のフォルダーを指定しているか、direction_board.jpgがKenKenTyuPLUS260H.exeと同じ場所にあるかを確認してください。また保存先への書き込み権限の可能性もあります。あわせて確認ください。";
          checkMessage.ShowDialog(this);
        }
      }
      this.Close();
    }

    /// <summary>
    /// Disposes the designer components container, then the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }
    
  }
}
