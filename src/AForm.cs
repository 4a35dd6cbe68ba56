using System;
using System.Windows.Forms;

namespace Своя_игра
{
    /// <summary>
    /// The answer screen. Qform fills Answer, loads it and shows this form with ShowDialog.
    /// </summary>
    public partial class AForm : Form
    {
        public Qform QF;
        public MyGame.TAnswer Answer = new MyGame.TAnswer();
        MediaForm MF;
        MediaForm Sound;

        public AForm()
        {
            InitializeComponent();
        }

        private void AForm_KeyDown(object sender, KeyEventArgs e)
        {
            // As on the question screen, the sound and the video each keep a player of their own.
            if (e.KeyData == Keys.P)
            {
                if (Answer.Audio.Use)
                {
                    if (Sound == null)
                        Sound = new MediaForm();
                    Sound.Player.URL = Answer.APath + "\\" + Answer.Audio.Name;
                    Sound.Player.Ctlcontrols.play();
                }
                if (Answer.Video.Use)
                {
                    if (MF == null)
                        MF = new MediaForm();
                    MF.Show();
                    MF.Player.URL = Answer.APath + "\\" + Answer.Video.Name;
                    MF.Player.Ctlcontrols.play();
                }
            }
            if (e.KeyData == Keys.S || e.KeyData == Keys.E)
            {
                if (MF != null)
                    MF.Player.Ctlcontrols.stop();
                if (Sound != null)
                    Sound.Player.Ctlcontrols.stop();
            }
            if (e.KeyData == Keys.E)
            {
                if (MF != null)
                    MF.Dispose();
                if (Sound != null)
                    Sound.Dispose();
                Close();
            }
        }
    }
}
