using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using KenKenTyuPLUS260E4;
using Xunit;
using static TalnoNia.Tests.BoardHelper;

namespace TalnoNia.Tests
{
    /// <summary>Board 09 (addTwOB): an upper and a lower group of numbers on one display.</summary>
    public class TwoGroupBoardTests
    {
        /// <summary>
        /// textBox0 plus the eight names from Slots give nine slots, matching the nine fields of
        /// each compared string.
        /// </summary>
        static readonly string[] Upper = new[] { "textBox0" }.Concat(Slots("textBox", 11, 18)).ToArray();
        static readonly string[] Lower = new[] { "textBox1" }.Concat(Slots("textBox", 31, 38)).ToArray();

        /// <summary>Marks numbers of the upper (button1..) or lower (button1001..) group on their tabs.</summary>
        static void Mark(Form board, int first, params int[] numbers)
        {
            foreach (int n in numbers)
            {
                // The button index is first + n - 1: with first 1001 and n 4 the click goes to
                // button1004.
                Click(board, "button" + (first + n - 1));
            }
        }

        [Fact]
        public void Confirm_updates_each_group_by_its_unbroken_run_with_chime_flash_and_capture()
        {
            Run(() =>
            {
                Form board = Start("09", "14=1", "16=2:会計");
                Form dsp = Display();
                File.Delete(Path.Combine(AppBase, "imgPS.jpg"));
                Mark(board, 1, 1, 2, 3, 5);
                Mark(board, 1001, 1, 2, 4);
                Click(board, "Button3001");
                // Upper marks 1, 2, 3 and 5 show 3, the end of the run from 1, then the waiting 5;
                // lower marks 1, 2 and 4 show as 2002 and 2004, so the lower group reads 2000 + n.
                Assert.Equal("3,5,,,,,,,", Texts(dsp, Upper));
                Assert.Equal("2002,2004,,,,,,,", Texts(dsp, Lower));
                Assert.Equal("3,5,2002,2004", Texts(board, "button2100", "button2101", "button2200", "button2201"));
                Assert.Equal(Color.SpringGreen, Find<Button>(board, "button5").BackColor);
                Assert.Equal(Color.HotPink, Find<Button>(board, "button1004").BackColor);
                Assert.Equal(Path.Combine(AppBase, "chime00.wav"), PlayedSound(board));
                // The flash is sampled 60 times at 25 ms, about 1.5 s, and passes if textBox1
                // turns Black at any sample.
                bool flashed = false;
                for (int i = 0; i < 60; i++)
                {
                    flashed |= dsp.Controls["textBox1"].ForeColor == Color.Black;
                    Pump(25);
                }
                Assert.True(flashed);
                // imgPS.jpg was deleted before marking, so its presence shows the confirm wrote a
                // new capture.
                Assert.True(File.Exists(Path.Combine(AppBase, "imgPS.jpg")));
            });
        }

        [Fact]
        public void A_ninth_waiting_number_shows_the_group_notice()
        {
            Run(() =>
            {
                Form board = Start("09", "16=2:会計");
                // Mark 1 stands alone before the gap at 2, leaving 3 to 12 waiting: nine slots fit
                // only 1 and 3 to 10, so the notice names 11, and the lower group, with no waiting
                // number, keeps textBox16 hidden.
                Mark(board, 1, 1, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12);
                Mark(board, 1001, 1, 2);
                Click(board, "Button3001");
                Assert.Equal("1,3,4,5,6,7,8,9,10", Texts(Display(), Upper));
                Assert.True(Find<TextBox>(board, "textBox15").Visible);
                Assert.Equal("11 番から表示されません", Find<TextBox>(board, "textBox15").Text);
                Assert.False(Find<TextBox>(board, "textBox16").Visible);
            });
        }

        [Fact]
        public void All_upper_numbers_ready_show_the_next_thousand_and_no_waiting_numbers()
        {
            Run(() =>
            {
                Form board = Start("09", "15=2:受付", "17=9");
                TabControl tabs = Find<TabControl>(board, "TabControl1");
                tabs.SelectedIndex = 9;
                foreach (Button b in tabs.SelectedTab.Controls.OfType<Button>())
                {
                    b.PerformClick();
                }
                Click(board, "Button3001");
                Assert.Equal("3000,,,,,,,,", Texts(Display(), Upper));
                Assert.False(Find<TextBox>(board, "textBox15").Visible);
            });
        }

        [Fact]
        public void Batch_at_start_marks_each_group_from_its_own_line()
        {
            Run(() =>
            {
                Form board = Start("09", "16=2:会計", "17=3", "18=2");
                Assert.Equal(Color.Gold, Find<Button>(board, "button300").BackColor);
                Assert.Equal(Color.AliceBlue, Find<Button>(board, "button301").BackColor);
                Assert.Equal(Color.Gold, Find<Button>(board, "button1200").BackColor);
                Assert.Equal(Color.AliceBlue, Find<Button>(board, "button1201").BackColor);
                Click(board, "Button3001");
                Assert.Equal("300,2200", Texts(Display(), "textBox0", "textBox1"));
            });
        }

        [Fact]
        public void Memo_buttons_open_the_memos_and_memos_saved_open_reopen_at_start()
        {
            Run(() =>
            {
                string[] lines = WriteConfig();
                string opened = lines[27].Substring(11).Replace("closed*PosX:460  *PosY:0    ", "opened*PosX:200  *PosY:150  ");
                Form board = Start("09", "28=" + opened, "29=午前のみ$|窓口2");
                FormMemo1 memo = OpenForm<FormMemo1>();
                Assert.Equal(new Point(200, 150), memo.Location);
                Assert.Equal(new[] { "午前のみ", "窓口2" }, memo.textBox1.Lines);
                Assert.Null(OpenForm<FormMemo2>());
                Click(board, "button2004");
                Assert.True(OpenForm<FormMemo2>().Visible);
            });
        }
    }
}
