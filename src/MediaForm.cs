using System.Windows.Forms;

namespace Своя_игра
{
    /// <summary>
    /// Holds the media player that plays a slide's sound or video. It is for display only and
    /// takes no input, so the keys stay with the screen that opened it.
    /// </summary>
    public partial class MediaForm : Form
    {
        public MediaForm()
        {
            InitializeComponent();
        }
    }
}
