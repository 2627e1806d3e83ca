using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static TalnoNia.Tests.BoardHelper;

namespace TalnoNia.Tests
{
    /// <summary>The display forms of each board family: the colour code of line 7 and the 1280x1024 form of line 19.</summary>
    public class DisplayFormTests
    {
        /// <summary>
        /// Each InlineData code runs the whole test once, so all five board families must expose
        /// textBox1 and textBox81 on their display under these names.
        /// </summary>
        [Theory]
        [InlineData("01")]
        [InlineData("03")]
        [InlineData("05")]
        [InlineData("07")]
        [InlineData("09")]
        public void Colour_code_of_line_7_paints_the_display_and_other_characters_leave_it(string code)
        {
            Run(() =>
            {
                Start(code, "7=2 ご来場ありがとうございます");
                Form dsp = Display();
                Assert.Equal(Color.DarkGreen, dsp.BackColor);
                Assert.Equal(Color.DarkGreen, dsp.Controls["textBox1"].BackColor);
                // A non-digit in textBox81 must keep DarkGreen, while 1 must repaint the display
                // Navy, so both ignored and accepted input are covered.
                dsp.Controls["textBox81"].Text = "x";
                Assert.Equal(Color.DarkGreen, dsp.BackColor);
                dsp.Controls["textBox81"].Text = "1";
                Assert.Equal(Color.Navy, dsp.BackColor);
            });
        }

        [Theory]
        [InlineData("01", typeof(KenKenTyu200M222.DSPboardA4))]
        [InlineData("03", typeof(ElviDor.DSPboardM2))]
        [InlineData("05", typeof(KenKenTyu200M102B.DSPboardA3))]
        [InlineData("07", typeof(KenKenTyuLight150A.DSPboardG7))]
        [InlineData("09", typeof(KenKenTyu200M102B.DSPboardC3))]
        public void Line_19_set_to_1_shows_the_numbers_on_the_1280x1024_display(string code, Type display_type)
        {
            Run(() =>
            {
                Form board = Start(code, "19=1");
                Form dsp = Display();
                Assert.IsType(display_type, dsp);
                Assert.Equal(new Size(1280, 1024), dsp.ClientSize);
                Click(board, "button1");
                // After button1, addTwOB boards are expected to take the number on Button3001, the
                // other families on Button1001.
                Click(board, board is KenKenTyu200.addTwOB ? "Button3001" : "Button1001");
                // Displays that have a textBox0 must show 1 there; the others must show it as the
                // text of button11.
                Assert.Equal("1", Find<Control>(dsp, dsp.Controls.ContainsKey("textBox0") ? "textBox0" : "button11").Text);
            });
        }
    }
}
