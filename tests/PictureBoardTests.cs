using System.IO;
using System.Windows.Forms;
using Xunit;
using static TalnoNia.Tests.BoardHelper;

namespace TalnoNia.Tests
{
    /// <summary>Boards 05 and 06: the picture of line 22 on the display and the board.</summary>
    public class PictureBoardTests
    {
        [Theory]
        [InlineData("05")]
        [InlineData("06")]
        public void Picture_of_line_22_shows_and_a_folder_rotates_after_a_settings_change(string code)
        {
            Run(() =>
            {
                Form board = Start(code, "22=1:infopic10", "23=02:12 秒/枚");
                PictureBox shown = Find<PictureBox>(Display(), "pictureBox1");
                PictureBox copy = Find<PictureBox>(board, "pictureBox3");
                string infopic10 = Path.Combine(AppBase, "infopic10.jpg");
                Assert.Equal(infopic10, shown.ImageLocation);
                Assert.Equal(infopic10, copy.ImageLocation);
                Assert.Equal("infopic10.jpg,12 秒/枚", Texts(board, "label3", "label5"));

                Answer<ConfigBoard>(cfg =>
                {
                    Find<TextBox>(cfg, "textBox22").Text = "4:imgFolder";
                    Find<TextBox>(cfg, "textBox23").Text = "00:4 秒/枚";
                    ClickIn(cfg, "決定");
                });
                Click(board, "button1005");
                Pump(500);
                // The return to folder[0] after the second 4000 ms step holds only when imgFolder
                // has exactly two jpg files, taken in the order GetFiles lists them.
                string[] folder = Directory.GetFiles(Path.Combine(AppBase, "imgFolder"), "*.jpg");
                Assert.Equal(folder[0], shown.ImageLocation);
                Assert.Equal(folder[0], copy.ImageLocation);
                Assert.Equal("4 秒/枚", Find<Label>(board, "label5").Text);
                Pump(4000);
                Assert.Equal(folder[1], shown.ImageLocation);
                Pump(4000);
                Assert.Equal(folder[0], shown.ImageLocation);
            });
        }
    }
}
