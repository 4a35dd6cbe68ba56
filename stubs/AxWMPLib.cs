// Stand-in for Windows Media Player's ActiveX control, which has no COM here. It renders
// nothing: play() and stop() write "play <URL>" and "stop <URL>" to standard output, so a run
// shows what would sound.
using System;
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control
    {
        public string URL;
        public PlayerControls Ctlcontrols;

        public AxWindowsMediaPlayer()
        {
            Ctlcontrols = new PlayerControls(this);
        }

        public class PlayerControls
        {
            private AxWindowsMediaPlayer Player;

            public PlayerControls(AxWindowsMediaPlayer Player)
            {
                this.Player = Player;
            }

            public void play()
            {
                Console.WriteLine("play " + Player.URL);
            }

            public void stop()
            {
                Console.WriteLine("stop " + Player.URL);
            }
        }
    }
}
