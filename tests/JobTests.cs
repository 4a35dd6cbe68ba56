/*
 * Drives the game through the same calls the start and the keys make, one task per test, each
 * inside a fresh ProjectFolder whose fixture files set the expected values. Modal screens are
 * caught and closed by Closing, private handlers and the timer are reached by reflection, and
 * sound is checked through the lines the media player writes to standard output.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Своя_игра.Tests
{
    // One test a job, through the classes as the start joins them.
    public class JobTests
    {
        [Fact]
        public void StartReadsTheProjectAndOpensTheQuestion()
        {
            using (ProjectFolder P = new ProjectFolder())
            {
                // Main ends in Application.Run, so Closing's timer shuts the question screen after
                // 100 ms and hands it back; the arguments "1" and "1" pick theme 1 and ball 1.
                Qform Seen = ProjectFolder.Closing<Qform>(() => typeof(Qform).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "1", "1" } }));

                Assert.Equal(P.Dir, Seen.Project.Path);
                Assert.Equal("Раунд", Seen.Project.TourName);
                Assert.Equal(24, Seen.Project.ThemesViewSize);
                Assert.Equal("Тема", Seen.Project.themes[1]);
                Assert.Equal("500", Seen.Project.balls[5]);
                // The folder is the theme and ball digits joined, then UsedCount[1,1] plus one, so
                // 11\1 holds only while that count is 0.
                Assert.Equal(P.Dir + "\\вопросы\\11\\1", Seen.Question.QPath);
                // qtext holds 2 and then two lines; the label shows just those lines, each
                // followed by CRLF.
                Assert.Equal("Первая\r\nВторая\r\n", Seen.Question.QText.Lab.Text);
            }
        }

        [Fact]
        public void LoadQuestionLaysOutTheQuestionScreen()
        {
            using (ProjectFolder P = new ProjectFolder())
            {
                Qform QF = P.Question();
                MyGame.TQuestion Q = QF.Question;

                Assert.Equal("Первая\r\nВторая\r\n", Q.QText.Lab.Text);
                Assert.Equal("Вопрос?\r\n", Q.QQue.Lab.Text);
                // The question's font name and size come from qset's fourth and sixth lines, and
                // the text colour -65536 comes from its second.
                Assert.Equal("DejaVu Serif", Q.QQue.Lab.Font.Name);
                Assert.Equal(14, Q.QQue.Lab.Font.Size);
                Assert.Equal(Color.FromArgb(-65536), Q.QText.Lab.ForeColor);

                // The ball text "100" sits in four labels. Each maps to 0 when it touches the top
                // or left edge and otherwise to its far edge, so the expected order is top-left,
                // top-right, bottom-left, bottom-right.
                Label[] Balls = QF.Controls.OfType<Label>().Where(L => L.Text == "100").ToArray();
                Assert.Equal(new[] { 0, 1024, 0, 1024 }, Balls.Select(L => L.Left == 0 ? 0 : L.Right));
                Assert.Equal(new[] { 0, 0, 768, 768 }, Balls.Select(L => L.Top == 0 ? 0 : L.Bottom));
                Label Theme = QF.Controls.OfType<Label>().Single(L => L.Text == "Тема");
                // The theme is centred on x = 512 at the top, and the tour ends 5 px above the
                // bottom: 768 - 5 = 763.
                Assert.Equal(new Point(512 - Theme.Width / 2, 0), Theme.Location);
                Assert.Equal(763, Q.Tour.Bottom);
            }
        }

        [Fact]
        public void CountdownRestartsAndStopsAtTheEnd()
        {
            using (ProjectFolder P = new ProjectFolder())
            {
                KeyedQform QF = P.Question();
                Control Bar = QF.Controls["TimeBar"];
                Timer Anim = (Timer)typeof(Qform).GetField("AnimTimer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(QF);
                MethodInfo Tick = typeof(Qform).GetMethod("AnimTimer_Tick", BindingFlags.NonPublic | BindingFlags.Instance);
                Bar.Width = 300;

                QF.Press(Keys.W);
                Assert.Equal(50, Bar.Width);
                Assert.True(Anim.Enabled);
                // Ticks are run by hand. Each adds 5, so 50 becomes 55, and 139 more give 55 + 695
                // = 750, where the timer is off.
                Tick.Invoke(QF, new object[] { null, null });
                Assert.Equal(55, Bar.Width);
                for (int i = 0; i < 139; i++) Tick.Invoke(QF, new object[] { null, null });
                Assert.Equal(750, Bar.Width);
                Assert.False(Anim.Enabled);
            }
        }

        [Fact]
        public void PlaysAndStopsTheQuestionsSound()
        {
            using (ProjectFolder P = new ProjectFolder())
            using (StringWriter Out = new StringWriter())
            {
                // Only a sound exists here, so P then S print play and stop for the same file;
                // Replace drops CR so the check ignores the newline form.
                P.Q("Audio", "sound.wav\r\n");
                KeyedQform QF = P.Question();
                Assert.False(QF.Question.Video.Use);
                TextWriter Was = Console.Out;
                Console.SetOut(Out);
                QF.Press(Keys.P);
                QF.Press(Keys.S);
                Console.SetOut(Was);

                string Sound = P.QDir + "\\sound.wav";
                Assert.Equal("play " + Sound + "\nstop " + Sound + "\n", Out.ToString().Replace("\r", ""));

                // Beside a video the sound keeps a player of its own, so S stops it too.
                P.Q("Video", "film.avi\r\n");
                QF = P.Question();
                Out.GetStringBuilder().Clear();
                Console.SetOut(Out);
                QF.Press(Keys.P);
                QF.Press(Keys.S);
                Console.SetOut(Was);

                string Film = P.QDir + "\\film.avi";
                // The sound file from before stays, so both play with the sound first, and S stops
                // the video before the sound.
                Assert.Equal("play " + Sound + "\nplay " + Film + "\nstop " + Film + "\nstop " + Sound + "\n", Out.ToString().Replace("\r", ""));
            }
        }

        [Fact]
        public void AnswerOpensOnlyAfterTheCountdown()
        {
            using (ProjectFolder P = new ProjectFolder())
            {
                KeyedQform QF = P.Question();
                // Before W, the E key opens no answer, so Closing finds none and returns null.
                Assert.Null(ProjectFolder.Closing<AForm>(() => QF.Press(Keys.E)));

                QF.Press(Keys.W);
                AForm AF = ProjectFolder.Closing<AForm>(() => QF.Press(Keys.E));
                Label Text = AF.Answer.AText.Lab;
                Assert.Equal("Ответ\r\n", Text.Text);
                // qset's lines 4, 7 and 8: font name, size, colour.
                Assert.Equal("DejaVu Serif", Text.Font.Name);
                Assert.Equal(30, Text.Font.Size);
                Assert.Equal(Color.FromArgb(-16711936), Text.ForeColor);

                // The answer's sound and video: E stops both.
                P.Q("AAudio", "sound.wav\r\n");
                P.Q("AVideo", "film.avi\r\n");
                // The same question screen is pressed again after the answer's media files are
                // written.
                AF = ProjectFolder.Closing<AForm>(() => QF.Press(Keys.E));
                // The handler is private, so keys reach it by reflection. P plays the sound then
                // the video, and E stops the video then the sound before closing.
                MethodInfo Key = typeof(AForm).GetMethod("AForm_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
                using (StringWriter Out = new StringWriter())
                {
                    TextWriter Was = Console.Out;
                    Console.SetOut(Out);
                    Key.Invoke(AF, new object[] { null, new KeyEventArgs(Keys.P) });
                    Key.Invoke(AF, new object[] { null, new KeyEventArgs(Keys.E) });
                    Console.SetOut(Was);
                    string Sound = AF.Answer.APath + "\\sound.wav", Film = AF.Answer.APath + "\\film.avi";
                    Assert.Equal("play " + Sound + "\nplay " + Film + "\nstop " + Film + "\nstop " + Sound + "\n", Out.ToString().Replace("\r", ""));
                }
            }
        }

        [Fact]
        public void CatSlideStacksCaptionAndPictureUnderTheTheme()
        {
            using (ProjectFolder P = new ProjectFolder())
            {
                // The 10 by 10 picture still fills a 256 px square centred on x = 512, 10 px under
                // the caption, which is itself 10 px under the theme.
                P.Picture("cat.png", 10, 10);
                CatForm CF = new CatForm();
                MyGame.TCat Cat = CF.Cat;
                Cat.ThemeText = "Тема";
                Cat.BallFont = Cat.ThemeFont = Cat.TourFont = "DejaVu Sans";
                Cat.BallSize = Cat.ThemeSize = Cat.TourSize = 20;
                Cat.LoadCat(CF);

                Label Theme = CF.Controls.OfType<Label>().Single(L => L.Text == "Тема");
                Label Caption = CF.Controls.OfType<Label>().Single(L => L.Text == "КОТ В МЕШКЕ");
                PictureBox Pic = ProjectFolder.Icon(CF);
                Assert.Equal(Theme.Bottom + 10, Caption.Top);
                Assert.Equal(new Rectangle(512 - 128, Caption.Bottom + 10, 256, 256), Pic.Bounds);
            }
        }

        [Fact]
        public void SeparatorsTakeTheirOffsetsAndNineSlots()
        {
            Form F = new Form();
            MyGame.TSeparators S = new MyGame.TSeparators();
            // A horizontal line at (10, 20) lands at (15, 18), 3 px high and 10000 wide; a
            // vertical one at (30, 40) lands at (28, 47), 3 px wide and 10000 high.
            S.AddGorizontal(F, "", 10, 20);
            S.AddVertical(F, "", 30, 40);
            Assert.Equal(new Rectangle(15, 18, 10000, 3), F.Controls[0].Bounds);
            Assert.Equal(new Rectangle(28, 47, 3, 10000), F.Controls[1].Bounds);

            // Two separators plus seven more fill nine slots shared by both kinds, so the tenth
            // throws.
            for (int i = 3; i <= 9; i++) S.AddVertical(F, "", 0, 0);
            Assert.Throws<IndexOutOfRangeException>(() => S.AddGorizontal(F, "", 0, 0));
        }
    }
}
