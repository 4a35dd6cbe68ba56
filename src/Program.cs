using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Своя_игра
{
    /// <summary>
    /// Opens one question of the project in the current directory: MyGame.exe THEME BALL [cat],
    /// themes 1 to 6 and balls 1 to 5.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Qform QF = new Qform();
            Utils U = QF.Question.Utils;
            MyGame.TProject P = QF.Project;
            P.Path = QF.MG.DefDir;

            // The settings file holds one value a line, read like qtext.
            StreamReader sr = new StreamReader(P.Path + "\\project", Encoding.Default);
            P.TourName = sr.ReadLine();
            P.TourFont = sr.ReadLine();
            P.TourColor = U.UToInt(sr.ReadLine());
            P.TourSize = U.UToInt(sr.ReadLine());
            P.ThemesViewFont = sr.ReadLine();
            P.ThemesViewColor = U.UToInt(sr.ReadLine());
            P.ThemesViewSize = U.UToInt(sr.ReadLine());
            P.BallsViewFont = sr.ReadLine();
            P.BallsViewColor = U.UToInt(sr.ReadLine());
            P.BallsViewSize = U.UToInt(sr.ReadLine());
            for (int i = 1; i <= 6; i++) P.themes[i] = sr.ReadLine();
            for (int i = 1; i <= 5; i++) P.balls[i] = sr.ReadLine();
            sr.Close();

            int Theme = U.UToInt(args[0]);
            int Ball = U.UToInt(args[1]);
            // The same folder that Qform's E gives the answer.
            string QPath = P.Path + "\\вопросы\\" + U.UToString(Theme) + U.UToString(Ball) + "\\" + U.UToString(P.UsedCount[Theme, Ball] + 1);

            if (args.Length > 2 && args[2] == "cat")
            {
                QF.CF = new CatForm();
                Fill(QF.CF.Cat, P, Theme, Ball);
                QF.CF.Cat.APath = QPath;
                QF.CF.Cat.LoadCat(QF.CF);
                QF.CF.ShowDialog();
            }

            Fill(QF.Question, P, Theme, Ball);
            QF.Question.QPath = QPath;
            QF.Question.LoadQuestion(QF);
            Application.Run(QF);
        }

        // Fills a slide (TQuestion or TCat) from the project as Qform's E fills the answer.
        static void Fill(dynamic Slide, MyGame.TProject P, int Theme, int Ball)
        {
            Slide.ThemeIndex = Theme;
            Slide.BallIndex = Ball;
            Slide.QueNum = P.UsedCount[Theme, Ball] + 1;
            Slide.ProjectPath = P.Path;
            Slide.BallFont = P.BallsViewFont;
            Slide.BallSize = P.BallsViewSize;
            Slide.BallColor = P.BallsViewColor;
            Slide.BallText = P.balls[Ball];
            Slide.ThemeText = P.themes[Theme];
            Slide.ThemeFont = P.ThemesViewFont;
            Slide.ThemeSize = P.ThemesViewSize;
            Slide.ThemeColor = P.ThemesViewColor;
            Slide.TourFont = P.TourFont;
            Slide.TourColor = P.TourColor;
            Slide.TourSize = P.TourSize;
            Slide.TourText = P.TourName;
        }
    }
}
