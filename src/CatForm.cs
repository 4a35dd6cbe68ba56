using System;
using System.Windows.Forms;

namespace Своя_игра
{
    /// <summary>
    /// The cat-in-a-bag screen. Its caller fills Cat and calls Cat.LoadCat on it; any key closes it.
    /// </summary>
    public partial class CatForm : Form
    {
        public MyGame.TCat Cat = new MyGame.TCat();

        public CatForm()
        {
            InitializeComponent();
        }

        private void CatForm_KeyDown(object sender, KeyEventArgs e)
        {
            Close();
        }
    }
}
