using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Своя_игра.Tests
{
    // Writes a project folder with one question in вопросы\11\1 and makes it the current directory.
    public class ProjectFolder : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        public readonly string QDir;

        public ProjectFolder()
        {
            QDir = Path.Combine(Dir, "вопросы", "11", "1");
            Directory.CreateDirectory(QDir);
            Environment.CurrentDirectory = Dir;
            Write("time.wav", "");
            Write("project", "Раунд\nDejaVu Sans\n-16777216\n20\nDejaVu Sans\n-16777216\n24\nDejaVu Sans\n-16777216\n16\nТема\n2\n3\n4\n5\n6\n100\n200\n300\n400\n500\n");
            Q("qtext", "2\r\nПервая\r\nВторая\r\n");
            Q("qque", "1\r\nВопрос?\r\n");
            Q("qset", "DejaVu Sans\r\n-65536\r\n18\r\nDejaVu Serif\r\n-16776961\r\n14\r\n30\r\n-16711936\r\n");
            Q("atext", "1\r\nОтвет\r\n");
        }

        public void Write(string Name, string Text)
        {
            File.WriteAllText(Path.Combine(Dir, Name), Text, Encoding.Default);
        }

        public void Q(string Name, string Text)
        {
            Write(Path.Combine(QDir, Name), Text);
        }

        public void Picture(string Name, int Width, int Height)
        {
            new Bitmap(Width, Height).Save(Path.Combine(QDir, Name));
        }

        // A question screen filled as the start fills it, loaded from QDir.
        public Qform Question()
        {
            Qform QF = new Qform();
            MyGame.TQuestion Q = QF.Question;
            Q.QPath = QDir;
            Q.ThemeIndex = Q.BallIndex = 1;
            Q.BallText = "100";
            Q.ThemeText = "Тема";
            Q.TourText = "Раунд";
            Q.BallFont = Q.ThemeFont = Q.TourFont = "DejaVu Sans";
            Q.BallSize = Q.ThemeSize = Q.TourSize = 20;
            QF.Project.Path = Dir;
            QF.Project.themes[1] = "Тема";
            QF.Project.balls[1] = "100";
            QF.Project.BallsViewFont = QF.Project.ThemesViewFont = QF.Project.TourFont = "DejaVu Sans";
            QF.Project.BallsViewSize = QF.Project.ThemesViewSize = QF.Project.TourSize = 20;
            Q.LoadQuestion(QF);
            return QF;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(Dir, true);
        }
    }

    public class QuestionTests
    {
        [Fact]
        public void LoadQuestionLaysOutTheQuestionScreen()
        {
            using (ProjectFolder P = new ProjectFolder())
            {
                Qform QF = P.Question();
                MyGame.TQuestion Q = QF.Question;

                Assert.Equal("Первая\r\nВторая\r\n", Q.QText.Lab.Text);
                Assert.Equal("Вопрос?\r\n", Q.QQue.Lab.Text);
                Assert.Equal("DejaVu Serif", Q.QQue.Lab.Font.Name);
                Assert.Equal(14, Q.QQue.Lab.Font.Size);
                Assert.Equal(Color.FromArgb(-65536), Q.QText.Lab.ForeColor);

                Label[] Balls = QF.Controls.OfType<Label>().Where(L => L.Text == "100").ToArray();
                Assert.Equal(4, Balls.Length);
                Assert.Equal(new[] { 0, 1024, 0, 1024 }, Balls.Select(L => L.Left == 0 ? 0 : L.Right));
                Assert.Equal(new[] { 0, 0, 768, 768 }, Balls.Select(L => L.Top == 0 ? 0 : L.Bottom));
                Label Theme = QF.Controls.OfType<Label>().Single(L => L.Text == "Тема");
                Assert.Equal(new Point(512 - Theme.Width / 2, 0), Theme.Location);
                Assert.Equal(763, Q.Tour.Bottom);
            }
        }
    }
}
