/*
 * Checks layout rules of the question and answer screens against pictures and media files written
 * into the fixture folder.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Своя_игра.Properties;
using Xunit;

namespace Своя_игра.Tests
{
    // The rules that the screens rest on.
    public class RuleTests
    {
        [Fact]
        public void VideoIconWinsAndTextStacksUnderItWithoutAPicture()
        {
            using (ProjectFolder P = new ProjectFolder())
            {
                P.Q("Audio", "sound.wav\r\n");
                P.Q("Video", "film.avi\r\n");
                Qform QF = P.Question();
                MyGame.TQuestion Q = QF.Question;

                PictureBox Icon = ProjectFolder.Icon(QF);
                // With both sound and video, the icon shows the video resource, compared by its
                // first pixel. The question text starts right at the icon's bottom, and the
                // question sits 10 px below it.
                Assert.Equal(Resources.video.GetPixel(0, 0), ((Bitmap)Icon.BackgroundImage).GetPixel(0, 0));
                Assert.Equal(Icon.Bottom, Q.QText.Lab.Top);
                Assert.Equal(Q.QText.Lab.Bottom + 10, Q.QQue.Lab.Top);
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void TallPictureEnds15PxAboveTheQuestionText(bool WithIcon)
        {
            using (ProjectFolder P = new ProjectFolder())
            {
                if (WithIcon) P.Q("Audio", "sound.wav\r\n");
                P.Q("QImage", "pic.png\r\n");
                // A 300 by 900 picture ends 15 px above the question text, whether or not a sound
                // icon sits above it.
                P.Picture(Path.Combine(P.QDir, "pic.png"), 300, 900);
                Qform QF = P.Question();

                Assert.Equal(QF.Question.QText.Lab.Top - 15, ProjectFolder.Picture(QF).Bottom);
            }
        }

        [Fact]
        public void AnswerShowsAPictureOnlyWhenAsetSaysYes()
        {
            using (ProjectFolder P = new ProjectFolder())
            {
                P.Picture(Path.Combine(P.QDir, "pic.png"), 100, 50);
                KeyedQform QF = P.Question();
                // W comes first, since E opens the answer only after the countdown; aset's first
                // line then decides whether the picture shows.
                QF.Press(Keys.W);
                foreach (string Flag in new[] { "no", "yes" })
                {
                    P.Q("aset", Flag + "\r\npic.png\r\n");
                    AForm AF = ProjectFolder.Closing<AForm>(() => QF.Press(Keys.E));
                    Assert.Equal(Flag == "yes", ProjectFolder.Picture(AF) != null);
                }
            }
        }
    }
}
