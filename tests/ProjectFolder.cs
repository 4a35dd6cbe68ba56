using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

// The tests share the current directory, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Своя_игра.Tests
{
    public class KeyedQform : Qform
    {
        public void Press(Keys Key)
        {
            OnKeyDown(new KeyEventArgs(Key));
        }
    }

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
            new Bitmap(Width, Height).Save(Path.Combine(Dir, Name));
        }

        // A question screen with its project filled, loaded from QDir.
        public KeyedQform Question()
        {
            KeyedQform QF = new KeyedQform();
            MyGame.TQuestion Q = QF.Question;
            MyGame.TProject P = QF.Project;
            P.Path = Dir;
            P.themes[1] = Q.ThemeText = "Тема";
            P.balls[1] = Q.BallText = "100";
            P.TourName = Q.TourText = "Раунд";
            P.BallsViewFont = P.ThemesViewFont = P.TourFont = Q.BallFont = Q.ThemeFont = Q.TourFont = "DejaVu Sans";
            P.BallsViewSize = P.ThemesViewSize = P.TourSize = Q.BallSize = Q.ThemeSize = Q.TourSize = 20;
            Q.ThemeIndex = Q.BallIndex = 1;
            Q.QPath = QDir;
            Q.LoadQuestion(QF);
            return QF;
        }

        // The pictures a slide shows: the icon is a background image, the picture an image.
        public static PictureBox Icon(Control Desk)
        {
            return Desk.Controls.OfType<PictureBox>().SingleOrDefault(P => P.BackgroundImage != null);
        }

        public static PictureBox Picture(Control Desk)
        {
            return Desk.Controls.OfType<PictureBox>().SingleOrDefault(P => P.Image != null && P.Name != "TimeBar");
        }

        // Runs Act; a timer closes the first form of type F that it shows, which is returned
        // (null if none).
        public static F Closing<F>(Action Act) where F : Form
        {
            F Shown = null;
            using (Timer T = new Timer())
            {
                T.Interval = 100;
                T.Tick += (s, e) => { T.Stop(); Shown = Application.OpenForms.OfType<F>().FirstOrDefault(); if (Shown != null) Shown.Close(); };
                T.Start();
                Act();
            }
            return Shown;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(Dir, true);
        }
    }
}
