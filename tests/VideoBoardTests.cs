/*
 * Checks that boards 07 and 08 play the mp4 clips under mp4Video on a muted preview player on the
 * board and on a player on the display form. It also checks that the board's pause and mute
 * buttons reach the display, and that an empty clip folder leaves a cover showing. Clips, Clip1
 * and Clip2 are read once when the class is first used, and Player picks the player control by
 * form type.
 */
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AxWMPLib;
using WMPLib;
using Xunit;
using static TalnoNia.Tests.BoardHelper;

namespace TalnoNia.Tests
{
    /// <summary>Boards 07 and 08: the videos of mp4Video/ on the muted preview and on the display.</summary>
    public class VideoBoardTests
    {
        // The clips in the order the boards list them.
        static readonly string[] Clips = Directory.GetFiles(Path.Combine(AppBase, "mp4Video"), "*.mp4", SearchOption.AllDirectories);
        /// <summary>
        /// Clip1 and Clip2 need at least two mp4 files; the expected order Clip1, Clip2, Clip1
        /// further needs exactly two.
        /// </summary>
        static readonly string Clip1 = Clips[0];
        static readonly string Clip2 = Clips[1];

        static AxWindowsMediaPlayer Player(Form form)
        {
            // A DSPboardG6 display holds its video in axWindowsMediaPlayer2; every other form
            // checked here uses axWindowsMediaPlayer1.
            return Find<AxWindowsMediaPlayer>(form, form is KenKenTyuLight150A.DSPboardG6 ? "axWindowsMediaPlayer2" : "axWindowsMediaPlayer1");
        }

        [Theory]
        [InlineData("07")]
        [InlineData("08")]
        public void Preview_and_display_loop_the_clips(string code)
        {
            Run(() =>
            {
                Form board = Start(code);
                AxWindowsMediaPlayer preview = Player(board);
                AxWindowsMediaPlayer shown = Player(Display());
                Assert.True(preview.settings.mute);
                Assert.Equal(Clip1, preview.URL);
                Assert.Equal(Clip1, shown.URL);
                Assert.Equal(WMPPlayState.wmppsPlaying, preview.playState);
                Assert.Equal(WMPPlayState.wmppsPlaying, shown.playState);
                // Each player moves on at the end of every clip, back to the first after the last.
                var previewClips = new List<string> { preview.URL };
                var shownClips = new List<string> { shown.URL };
                // Polls every 100 ms for at most 90 rounds, about 9 s, recording each URL change
                // and stopping once both players have shown three clips.
                for (int i = 0; i < 90 && (previewClips.Count < 3 || shownClips.Count < 3); i++)
                {
                    Pump(100);
                    if (preview.URL != previewClips.Last())
                    {
                        previewClips.Add(preview.URL);
                    }
                    if (shown.URL != shownClips.Last())
                    {
                        shownClips.Add(shown.URL);
                    }
                }
                Assert.Equal(new[] { Clip1, Clip2, Clip1 }, previewClips.Take(3));
                Assert.Equal(new[] { Clip1, Clip2, Clip1 }, shownClips.Take(3));
                Assert.True(preview.settings.mute);
            });
        }

        [Theory]
        [InlineData("07")]
        [InlineData("08")]
        public void Pause_and_mute_reach_the_display(string code)
        {
            Run(() =>
            {
                Form board = Start(code);
                AxWindowsMediaPlayer preview = Player(board);
                AxWindowsMediaPlayer shown = Player(Display());
                Click(board, "button1030");
                Assert.Equal(WMPPlayState.wmppsPaused, preview.playState);
                Assert.Equal(WMPPlayState.wmppsPaused, shown.playState);
                Assert.Equal(Color.LightPink, Find<Button>(board, "button1030").BackColor);
                // Waits one clip length plus 800 ms; a paused display must not have moved past
                // Clip1 in that time.
                Pump(AxWindowsMediaPlayer.ClipMilliseconds + 800);
                Assert.Equal(Clip1, shown.URL);
                Click(board, "button1031");
                Assert.Equal(WMPPlayState.wmppsPlaying, preview.playState);
                Assert.Equal(WMPPlayState.wmppsPlaying, shown.playState);
                Assert.Equal(Color.WhiteSmoke, Find<Button>(board, "button1030").BackColor);

                // Mute and unmute use separate buttons, but only button1032 changes colour,
                // LightGreen while muted.
                Click(board, "button1032");
                Assert.True(shown.settings.mute);
                Assert.Equal(Color.LightGreen, Find<Button>(board, "button1032").BackColor);
                Click(board, "button1033");
                Assert.False(shown.settings.mute);
                Assert.Equal(Color.WhiteSmoke, Find<Button>(board, "button1032").BackColor);
            });
        }

        [Fact]
        public void Without_clips_the_no_video_cover_shows()
        {
            string folder = Path.Combine(AppBase, "mp4Video");
            // The clip folder is moved aside and an empty one made in its place; finally deletes
            // the empty one and moves the clips back even when an assertion fails.
            Directory.Move(folder, folder + ".away");
            Directory.CreateDirectory(folder);
            try
            {
                Run(() =>
                {
                    Form board = Start("07");
                    TextBox cover = Find<TextBox>(board, "textBox9");
                    // Child index 0 is the front of the board's z-order, so the cover textBox9
                    // must sit above the other controls, and the display player gets no URL.
                    Assert.Equal(0, board.Controls.GetChildIndex(cover));
                    Assert.Equal("", Player(Display()).URL);
                });
            }
            finally
            {
                Directory.Delete(folder);
                Directory.Move(folder + ".away", folder);
            }
        }
    }
}
