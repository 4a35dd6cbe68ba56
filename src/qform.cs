/*
 * Shows one question in a borderless window that fades in from zero opacity and is driven by keys.
 * W starts a growing time bar with a sound, P plays the question's audio and video, S stops them,
 * and E stops all media and opens the answer window. ProcessKeyDown is the single entry point,
 * reached from both the form's KeyDown and the TimeBar's PreviewKeyDown. The caller must fill
 * Project, Question and MG before showing the form, since Load and the key handlers read them.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Своя_игра.Properties;

namespace Своя_игра
{
    public partial class Qform : Form
    {
        /// <summary>
        /// Path, UsedCount, themes, balls and the font, size and colour settings are copied from
        /// here into the answer window built on E.
        /// </summary>
        public MyGame.TProject Project = new MyGame.TProject();
        public MyGame.TQuestion Question = new MyGame.TQuestion();
        public CatForm CF;
        private AForm AF;
        public MyGame MG = new MyGame();


        public Qform()
        {
            InitializeComponent();
            this.ActiveControl = null;

        }

        /// <summary>
        /// Each key is compared for equality, so a key pressed together with Shift, Ctrl or Alt
        /// carries modifier flags in KeyData and matches no branch.
        /// </summary>
        private void ProcessKeyDown(Keys KeyData)
        {


            // can is set only by W and never cleared here, so E is ignored until the time bar has
            // been started once.
            if (KeyData == Keys.E && can)
            {
                AnimTimer.Enabled = false;

                // Stopping and disposing media is wrapped so that a failure never blocks opening the
                // answer screen. MF, Sound and T stay null until P or W has created them.
                try
                {
                    if (MF != null)
                    {
                        MF.Player.Ctlcontrols.stop();
                        MF.Dispose();
                    }
                }
                catch
                {

                }
                try
                {
                    if (Sound != null)
                    {
                        Sound.Player.Ctlcontrols.stop();
                        Sound.Dispose();
                    }
                }
                catch
                {

                }
                try
                {
                    if (T != null)
                    {
                        T.Player.Ctlcontrols.stop();
                        T.Dispose();
                    }
                }
                catch
                {

                }






                AF = new AForm();

                AF.QF = this;
                AF.Answer.APath = Project.Path + "\\вопросы\\" + Question.Utils.UToString(Question.ThemeIndex) + Question.Utils.UToString(Question.BallIndex) + "\\" + Question.Utils.UToString(Project.UsedCount[Question.ThemeIndex, Question.BallIndex] + 1);
                AF.Answer.ThemeIndex = Question.ThemeIndex;
                AF.Answer.BallIndex = Question.BallIndex;
                // The answer shown is the next unused one for this theme and ball: with UsedCount
                // at 0 for that cell, QueNum is 1.
                AF.Answer.QueNum = Project.UsedCount[Question.ThemeIndex, Question.BallIndex] + 1;
                AF.Answer.ProjectPath = Project.Path;
                AF.Answer.BallFont = Project.BallsViewFont;
                AF.Answer.BallSize = Project.BallsViewSize;
                AF.Answer.BallColor = Project.BallsViewColor;
                AF.Answer.BallText = Project.balls[Question.BallIndex];


                //Тема

                AF.Answer.ThemeText = Project.themes[Question.ThemeIndex];
                AF.Answer.ThemeFont = Project.ThemesViewFont;
                AF.Answer.ThemeSize = Project.ThemesViewSize;
                AF.Answer.ThemeColor = Project.ThemesViewColor;
                AF.Answer.ThemeText = Project.themes[Question.ThemeIndex];

                //Тур

                AF.Answer.TourFont = Project.TourFont;
                AF.Answer.TourColor = Project.TourColor;
                AF.Answer.TourSize = Project.TourSize;
                AF.Answer.TourText = Project.TourName;

                //Загрузка вопроса

                AF.Answer.LoadQuestion(AF);





                // ShowDialog blocks until the answer window closes, and only then does this
                // question window close.
                AF.ShowDialog();

                this.Close();



            }


            if (KeyData == Keys.W)
            {
                // time.wav is looked up in MG.DefDir, not in the question folder; when it is
                // missing the bar still restarts and runs, just without sound.
                if (!File.Exists(MG.DefDir + "\\time.wav"))
                {

                    MessageBox.Show("Проект не содержит файл 'time.wav'. Воспроизведение звука невозможно!"
                       + "\n" + "Попробуйте открыть проект в редаторе. Потерянные файлы восстановятся!", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);



                }
                else

                    if (!playing)
                    {
                        // playing keeps the time sound from restarting while the bar runs; T is
                        // created once and reused for later W presses.
                        if (T == null)
                            T = new MediaForm();
                        T.Player.URL = MG.DefDir + "\\time.wav";
                        T.Player.Ctlcontrols.play();
                        playing = true;



                    }

                // A repeated W restarts the bar from 50 px even mid-run, while the sound already
                // playing carries on.
                TimeBar.Width = 50;

                AnimTimer.Enabled = true;
                can = true;

            }



            if (KeyData == Keys.P)
            {
                if (Question.Audio.Use)
                {

                    if (Sound == null)
                        Sound = new MediaForm();
                    // Audio and video file names are taken relative to Question.QPath.
                    Sound.Player.URL = Question.QPath + "\\" + Question.Audio.Name;

                    Sound.Player.Ctlcontrols.play();






                }
                // The sound and the video each keep a player of their own, reused by the next P,
                // so S and E stop both.
                if (Question.Video.Use)
                {

                    if (MF == null)
                        MF = new MediaForm();
                    MF.Show();
                    MF.Player.URL = Question.QPath + "\\" + Question.Video.Name;

                    MF.Player.Ctlcontrols.play();





                }

            }
            // S only stops playback without disposing, so a later P replays through the same
            // players; the time sound in T is not stopped here.
            if (KeyData == Keys.S)
            {
                if (MF != null)

                    MF.Player.Ctlcontrols.stop();
                if (Sound != null)
                    Sound.Player.Ctlcontrols.stop();













            }


        }

        private void Qform_Load(object sender, EventArgs e)
        {
            // Double-buffered user painting keeps the bar from flickering as its width changes
            // every tick.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            TimeBar.Left = 137;
            // The bar sits 65 px above the top of Question.Tour, so it follows wherever that
            // element was laid out.
            TimeBar.Top = Question.Tour.Top - 65;

        }


        private void Qform_KeyDown(object sender, KeyEventArgs e)
        {
            ProcessKeyDown(e.KeyData);
        }
        private void TimeAnim_Tick(object sender, EventArgs e)
        {

        }

        private void Qform_Click(object sender, EventArgs e)
        {

        }

        private void TimeBar_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }
        bool can;
        bool playing;
        MediaForm MF;
        MediaForm Sound;
        MediaForm T;
        private void AnimTimer_Tick(object sender, EventArgs e)
        {



            // The bar grows 5 px per tick, so going from 50 to 750 px takes 140 ticks, about 14
            // seconds at the timer's default 100 ms interval.
            TimeBar.Width += 5;
            if (TimeBar.Width >= 750)
            {
                // At full width the bar stops and the time sound stops; clearing playing lets the
                // next W play the sound again.
                AnimTimer.Enabled = false;
                if (T != null)
                    T.Player.Ctlcontrols.stop();
                playing = false;

            }

        }

        private void ShowTimer_Tick(object sender, EventArgs e)
        {
            // Opacity starts at 0 from the designer and rises by 0.1 per tick until the form is
            // opaque.
            Opacity += 0.1;
            if (Opacity == 1)
            {
                ShowTimer.Enabled = false;
            }

        }

        private void Qform_Shown(object sender, EventArgs e)
        {
            // The fade-in starts only once the form is first on screen.
            ShowTimer.Enabled = true;
        }

        private void ResTimer_Tick(object sender, EventArgs e)
        {

        }

        private void TimeBar_PreviewKeyDown_1(object sender, PreviewKeyDownEventArgs e)
        {
            // Keys that reach the TimeBar go through the same handler as the form's own KeyDown.
            ProcessKeyDown(e.KeyData);
        }





    }
}
