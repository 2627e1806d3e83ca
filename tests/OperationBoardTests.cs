using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Windows.Forms;
using KenKenTyu200M222;
using KenKenTyuPLUS260E4;
using KenKenTyuPLUS260G;
using KenKenTyuPLUS260G11;
using Xunit;
using static TalnoNia.Tests.BoardHelper;

namespace TalnoNia.Tests
{
    /// <summary>Board 01 (OperationBoard1366) and its display DSPboardA, started as Program starts them.</summary>
    public class OperationBoardTests
    {
        static readonly string[] DisplaySlots = Slots("textBox", 0, 8);
        static readonly string[] OperatorSlots = Slots("button", 2000, 2008);

        [Fact]
        public void Start_shows_the_display_on_the_second_screen_and_captures_it()
        {
            Run(() =>
            {
                Form board = Start("1=01", "3=文章２", "15=2:会計");
                Assert.IsType<OperationBoard1366>(board);
                DSPboardA dsp = OpenForm<DSPboardA>();
                Assert.True(dsp.Visible);
                Assert.Equal(Screen.AllScreens[1].Bounds.Location, dsp.Location);
                Assert.Equal("１番窓口,２番窓口,３番窓口,４番窓口,５番窓口,６番窓口", Texts(dsp, Slots("label", 1, 6)));
                Assert.Equal("１番窓口　２番窓口　３番窓口,４番窓口　５番窓口　６番窓口,会計", Texts(board, "textBox11", "textBox12", "textBox13"));
                Assert.Equal(ConfigValue(6), Find<Button>(board, "button1024").Text);
                Assert.Equal(File.ReadAllBytes(Path.Combine(AppBase, "sample.wav")), File.ReadAllBytes(Path.Combine(AppBase, "chime00.wav")));
                Assert.Equal(Path.Combine(AppBase, "imgPS.jpg"), Find<PictureBox>(board, "pictureBox1").ImageLocation);
                using (var shot = new Bitmap(Path.Combine(AppBase, "imgPS.jpg")))
                {
                    Assert.Equal(Screen.AllScreens[1].Bounds.Size, shot.Size);
                }
            });
        }

        [Fact]
        public void Confirm_shows_the_highest_number_and_the_waiting_ones_below_it_and_flashes_them()
        {
            Run(() =>
            {
                Form board = Start("14=1", "15=2:会計");
                DSPboardA dsp = OpenForm<DSPboardA>();
                File.Delete(Path.Combine(AppBase, "imgPS.jpg"));
                Confirm(board, 3, 5, 8);
                Assert.Equal("2008,2001,2002,2004,2006,2007,,,", Texts(dsp, DisplaySlots));
                Assert.Equal(Texts(dsp, DisplaySlots), Texts(board, OperatorSlots));
                Assert.Equal(Color.Gold, Find<Button>(board, "button5").BackColor);
                Assert.Equal(Path.Combine(AppBase, "chime00.wav"), PlayedSound(board));
                bool flashed = false;
                for (int i = 0; i < 60; i++)
                {
                    flashed |= dsp.textBox0.ForeColor == Color.Black;
                    Pump(25);
                }
                Assert.True(flashed);
                Pump(600);
                Assert.Equal(Color.Yellow, dsp.textBox0.ForeColor);
                Assert.True(File.Exists(Path.Combine(AppBase, "imgPS.jpg")));

                // Clicking a called number again puts it back among the waiting ones.
                Confirm(board, 5);
                Assert.Equal("2008,2001,2002,2004,2005,2006,2007,,", Texts(dsp, DisplaySlots));
            });
        }

        [Fact]
        public void More_than_eight_waiting_names_the_first_one_not_shown()
        {
            Run(() =>
            {
                Form board = Start();
                Confirm(board, 12);
                Assert.Equal("12,4,5,6,7,8,9,10,11", Texts(OpenForm<DSPboardA>(), DisplaySlots));
                TextBox notice = Find<TextBox>(board, "textBox14");
                Assert.True(notice.Visible);
                Assert.Equal("3以下の待ち番号は表示されません", notice.Text);
                Confirm(board, 1, 2, 3);
                Assert.False(notice.Visible);
            });
        }

        [Fact]
        public void Batch_at_start_marks_the_hundreds_called_and_a_new_batch_from_the_settings_resets_the_board()
        {
            Run(() =>
            {
                Form board = Start("17=3");
                DSPboardA dsp = OpenForm<DSPboardA>();
                Assert.Equal(Color.Salmon, Find<Button>(board, "button300").BackColor);
                Assert.Equal(Color.AliceBlue, Find<Button>(board, "button301").BackColor);
                Confirm(board);
                Assert.Equal("300,,,,,,,,", Texts(dsp, DisplaySlots));

                Answer<ConfigBoard>(cfg => { Find<TextBox>(cfg, "textBox17").Text = "1"; ClickIn(cfg, "決定"); });
                Click(board, "button1005");
                Assert.Equal("1", ConfigValue(17));
                Assert.Equal(Color.AliceBlue, Find<Button>(board, "button101").BackColor);
                Confirm(board);
                Assert.Equal("100,,,,,,,,", Texts(dsp, DisplaySlots));
            });
        }

        [Fact]
        public void Waiting_time_text_shows_on_the_board_and_the_display()
        {
            Run(() =>
            {
                Form board = Start();
                DSPboardA dsp = OpenForm<DSPboardA>();
                Answer<WaitingTimeBoard>(w => { Find<TextBox>(w, "textBox1").Text = "ただいま約20分待ち"; ClickIn(w, "決定"); });
                Click(board, "button1023");
                Assert.Equal("ただいま約20分待ち", Find<Button>(board, "button1003").Text);
                Assert.Equal("ただいま約20分待ち", dsp.textBox19.Text);

                // キャンセル keeps the text; an empty box gives back 待ち時間.
                Answer<WaitingTimeBoard>(w => { Find<TextBox>(w, "textBox1").Text = "x"; ClickIn(w, "キャンセル"); });
                Click(board, "button1003");
                Assert.Equal("ただいま約20分待ち", dsp.textBox19.Text);
                Answer<WaitingTimeBoard>(w => { Find<TextBox>(w, "textBox1").Text = ""; ClickIn(w, "決定"); });
                Click(board, "button1003");
                Assert.Equal("待ち時間", dsp.textBox19.Text);
            });
        }

        [Fact]
        public void Settings_change_window_names_at_once_and_ask_to_exit_for_restart_only_lines()
        {
            Run(() =>
            {
                Form board = Start();
                DSPboardA dsp = OpenForm<DSPboardA>();
                Answer<ConfigBoard>(cfg => { Find<TextBox>(cfg, "textBox8").Text = "総合窓口"; ClickIn(cfg, "決定"); });
                Click(board, "button1005");
                Assert.Equal("総合窓口", dsp.label1.Text);
                Assert.StartsWith("総合窓口", Find<TextBox>(board, "textBox11").Text);
                Assert.Null(OpenForm<ConfirmExit>());

                Answer<ConfigBoard>(cfg => { Find<TextBox>(cfg, "textBox19").Text = "1"; ClickIn(cfg, "決定"); });
                Answer<ConfirmExit>(ask => ClickIn(ask, "キャンセル"));
                Click(board, "button1005");
                Assert.False(board.IsDisposed);

                Answer<ConfigBoard>(cfg => ClickIn(cfg, "決定"));
                Answer<ConfirmExit>(ask => ask.button3.PerformClick());
                Click(board, "button1005");
                Assert.True(board.IsDisposed);
                Assert.Equal("1", ConfigValue(19));
                Assert.Equal("総合窓口", ConfigValue(8));
            });
        }

        [Fact]
        public void Open_memos_are_saved_at_exit_and_reopened_at_the_next_start()
        {
            Run(() =>
            {
                Form board = Start();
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

                Program.CreateBoard().Show();
                Pump(1000);
                memo = OpenForm<FormMemo1>();
                Assert.Equal(new Point(120, 80), memo.Location);
                Assert.Equal("田中様\r\n午後来店", memo.textBox1.Text);
                Assert.Null(OpenForm<FormMemo2>());
            });
        }

        [Fact]
        public void Read_aloud_buttons_put_the_filled_templates_on_the_clipboard()
        {
            Run(() =>
            {
                Form board = Start("32=&Aの方どうぞ。", "33=&Bの方お待ちください。");
                Confirm(board, 2, 4);
                Click(board, "button1017");
                Assert.Equal("4番の方どうぞ。1番、、3番、、の方お待ちください。", Clipboard.GetText());
                Click(board, "button1018");
                Assert.Equal("4番の方どうぞ。1番、、3番、、の方お待ちください。 ", Clipboard.GetText());
            });
        }

        [Fact]
        public void Chime_button_plays_chime00()
        {
            Run(() =>
            {
                Form board = Start();
                Click(board, "button1004");
                Assert.Equal(Path.Combine(AppBase, "chime00.wav"), PlayedSound(board));
            });
        }

        [Fact]
        public void Exit_copies_the_closed_notice_for_phones_and_cancel_keeps_running()
        {
            Run(() =>
            {
                string phone = Directory.CreateDirectory(Path.Combine(AppBase, "phone")).FullName;
                File.Delete(Path.Combine(phone, "番号案内.jpg"));
                Form board = Start("24=1", "25=" + phone);
                Answer<ConfirmExit>(ask => ClickIn(ask, "キャンセル"));
                Click(board, "button1006");
                Assert.False(board.IsDisposed);

                Answer<ConfirmExit>(ask => ask.button3.PerformClick());
                Click(board, "button1006");
                Assert.True(board.IsDisposed);
                Assert.Equal(File.ReadAllBytes(Path.Combine(AppBase, "direction_board.jpg")), File.ReadAllBytes(Path.Combine(phone, "番号案内.jpg")));
            });
        }

        [Fact]
        public void Missing_phone_folder_is_warned_at_start_and_the_program_folder_is_used()
        {
            Run(() =>
            {
                string warning = null;
                Answer<CheckMessage>(msg => { warning = msg.textBox1.Text; msg.AcceptButton.PerformClick(); });
                Form board = Start("24=1", "25=" + Path.Combine(AppBase, "no-such-folder"));
                Assert.Contains("フォルダが存在しません", warning);
                Assert.True(File.Exists(Path.Combine(AppBase, "番号案内.jpg")));
            });
        }

        static string PlayedSound(Form board)
        {
            var player = (SoundPlayer)board.GetType().GetField("player", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(board);
            return player?.SoundLocation;
        }
    }
}
