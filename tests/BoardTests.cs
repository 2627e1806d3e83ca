using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using KenKenTyuPLUS260E4;
using KenKenTyuPLUS260G;
using KenKenTyuPLUS260G11;
using Xunit;
using static TalnoNia.Tests.BoardHelper;

namespace TalnoNia.Tests
{
    /// <summary>
    /// The jobs every operator board shares, run on each board as Program starts it from settings line 1.
    /// </summary>
    public class BoardTests
    {
        /// <summary>
        /// The six window labels on the display and the texts the shipped settings give them.
        /// Board6 and Board4 are the same windows as the board's name boxes show them, three or two
        /// to a box joined by an ideographic space, with 会計 from the "15=2:会計" change in the last
        /// box.
        /// </summary>
        const string Names6 = "label1,label2,label3,label4,label5,label6";
        const string Window6 = "１番窓口,２番窓口,３番窓口,４番窓口,５番窓口,６番窓口";
        const string Board6 = "１番窓口　２番窓口　３番窓口,４番窓口　５番窓口　６番窓口,会計";
        const string Board4 = "１番窓口　２番窓口,４番窓口　５番窓口,会計";

        [Theory]
        [InlineData("01", typeof(OperationBoard1366), Names6, Window6, Board6, "button1024")]
        [InlineData("02", typeof(addOperationBoard), Names6, Window6, Board6, "button1024")]
        [InlineData("03", typeof(ElviDor.OBoard1366B1S3), "textBox11,textBox12", "１番窓口,２番窓口", "１番窓口,２番窓口,会計", null)]
        [InlineData("04", typeof(ElviDor.addOB1366B1S3), "textBox11,textBox12", "１番窓口,２番窓口", "１番窓口,２番窓口,会計", null)]
        [InlineData("05", typeof(KenKenTyu200K.OB1366Pic), Names6, Window6, Board4, "textBox10")]
        [InlineData("06", typeof(KenKenTyu200K.addOB1366Pic), Names6, Window6, Board4, "textBox10")]
        [InlineData("07", typeof(KenKenTyuLight150A.OB1366Video), Names6, Window6, Board4, "textBox10")]
        [InlineData("08", typeof(KenKenTyuLight150A.addOB1366Video), Names6, Window6, Board4, "textBox10")]
        [InlineData("09", typeof(KenKenTyu200.addTwOB), "textBox2,textBox3,textBox4,textBox5", "１番窓口,２番窓口,４番窓口,５番窓口", "会計,窓口二", null)]
        public void Start_shows_the_display_on_the_second_screen_and_captures_it(string code, Type board_type, string display_names, string windows, string board_names, string sentence)
        {
            Run(() =>
            {
                // chime00.wav is removed first, so the byte comparison below passes only if
                // starting the board writes it again from sample.wav.
                File.Delete(Path.Combine(AppBase, "chime00.wav"));
                Form board = Start(code, "3=文章２", "15=2:会計", "16=3:窓口二");
                Assert.IsType(board_type, board);
                Form dsp = Display();
                // The display must sit at the second screen's top-left corner, so these tests need
                // at least two screens; indexing Screen.AllScreens[1] throws otherwise.
                Assert.Equal(Screen.AllScreens[1].Bounds.Location, dsp.Location);
                Assert.Equal(windows, Texts(dsp, display_names.Split(',')));
                // Both the current number and the first waiting slot start empty, so two empty
                // texts joined give a single comma.
                Assert.Equal(",", Texts(dsp, Numbers(dsp, 2)));
                // Board 09 keeps its window names in textBox9 and textBox39, the others in
                // textBox11 to textBox13.
                string[] name_boxes = board is KenKenTyu200.addTwOB ? new[] { "textBox9", "textBox39" } : new[] { "textBox11", "textBox12", "textBox13" };
                Assert.Equal(board_names, Texts(board, name_boxes));
                if (sentence != null)
                {
                    Assert.Equal(ConfigValue(6), Find<Control>(board, sentence).Text);
                }
                Assert.Equal(File.ReadAllBytes(Path.Combine(AppBase, "sample.wav")), File.ReadAllBytes(Path.Combine(AppBase, "chime00.wav")));
                // The video boards preview the capture in pictureBox3, the others in pictureBox1.
                string preview = board.Controls.ContainsKey("axWindowsMediaPlayer1") ? "pictureBox3" : "pictureBox1";
                // The first capture is made during Start's 1500 ms pump and shown in the preview
                // by file path.
                Assert.Equal(Path.Combine(AppBase, "imgPS.jpg"), Find<PictureBox>(board, preview).ImageLocation);
                using (var shot = new Bitmap(Path.Combine(AppBase, "imgPS.jpg")))
                {
                    // The capture has the second screen's size, so it covers the whole display
                    // screen.
                    Assert.Equal(Screen.AllScreens[1].Bounds.Size, shot.Size);
                }
            });
        }

        [Theory]
        [InlineData("06")]
        [InlineData("08")]
        public void A_settings_file_with_a_35th_line_still_starts_the_board(string code)
        {
            // An extra line appended after the shipped lines must not stop the board from
            // starting; only boards 06 and 08 are checked.
            Run(() =>
            {
                WriteConfig("1=" + code);
                File.AppendAllLines(ConfigPath, new[] { "Spare_L035:0" }, Encoding.UTF8);
                Program.CreateBoard().Show();
                Pump(1500);
                Assert.Equal(Window6, Texts(Display(), Names6.Split(',')));
            });
        }

        // Boards 01 and 03 show the highest confirmed number and the unconfirmed ones below it;
        // boards 02 and 04 the top of the unbroken run from 1 and the confirmed ones above it.
        // Clicking the last number again undoes it.
        [Theory]
        [InlineData("01", new[] { 3, 5, 8 }, "2008,2001,2002,2004,2006,2007,,,", "2005,2001,2002,2004,,,,,")]
        [InlineData("02", new[] { 1, 2, 3, 5, 7 }, "2003,2005,2007,,,,,,", "2003,2005,,,,,,,")]
        [InlineData("03", new[] { 3, 5, 8 }, "2008,2004,2006,2007", "2005,2001,2002,2004")]
        [InlineData("04", new[] { 1, 2, 4, 6, 8 }, "2002,2004,2006,2008", "2002,2004,2006,")]
        [InlineData("05", new[] { 3, 5, 8 }, "2008,2001,2002,2004,2006,2007,,,", "2005,2001,2002,2004,,,,,")]
        [InlineData("06", new[] { 1, 2, 3, 5, 7 }, "2003,2005,2007,,,,,,", "2003,2005,,,,,,,")]
        [InlineData("07", new[] { 3, 5, 8 }, "2008,2001,2002,2004,2006,2007,,,", "2005,2001,2002,2004,,,,,")]
        [InlineData("08", new[] { 1, 2, 3, 5, 7 }, "2003,2005,2007,,,,,,", "2003,2005,,,,,,,")]
        public void Confirm_shows_the_current_and_waiting_numbers_chimes_flashes_and_captures(string code, int[] numbers, string shown, string after_undoing_the_last)
        {
            Run(() =>
            {
                Form board = Start(code, "14=1", "15=2:会計");
                Form dsp = Display();
                // The slot count comes from the expected text: 9 for the six-window boards, 4 for
                // boards 03 and 04.
                int slots = shown.Split(',').Length;
                // The start capture is deleted here so that the later existence check proves
                // confirming captured again.
                File.Delete(Path.Combine(AppBase, "imgPS.jpg"));
                Confirm(board, numbers);
                // Board 01 with 3, 5 and 8 makes 2008 current and leaves 1, 2, 4, 6 and 7 waiting
                // in five of eight slots. Board 02 with 1, 2, 3, 5 and 7 shows 2003 for the run
                // 1–3, then 2005 and 2007. Board 03 has three waiting slots, so of 1, 2, 4, 6 and
                // 7 only the highest three, 4, 6 and 7, appear.
                Assert.Equal(shown, Texts(dsp, Numbers(dsp, slots)));
                // The board mirrors the display on button2000 onward in the same order.
                Assert.Equal(shown, Texts(board, Slots("button", 2000, 2000 + slots - 1)));
                Assert.Equal(Color.Gold, Find<Button>(board, "button" + numbers[0]).BackColor);
                Assert.Equal(Path.Combine(AppBase, "chime00.wav"), PlayedSound(board));
                Control current = Find<Control>(dsp, Numbers(dsp, 1)[0]);
                bool flashed = false;
                // The current number is sampled 60 times 25 ms apart, about 1.5 s, and must turn
                // black at least once. After 600 ms more it must have settled on yellow, so the
                // flash stops by itself.
                for (int i = 0; i < 60; i++)
                {
                    flashed |= current.ForeColor == Color.Black;
                    Pump(25);
                }
                Assert.True(flashed);
                Pump(600);
                Assert.Equal(Color.Yellow, current.ForeColor);
                Assert.True(File.Exists(Path.Combine(AppBase, "imgPS.jpg")));

                // Clicking the last number again and pressing 決定 undoes it: board 01 goes from 3,
                // 5, 8 back to 2005 current with 2001, 2002 and 2004 waiting.
                Confirm(board, numbers.Last());
                Assert.Equal(after_undoing_the_last, Texts(dsp, Numbers(dsp, slots)));
            });
        }

        [Theory]
        [InlineData("01", new[] { 12 }, "12,4,5,6,7,8,9,10,11", "3以下の待ち番号は表示されません", new[] { 1, 2, 3 })]
        [InlineData("02", new[] { 1, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 }, "1,3,4,5,6,7,8,9,10", "11以上の番号は表示されません", new[] { 2 })]
        [InlineData("03", new[] { 9 }, "9,6,7,8", "5以下の待ち番号は表示されません", new[] { 1, 2, 3, 4, 5 })]
        [InlineData("04", new[] { 1, 3, 4, 5, 6 }, "1,3,4,5", "6以上の番号は表示されません", new[] { 2 })]
        [InlineData("05", new[] { 12 }, "12,4,5,6,7,8,9,10,11", "3以下の待ち番号は表示されません", new[] { 1, 2, 3 })]
        [InlineData("06", new[] { 1, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 }, "1,3,4,5,6,7,8,9,10", "11 番から表示されません", new[] { 2 })]
        [InlineData("07", new[] { 12 }, "12,4,5,6,7,8,9,10,11", "3以下の待ち番号は表示されません", new[] { 1, 2, 3 })]
        [InlineData("08", new[] { 1, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 }, "1,3,4,5,6,7,8,9,10", "11 番から表示されません", new[] { 2 })]
        public void More_waiting_than_the_display_holds_names_the_first_one_not_shown(string code, int[] numbers, string shown, string notice_text, int[] to_clear)
        {
            Run(() =>
            {
                Form board = Start(code);
                // Board 01 confirming 12 leaves 1–11 waiting; eight slots hold 4–11 and the notice
                // names 3. Board 02 confirming 1 and 3–12 has a run ending at 1 and ten numbers
                // above it; 3–10 show and the notice names 11.
                Confirm(board, numbers);
                Assert.Equal(shown, Texts(Display(), Numbers(Display(), shown.Split(',').Length)));
                TextBox notice = Find<TextBox>(board, "textBox14");
                Assert.True(notice.Visible);
                Assert.Equal(notice_text, notice.Text);
                // Confirming the hidden numbers, or the gap 2 that ends the run, leaves everything
                // visible, so the notice must hide.
                Confirm(board, to_clear);
                Assert.False(notice.Visible);
            });
        }

        [Theory]
        [InlineData("01")]
        [InlineData("02")]
        [InlineData("03")]
        [InlineData("04")]
        [InlineData("05")]
        [InlineData("06")]
        [InlineData("07")]
        [InlineData("08")]
        public void Batch_at_start_marks_the_hundreds_called_and_a_new_batch_from_the_settings_resets_the_board(string code)
        {
            Run(() =>
            {
                Form board = Start(code, "17=3");
                Form dsp = Display();
                Assert.Equal(Color.Salmon, Find<Button>(board, "button300").BackColor);
                Assert.Equal(Color.AliceBlue, Find<Button>(board, "button301").BackColor);
                // Pressing 決定 with no number clicked makes 300 current with nothing waiting.
                Confirm(board);
                Assert.Equal("300,", Texts(dsp, Numbers(dsp, 2)));

                Answer<ConfigBoard>(cfg => { Find<TextBox>(cfg, "textBox17").Text = "1"; ClickIn(cfg, "決定"); });
                Click(board, "button1005");
                Assert.Equal("1", ConfigValue(17));
                Assert.Equal(Color.AliceBlue, Find<Button>(board, "button101").BackColor);
                Confirm(board);
                Assert.Equal("100,", Texts(dsp, Numbers(dsp, 2)));
            });
        }

        [Theory]
        [InlineData("01", "textBox19")]
        [InlineData("02", "textBox19")]
        [InlineData("03", "textBox19")]
        [InlineData("04", "textBox19")]
        [InlineData("05", "textBox9")]
        [InlineData("06", "textBox9")]
        [InlineData("07", "textBox9")]
        [InlineData("08", "textBox9")]
        public void Waiting_time_text_shows_on_the_board_and_the_display(string code, string message_box)
        {
            Run(() =>
            {
                Form board = Start(code);
                Control message = Find<Control>(Display(), message_box);
                Answer<WaitingTimeBoard>(w => { Find<TextBox>(w, "textBox1").Text = "ただいま約20分待ち"; ClickIn(w, "決定"); });
                // button1023 opens the waiting-time dialog first; the entered text then labels
                // button1003, which opens the same dialog from then on.
                Click(board, "button1023");
                Assert.Equal("ただいま約20分待ち", Find<Button>(board, "button1003").Text);
                Assert.Equal("ただいま約20分待ち", message.Text);

                // キャンセル keeps the text; an empty box gives back 待ち時間.
                Answer<WaitingTimeBoard>(w => { Find<TextBox>(w, "textBox1").Text = "x"; ClickIn(w, "キャンセル"); });
                Click(board, "button1003");
                Assert.Equal("ただいま約20分待ち", message.Text);
                Answer<WaitingTimeBoard>(w => { Find<TextBox>(w, "textBox1").Text = ""; ClickIn(w, "決定"); });
                Click(board, "button1003");
                Assert.Equal("待ち時間", message.Text);
            });
        }

        [Theory]
        [InlineData("01", "label1")]
        [InlineData("02", "label1")]
        [InlineData("03", "textBox11")]
        [InlineData("04", "textBox11")]
        [InlineData("05", "label1")]
        [InlineData("06", "label1")]
        [InlineData("07", "label1")]
        [InlineData("08", "label1")]
        public void Settings_change_window_names_at_once_and_ask_to_exit_for_restart_only_lines(string code, string window_name)
        {
            Run(() =>
            {
                Form board = Start(code);
                Form dsp = Display();
                // A window name change reaches the display and the board at once, with no exit
                // question left open.
                Answer<ConfigBoard>(cfg => { Find<TextBox>(cfg, "textBox8").Text = "総合窓口"; ClickIn(cfg, "決定"); });
                Click(board, "button1005");
                Assert.Equal("総合窓口", Find<Control>(dsp, window_name).Text);
                Assert.StartsWith("総合窓口", Find<TextBox>(board, "textBox11").Text);
                Assert.Null(OpenForm<ConfirmExit>());

                Answer<ConfigBoard>(cfg => { Find<TextBox>(cfg, "textBox19").Text = "1"; ClickIn(cfg, "決定"); });
                Answer<ConfirmExit>(ask => ClickIn(ask, "キャンセル"));
                Click(board, "button1005");
                Assert.False(board.IsDisposed);

                // This round edits nothing in the dialog, yet the exit question is expected again;
                // its button3 closes the board, and the file then holds both edits.
                Answer<ConfigBoard>(cfg => ClickIn(cfg, "決定"));
                Answer<ConfirmExit>(ask => ask.button3.PerformClick());
                Click(board, "button1005");
                Assert.True(board.IsDisposed);
                Assert.Equal("1", ConfigValue(19));
                Assert.Equal("総合窓口", ConfigValue(8));
            });
        }

        [Theory]
        [InlineData("01")]
        [InlineData("02")]
        [InlineData("03")]
        [InlineData("04")]
        [InlineData("05")]
        [InlineData("06")]
        [InlineData("07")]
        [InlineData("08")]
        public void Open_memos_are_saved_at_exit_and_reopened_at_the_next_start(string code)
        {
            Run(() =>
            {
                Form board = Start(code);
                // The memo is open as soon as the click returns, so OpenForm finds it directly.
                Click(board, "button1015");
                FormMemo1 memo = OpenForm<FormMemo1>();
                memo.Location = new Point(120, 80);
                memo.textBox1.Text = "田中様\r\n午後来店";
                Pump(100);
                Answer<ConfirmExit>(ask => ask.button3.PerformClick());
                Click(board, "button1006");
                Assert.True(board.IsDisposed);
                Assert.StartsWith("opened*PosX:120  *PosY:80   ", ConfigValue(28));
                Assert.Equal("田中様$|午後来店", ConfigValue(29));
                Assert.StartsWith("closed", ConfigValue(30));

                // The board is built directly rather than through Start, so the settings written
                // at exit are read back instead of being replaced by the shipped copy.
                Program.CreateBoard().Show();
                Pump(1000);
                memo = OpenForm<FormMemo1>();
                Assert.Equal(new Point(120, 80), memo.Location);
                Assert.Equal(new[] { "田中様", "午後来店" }, memo.textBox1.Lines);
                Assert.Null(OpenForm<FormMemo2>());
            });
        }

        [Theory]
        [InlineData("01", "3番の方どうぞ。2番、、の方お待ちください。")]
        [InlineData("02", "1番の方どうぞ。3番、、の方お待ちください。")]
        [InlineData("03", "3番の方どうぞ。2番、、の方お待ちください。")]
        [InlineData("04", "1番の方どうぞ。3番、、の方お待ちください。")]
        [InlineData("05", "3番の方どうぞ。2番、、の方お待ちください。")]
        [InlineData("06", "1番の方どうぞ。3番、、の方お待ちください。")]
        [InlineData("07", "3番の方どうぞ。2番、、の方お待ちください。")]
        [InlineData("08", "1番の方どうぞ。3番、、の方お待ちください。")]
        public void Read_aloud_buttons_put_the_filled_templates_on_the_clipboard(string code, string text)
        {
            Run(() =>
            {
                Form board = Start(code, "32=&Aの方どうぞ。", "33=&Bの方お待ちください。");
                // Confirming 1 and 3 makes 3 current with 2 waiting on boards 01, 03, 05 and 07,
                // and 1 current with 3 after it on the others.
                Confirm(board, 1, 3);
                Click(board, "button1017");
                // Clipboard access needs an STA thread, which Run provides.
                Assert.Equal(text, Clipboard.GetText());
                Click(board, "button1018");
                // The second button puts the same text on the clipboard with one trailing space.
                Assert.Equal(text + " ", Clipboard.GetText());
            });
        }

        [Theory]
        [InlineData("01")]
        [InlineData("02")]
        [InlineData("03")]
        [InlineData("04")]
        [InlineData("05")]
        [InlineData("06")]
        [InlineData("07")]
        [InlineData("08")]
        public void Chime_button_plays_chime00(string code)
        {
            Run(() =>
            {
                Form board = Start(code);
                Click(board, "button1004");
                Assert.Equal(Path.Combine(AppBase, "chime00.wav"), PlayedSound(board));
            });
        }

        [Theory]
        [InlineData("01")]
        [InlineData("02")]
        [InlineData("03")]
        [InlineData("04")]
        [InlineData("05")]
        [InlineData("06")]
        [InlineData("07")]
        [InlineData("08")]
        public void Exit_copies_the_closed_notice_for_phones_and_cancel_keeps_running(string code)
        {
            Run(() =>
            {
                // CreateDirectory also returns an existing folder; the old notice is deleted so
                // the byte comparison proves exit wrote it.
                string phone = Directory.CreateDirectory(Path.Combine(AppBase, "phone")).FullName;
                File.Delete(Path.Combine(phone, "番号案内.jpg"));
                Form board = Start(code, "24=1", "25=" + phone);
                Answer<ConfirmExit>(ask => ClickIn(ask, "キャンセル"));
                Click(board, "button1006");
                Assert.False(board.IsDisposed);

                Answer<ConfirmExit>(ask => ask.button3.PerformClick());
                Click(board, "button1006");
                Assert.True(board.IsDisposed);
                // The copy at exit is direction_board.jpg saved under the name 番号案内.jpg.
                Assert.Equal(File.ReadAllBytes(Path.Combine(AppBase, "direction_board.jpg")), File.ReadAllBytes(Path.Combine(phone, "番号案内.jpg")));
            });
        }

        [Theory]
        [InlineData("01")]
        [InlineData("02")]
        [InlineData("03")]
        [InlineData("04")]
        [InlineData("05")]
        [InlineData("06")]
        [InlineData("07")]
        [InlineData("08")]
        [InlineData("09")]
        public void Missing_phone_folder_is_warned_at_start_and_the_program_folder_is_used(string code)
        {
            Run(() =>
            {
                string warning = null;
                // The warning appears while the board starts, so its answer is queued before
                // Start; the text is kept for the assertion.
                Answer<CheckMessage>(msg => { warning = msg.textBox1.Text; msg.AcceptButton.PerformClick(); });
                Start(code, "24=1", "25=" + Path.Combine(AppBase, "no-such-folder"));
                Assert.Contains("フォルダが存在しません", warning);
                // Start deleted this file before building the board, so its presence shows the
                // notice was written to the program folder instead.
                Assert.True(File.Exists(Path.Combine(AppBase, "番号案内.jpg")));
            });
        }

        /// <summary>The display's current number (textBox0, or button11 on the video displays) and waiting slots.</summary>
        static string[] Numbers(Form dsp, int slots)
        {
            // Boards with textBox0 use it for the current number; the video displays use button11.
            string current = dsp.Controls.ContainsKey("textBox0") ? "textBox0" : "button11";
            // For 4 slots this gives textBox0, textBox1, textBox2 and textBox3; for 1 slot the
            // range is empty and only the current control remains.
            return Slots("textBox", 1, slots - 1).Prepend(current).ToArray();
        }
    }
}
