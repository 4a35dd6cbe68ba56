using System.Windows.Forms;

namespace Своя_игра
{
    /// <summary>
    /// Holds the media player that plays a slide's sound or video.
    /// </summary>
    public partial class MediaForm : Form
    {
        public MediaForm()
        {
            InitializeComponent();
        }
    }
}
