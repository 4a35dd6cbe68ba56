using System;
using System.Drawing;

namespace Своя_игра
{
    /// <summary>
    /// Conversions shared by the slide builders. Colours are stored as ARGB integers.
    /// </summary>
    public class Utils
    {
        // A missing line reads as null, which converts to 0.
        public int UToInt(string S)
        {
            return Convert.ToInt32(S);
        }

        public string UToString(int I)
        {
            return Convert.ToString(I);
        }

        public Color UToColor(int I)
        {
            return Color.FromArgb(I);
        }

        // The project folder: the current directory, as MyGame.DefDir holds it.
        public string UDefaultDir()
        {
            return Environment.CurrentDirectory;
        }
    }
}
