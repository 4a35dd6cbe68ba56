/*
 * Builds the screens of a quiz game as WinForms controls on a container of 1024 by 768 pixels,
 * with x = 512 as the horizontal centre. TQuestion, TAnswer and TCat follow the same pattern: the
 * caller fills their public text, font, size and colour fields, then calls LoadQuestion or LoadCat
 * once with the target container. That call creates labels and pictures, adds them to the
 * container and positions each one from the sizes of controls already placed. The question and
 * answer screens also read small text files from their own folder (QPath or APath) to decide which
 * media icons, texts and images to show. TSeparators adds line strips to a container, and TProject
 * only holds project settings.
 */
using System;
using System.Linq;
using System.Text;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace Своя_игра
{
    /// <summary>
    /// Groups the screen-building types as nested classes; the only state of its own is DefDir.
    /// </summary>
    public class MyGame
    {
        /// <summary>
        /// Read once, when a MyGame is created, so a later change of the process working directory
        /// does not change this value.
        /// </summary>
        public string DefDir = Environment.CurrentDirectory;

        /// <summary>
        /// Adds thin picture strips to a container and keeps them in one fixed array, numbered from
        /// slot 1.
        /// </summary>
        public class TSeparators
        {
            /// <summary>
            /// Far longer than the 1024-pixel screen, so each strip reaches the container's far
            /// edge, where the container clips it.
            /// </summary>
            private const int SepLength = 10000;
            private const int SepThickness = 3;
            /// <summary>
            /// Index of the last filled slot. It is raised before each store, so slot 0 stays empty
            /// and the ten-element array holds separators 1 to 9.
            /// </summary>
            public int count;
            public PictureBox[] Separators = new PictureBox[10];

            /// <summary>
            /// Places a horizontal strip that starts 5 px right of X and spans Y−2 to Y, so the
            /// 3-px line sits on the given row. The control is added to the sender's Controls and
            /// also kept in Separators.
            /// </summary>
            public void AddGorizontal(ContainerControl sender, string PPath, int X, int Y)
            {
                count++;
                Separators[count] = new PictureBox();
                Separators[count].Location = new Point(X + 5, Y - 2);
                Separators[count].Size = new Size(SepLength, SepThickness);
                Separators[count].BackgroundImage = Своя_игра.Properties.Resources.sep;
                Separators[count].BackColor = Color.Transparent;
                sender.Controls.Add(Separators[count]);
            }

            /// <summary>
            /// Vertical counterpart of AddGorizontal: the strip spans X−2 to X and starts 7 px
            /// below Y, with the length and thickness swapped.
            /// </summary>
            public void AddVertical(ContainerControl sender, string PPath, int X, int Y)
            {
                count++;
                Separators[count] = new PictureBox();
                Separators[count].Location = new Point(X - 2, Y + 7);
                Separators[count].Size = new Size(SepThickness, SepLength);
                Separators[count].BackgroundImage = Своя_игра.Properties.Resources.sep2;
                Separators[count].BackColor = Color.Transparent;
                sender.Controls.Add(Separators[count]);
            }

        }

        /// <summary>
        /// Plain holder for project-wide settings: the tour title and font, the theme and
        /// point-value captions, and the fonts, sizes and colours used to draw them.
        /// </summary>
        public class TProject
        {
            public string Path;
            public string TourName;
            public int TourSize;
            public int TourColor;
            public string TourFont;
            public int QueCount;
            /// <summary>
            /// Seven theme slots and six point-value slots, indexed 0 to 6 and 0 to 5. The two
            /// count grids below use the same [theme, value] shape.
            /// </summary>
            public string[] themes = new string[7];
            public string[] balls = new string[6];
            public int[,] AllQCount = new int[7, 6];
            public int[,] UsedCount = new int[7, 6];

            public string ThemesFont;
            public string ThemesViewFont;
            public int ThemesSize;
            public int ThemesViewSize;
            public int ThemesViewColor;
            public string BallsFont;
            public string BallsViewFont;
            public int BallsSize;
            public int BallsViewSize;
            public int BallsViewColor;

        }

        /// <summary>
        /// Builds the question screen: four point-value labels in the corners, the theme at the
        /// top, the tour at the bottom, an optional video or audio icon, the question texts and an
        /// optional image read from the QPath folder.
        /// </summary>
        public class TQuestion
        {
            /// <summary>
            /// Use is true when the marker file could be opened. Name is that file's first line,
            /// which can be null for an empty file.
            /// </summary>
            public struct ResourceInf
            {
                public bool Use;
                public string Name;
            }
            /// <summary>
            /// A struct, so each assignment copies it. Methods that change a QInf return the
            /// changed copy, and the caller has to store it back.
            /// </summary>
            public struct QInf
            {
                public string FontName;
                public string Text;
                public int FontColor;
                public int FontSize;
                public Label Lab;
            };

            public Utils Utils = new Utils();

            public string QPath;
            public string ProjectPath;

            public string ThemeText;
            public string BallText;
            public string TourText;
            public int ThemeIndex;
            public int BallIndex;
            public int QueNum;


            public ResourceInf Video;
            public ResourceInf QImage;
            public ResourceInf Audio;
            public QInf QText = new QInf();
            public QInf QQue = new QInf();

            public string BallFont;
            public string ThemeFont;
            public string TourFont;
            public int BallSize;
            public int ThemeSize;
            public int BallColor;
            public int ThemeColor;
            public int TourColor;
            public int TourSize;

            /// <summary>
            /// Five slots, but only indices 1 to 4 are filled, one for each screen corner.
            /// </summary>
            private Label[] Balls = new Label[5];
            private Label Theme = new Label();
            public Label Tour = new Label();
            
            private PictureBox Pic;
            private PictureBox PicImage;



            /// <summary>
            /// Creates an auto-sized transparent label and adds it to CC. The callers read Width
            /// and Height right after this call to position the label, so font and text must be set
            /// here first.
            /// </summary>
            private Label InitLabel(ContainerControl CC, string Text, string TFont, int TSize, int TColor)
            {
                Label Res = new Label();
                Res.Font = new Font(TFont, TSize);
                Res.ForeColor = Utils.UToColor(TColor);
                Res.Text = Text;
                Res.AutoSize = true;
                Res.BackColor = Color.Transparent;
                CC.Controls.Add(Res);
                return Res;
            }
            /// <summary>
            /// Loads the picture from a file path and stretches it to the given size, ignoring its
            /// aspect ratio.
            /// </summary>
            private PictureBox InitPicture(ContainerControl CC, string ResPath, Size Size)
            {
                PictureBox Res = new PictureBox();
                Res.Image = Image.FromFile(ResPath);
                Res.SizeMode = PictureBoxSizeMode.StretchImage;
                Res.Size = Size;
                Res.BackColor = Color.Transparent;
                CC.Controls.Add(Res);
                return Res;
            }
            /// <summary>
            /// Same as the path overload, but the image is drawn as a stretched background instead
            /// of through the Image property.
            /// </summary>
            private PictureBox InitPicture(ContainerControl CC, Image I, Size Size)
            {
                PictureBox Res = new PictureBox();
                Res.BackgroundImage = I;
                Res.BackgroundImageLayout = ImageLayout.Stretch;
                Res.Size = Size;
                Res.BackColor = Color.Transparent;
                CC.Controls.Add(Res);
                return Res;
            }
            /// <summary>
            /// Reads a text file from QPath whose first line is a line count N, followed by N
            /// lines. Each line is appended with "\r\n", so the text ends with a line break, and
            /// that break adds to the auto-sized label's height. A missing file throws here,
            /// because nothing catches it.
            /// </summary>
            private QInf LoadTextData(string ResName)
            {
                QInf Res = new QInf();
                FileStream fs = new FileStream(QPath + "\\" + ResName, FileMode.Open);
                StreamReader sr = new StreamReader(fs, Encoding.Default);

                int N = Utils.UToInt(sr.ReadLine());
                // When N is 0 or less, Text stays null. When the file has fewer than N lines,
                // ReadLine returns null, and null + "\r\n" adds only the line break.
                for (int i = 1; i <= N; i++) Res.Text += sr.ReadLine() + "\r\n";

                sr.Close();
                fs.Close();
                return Res;

            }
            /// <summary>
            /// Checks for a marker file in QPath. Any exception while opening or reading it, a
            /// missing file for example, is caught and turned into Use = false instead of failing
            /// the whole screen.
            /// </summary>
            private ResourceInf CheckForExist(string Resource)
            {
                ResourceInf Res = new ResourceInf();
                Res.Use = true;
                try
                {
                    FileStream fs = new FileStream(QPath + "\\" + Resource, FileMode.Open);
                    StreamReader sr = new StreamReader(fs, Encoding.Default);
                    Res.Name = sr.ReadLine();
                    sr.Close();
                    fs.Close();
                }
                catch
                {
                    Res.Use = false;
                }
                return Res;
            }
            /// <summary>
            /// Turns the loaded text and font settings into a centred, auto-sized label on CC.
            /// Because QI is a struct copy, the label exists only on the returned value.
            /// </summary>
            private QInf InitTextPart(ContainerControl CC, QInf QI)
            {
                QInf Res = QI;
                Res.Lab = new Label();
                Res.Lab.Font = new Font(Res.FontName, Res.FontSize);
                Res.Lab.ForeColor = Utils.UToColor(Res.FontColor);
                Res.Lab.Text = Res.Text;
                Res.Lab.TextAlign = ContentAlignment.MiddleCenter;
                Res.Lab.AutoSize = true;
                Res.Lab.BackColor = Color.Transparent;

                CC.Controls.Add(Res.Lab);
                return Res;
            }


            /// <summary>
            /// Call this once, after all public text and font fields are set. Each control's
            /// position depends on the sizes of controls created before it, so the order of the
            /// steps below matters.
            /// </summary>
            public void LoadQuestion(ContainerControl Desk)
            {

                // Only presence and the first line matter. For QImage, that line is the image file
                // name inside QPath.
                Video = CheckForExist("Video");
                Audio = CheckForExist("Audio");
                QImage = CheckForExist("QImage");

                // Every corner shows the same point-value text. Right and bottom placement
                // subtracts the label's own size, for example x = 1024 − 90 = 934 for a label 90
                // px wide.
                Balls[1] = InitLabel(Desk, BallText, BallFont, BallSize, BallColor);
                Balls[1].Location = new Point(0, 0);
                Balls[2] = InitLabel(Desk, BallText, BallFont, BallSize, BallColor);
                Balls[2].Location = new Point(1024 - Balls[2].Width, 0);
                Balls[3] = InitLabel(Desk, BallText, BallFont, BallSize, BallColor);
                Balls[3].Location = new Point(0, 768 - Balls[3].Height);
                Balls[4] = InitLabel(Desk, BallText, BallFont, BallSize, BallColor);
                Balls[4].Location = new Point(1024 - Balls[4].Width, 768 - Balls[4].Height);

                // Centred by half its width: a theme label 300 px wide starts at x = 512 − 150 =
                // 362. The tour label sits 5 px above the bottom edge.
                Theme = InitLabel(Desk, ThemeText, ThemeFont, ThemeSize, ThemeColor);
                Theme.Location = new Point(512 - Theme.Width / 2, 0);
                Tour = InitLabel(Desk, TourText, TourFont, TourSize, TourColor);
                Tour.Location = new Point(512 - Tour.Width / 2, 768 - Tour.Height - 5);


                // LoadTextData returns a fresh QInf, so the texts must be loaded before the font
                // settings below. Loading them later would discard those settings.
                QText = LoadTextData("qtext");
                QQue = LoadTextData("qque");

                // qset holds six lines: font name, colour and size for the text, then the same
                // three for the question. Unlike the text files, it is read with the
                // StreamReader's default UTF-8 detection, not Encoding.Default.
                FileStream fs = new FileStream(QPath + "\\qset", FileMode.Open);
                StreamReader sr = new StreamReader(fs);

                QText.FontName = sr.ReadLine();
                QText.FontColor = Utils.UToInt(sr.ReadLine());
                QText.FontSize = Utils.UToInt(sr.ReadLine());

                QQue.FontName = sr.ReadLine();
                QQue.FontColor = Utils.UToInt(sr.ReadLine());
                QQue.FontSize = Utils.UToInt(sr.ReadLine());
                sr.Close();
                fs.Close();


                // The returned copies carry the new labels, so both must be stored back before the
                // layout code reads QText.Lab and QQue.Lab.
                QText = InitTextPart(Desk, QText);
                QQue = InitTextPart(Desk, QQue);


                // When both markers exist, only the video icon is shown. Either icon sits 5 px
                // below the theme label, and Pic stays unset when neither marker exists.
                if (Video.Use)
                {
                    Pic = InitPicture(Desk, Своя_игра.Properties.Resources.video, new Size(64, 64));
                    Pic.Location = new Point(512 - Pic.Width / 2, Theme.Top + Theme.Height + 5);
                }
                else if (Audio.Use)
                {
                    Pic = InitPicture(Desk, Своя_игра.Properties.Resources.audio, new Size(64, 64));
                    Pic.Location = new Point(512 - Pic.Width / 2, Theme.Top + Theme.Height + 5);
                }
                // With an image, the texts are anchored to the bottom: the question ends 75 px
                // above the tour label, the main text ends 10 px above the question, and the image
                // fills the space above them.
                if (QImage.Use)
                {
                    QQue.Lab.Location = new Point(512 - QQue.Lab.Width / 2, Tour.Top - QQue.Lab.Height - 75);
                    QText.Lab.Location = new Point(512 - QText.Lab.Width / 2, QQue.Lab.Top - QText.Lab.Height - 10);


                    // A new PictureBox still has its default size here, so the left edge set next
                    // is provisional. It is recomputed at the end, once the final width is known.
                    PicImage = new PictureBox();
                    // The stream from File.OpenRead is left open. An image made by
                    // Image.FromStream needs its stream for as long as the image is used.
                    PicImage.Image = Image.FromStream(File.OpenRead(QPath + "\\" + QImage.Name));
                    PicImage.BackColor = Color.Transparent;
                    PicImage.Location = new Point(512 - PicImage.Width / 2, Theme.Top + Theme.Height + 10);
                    Desk.Controls.Add(PicImage);
                    // With a media icon, the image moves below it: 20 px of gap plus the icon's 64
                    // px height.
                    if (Pic != null) PicImage.Top += Pic.Height + 20;

                    // AutoSize resizes the box to the image's natural pixel size, which is
                    // recorded here. Zoom then keeps the aspect ratio while the box is reduced in
                    // each direction on its own.
                    PicImage.SizeMode = PictureBoxSizeMode.AutoSize;
                    Size NaturalSize = PicImage.Size;
                    PicImage.SizeMode = PictureBoxSizeMode.Zoom;
                    PicImage.Size = NaturalSize;
                    // Example: a 1200×900 image gives a box 800 wide. If the height cap below is
                    // 340, Zoom draws the picture at about 453×340, centred inside the 800×340
                    // box.
                    if (PicImage.Width > 800) PicImage.Width = 800;
                    // The height is capped so the image ends 15 px above the question text. For
                    // example, with the image top at 145 and QText.Lab.Top at 500, the cap is
                    // 500 − 15 − 145 = 340. Only a taller image shrinks.
                    PicImage.Size = new Size(PicImage.Width, Math.Min(QText.Lab.Top - 15 - PicImage.Top, PicImage.Height));
                    PicImage.SizeMode = PictureBoxSizeMode.Zoom;
                    // Recentred with the final width, replacing the provisional left edge.
                    PicImage.Left = 512 - PicImage.Width / 2;

                }
                else
                {
                    // Without an image, the texts run downward instead: the main text starts right
                    // under the theme label, or under the icon when there is one, and the question
                    // follows 10 px below it. Pic is set whenever Video.Use or Audio.Use is true.
                    int Y = Theme.Top + Theme.Height;
                    if (Video.Use || Audio.Use) Y = Pic.Top + Pic.Height;
                    QText.Lab.Location = new Point(512 - QText.Lab.Width / 2, Y);
                    QQue.Lab.Location = new Point(512 - QQue.Lab.Width / 2, Y + QText.Lab.Height + 10);
                }
            }
        }

        /// <summary>
        /// Builds the answer screen in the same style as TQuestion, using files from APath. Here
        /// the single answer text is centred vertically in the space left between the media and the
        /// tour label.
        /// </summary>
        public class TAnswer
        {
            public struct ResourceInf
            {
                public bool Use;
                public string Name;
            }
            public struct AInf
            {
                public string FontName;
                public string Text;
                public int FontColor;
                public int FontSize;
                public Label Lab;
            };

            public Utils Utils = new Utils();

            public string APath;
            public string ProjectPath;

            public string ThemeText;
            public string BallText;
            public string TourText;
            public int ThemeIndex;
            public int BallIndex;
            public int QueNum;


            public ResourceInf Video;
            public ResourceInf AImage;
            public ResourceInf Audio;
            public AInf AText = new AInf();

            public string BallFont;
            public string ThemeFont;
            public string TourFont;
            public int BallSize;
            public int ThemeSize;
            public int BallColor;
            public int ThemeColor;
            public int TourColor;
            public int TourSize;

            private Label[] Balls = new Label[5];
            private Label Theme = new Label();
            public Label Tour = new Label();

            private PictureBox Pic;
            private PictureBox PicImage;

         

            private Label InitLabel(ContainerControl CC, string Text, string TFont, int TSize, int TColor)
            {
                Label Res = new Label();
                Res.Font = new Font(TFont, TSize);
                Res.ForeColor = Utils.UToColor(TColor);
                Res.Text = Text;
                Res.AutoSize = true;
                Res.BackColor = Color.Transparent;
                CC.Controls.Add(Res);
                return Res;
            }
            private PictureBox InitPicture(ContainerControl CC, string ResPath, Size Size)
            {
                PictureBox Res = new PictureBox();
                Res.Image = Image.FromFile(ResPath);
                Res.SizeMode = PictureBoxSizeMode.StretchImage;
                Res.Size = Size;
                Res.BackColor = Color.Transparent;
                CC.Controls.Add(Res);
                return Res;
            }
            private PictureBox InitPicture(ContainerControl CC, Image I, Size Size)
            {
                PictureBox Res = new PictureBox();
                Res.Image = I;
                Res.SizeMode = PictureBoxSizeMode.StretchImage;
                Res.Size = Size;
                Res.BackColor = Color.Transparent;
                CC.Controls.Add(Res);
                return Res;
            }
            /// <summary>
            /// Same format as TQuestion.LoadTextData: a count line, then that many lines, each
            /// followed by "\r\n".
            /// </summary>
            private AInf LoadTextData(string ResName)
            {
                AInf Res = new AInf();
                FileStream fs = new FileStream(APath + "\\" + ResName, FileMode.Open);
                StreamReader sr = new StreamReader(fs, Encoding.Default);

                int N = Utils.UToInt(sr.ReadLine());
                for (int i = 1; i <= N; i++) Res.Text += sr.ReadLine() + "\r\n";
                sr.Close();
                fs.Close();
                return Res;
            }
            private ResourceInf CheckForExist(string Resource)
            {
                ResourceInf Res = new ResourceInf();
                Res.Use = true;
                try
                {
                    FileStream fs = new FileStream(APath + "\\" + Resource, FileMode.Open);
                    StreamReader sr = new StreamReader(fs, Encoding.Default);
                    Res.Name = sr.ReadLine();
                    sr.Close();
                    fs.Close();
                }
                catch
                {
                    Res.Use = false;
                }
                return Res;
            }
            /// <summary>
            /// Differs from CheckForExist in one way: the first line must be exactly "yes" for the
            /// resource to count as present, and the second line then gives the file name. Any
            /// other first line, or a failed read, gives Use = false.
            /// </summary>
            private ResourceInf CheckForExist_(string Resource)
            {
                ResourceInf Res = new ResourceInf();
                Res.Use = true;
                try
                {
                    FileStream fs = new FileStream(APath + "\\" + Resource, FileMode.Open);
                    StreamReader sr = new StreamReader(fs, Encoding.Default);
                    string Flag = sr.ReadLine();
                    if (Flag == "yes") Res.Name = sr.ReadLine();
                    else Res.Use = false;
                    sr.Close();
                    fs.Close();
                }
                catch
                {
                    Res.Use = false;
                }
                return Res;
            }

            /// <summary>
            /// Same call contract as TQuestion.LoadQuestion: set the public fields, then call it
            /// once. The media icon is placed before the text is loaded here.
            /// </summary>
            public void LoadQuestion(ContainerControl Desk)
            {

                Video = CheckForExist("AVideo");
                Audio = CheckForExist("AAudio");
                // Presence of the answer image is read from the aset file's "yes" flag, not from a
                // marker file of its own.
                AImage = CheckForExist_("aset");

                Balls[1] = InitLabel(Desk, BallText, BallFont, BallSize, BallColor);
                Balls[1].Location = new Point(0, 0);
                Balls[2] = InitLabel(Desk, BallText, BallFont, BallSize, BallColor);
                Balls[2].Location = new Point(1024 - Balls[2].Width, 0);
                Balls[3] = InitLabel(Desk, BallText, BallFont, BallSize, BallColor);
                Balls[3].Location = new Point(0, 768 - Balls[3].Height);
                Balls[4] = InitLabel(Desk, BallText, BallFont, BallSize, BallColor);
                Balls[4].Location = new Point(1024 - Balls[4].Width, 768 - Balls[4].Height);

                Theme = InitLabel(Desk, ThemeText, ThemeFont, ThemeSize, ThemeColor);
                Theme.Location = new Point(512 - Theme.Width / 2, 0);
                Tour = InitLabel(Desk, TourText, TourFont, TourSize, TourColor);
                Tour.Location = new Point(512 - Tour.Width / 2, 768 - Tour.Height - 5);
                // Video takes priority over audio, as on the question screen, but the icon here
                // sits 10 px below the theme label instead of 5.
                if (Video.Use)
                {
                    Pic = InitPicture(Desk, Своя_игра.Properties.Resources.video, new Size(64, 64));
                    Pic.Location = new Point(512 - Pic.Width / 2, Theme.Top + Theme.Height + 10);
                }
                else if (Audio.Use)
                {
                    Pic = InitPicture(Desk, Своя_игра.Properties.Resources.audio, new Size(64, 64));
                    Pic.Location = new Point(512 - Pic.Width / 2, Theme.Top + Theme.Height + 10);
                }


                // Loaded before qset is read, because LoadTextData returns a fresh AInf that would
                // otherwise drop the font fields.
                AText = LoadTextData("atext");

                FileStream fs = new FileStream(APath + "\\qset", FileMode.Open);
                StreamReader sr = new StreamReader(fs);

                sr.ReadLine();
                sr.ReadLine();
                sr.ReadLine();
                AText.FontName = sr.ReadLine();
                sr.ReadLine();
                sr.ReadLine();
                AText.FontSize = Utils.UToInt(sr.ReadLine());
                AText.FontColor = Utils.UToInt(sr.ReadLine());

                sr.Close();
                fs.Close();

                // Stored back because AInf is a struct; the label exists only on the returned
                // copy.
                AText = InitTextPart(Desk, AText);
                if (AImage.Use)
                {
                    // A provisional position 75 px above the tour label. It serves only as the
                    // lower limit for the image height and is replaced once the image is placed.
                    AText.Lab.Location = new Point(512 - AText.Lab.Width / 2, Tour.Top - AText.Lab.Height - 75);

                    PicImage = new PictureBox();
                    PicImage.Image = Image.FromStream(File.OpenRead(APath + "\\" + AImage.Name));
                    PicImage.BackColor = Color.Transparent;
                    PicImage.Location = new Point(512 - PicImage.Width / 2, Theme.Top + Theme.Height + 10);
                    Desk.Controls.Add(PicImage);
                    if (Pic != null) PicImage.Top += Pic.Height + 20;

                    PicImage.SizeMode = PictureBoxSizeMode.AutoSize;
                    Size NaturalSize = PicImage.Size;
                    PicImage.SizeMode = PictureBoxSizeMode.Zoom;
                    PicImage.Size = NaturalSize;
                    // The width cap here is 750, not the 800 used on the question screen.
                    if (PicImage.Width > 750) PicImage.Width = 750;
                    // Both branches work out to AText.Lab.Top − (bottom of the control above) −
                    // 10. Example without an icon: theme bottom 40 and text top 600 give a cap of
                    // 600 − 40 − 10 = 550, so an image starting at y = 50 ends at 600.
                    if (Pic != null) PicImage.Size = new Size(PicImage.Width, Math.Min(-(Pic.Top + Pic.Height - AText.Lab.Top + 10), PicImage.Height));
                    else PicImage.Size = new Size(PicImage.Width, Math.Min(-(Theme.Top + Theme.Height - AText.Lab.Top +10), PicImage.Height));

                    PicImage.SizeMode = PictureBoxSizeMode.Zoom;
                    PicImage.Left = 512 - PicImage.Width / 2;
                    // This branch only runs when AImage.Use is true, so Y always ends as the
                    // image's bottom edge.
                    int Y = Theme.Top + Theme.Height + 10;
                    if (Video.Use || Audio.Use) Y = Pic.Top + Pic.Height;
                    if (AImage.Use) Y = PicImage.Top + PicImage.Height;
                    // Centres the label in the gap between Y and the tour label. Example: Y = 500,
                    // Tour.Top = 730 and a label 60 px high give 500 + 115 − 30 = 585, with
                    // integer division.
                    AText.Lab.Location = new Point(512 - AText.Lab.Width / 2, Y + (Tour.Top - Y) / 2 - AText.Lab.Height / 2);
                }
                else
                {
                    // Without an image, the gap starts 10 px under the theme label, or at the
                    // icon's bottom edge. Example: Y = 50, Tour.Top = 720 and a label 100 px high
                    // give 50 + 335 − 50 = 335.
                    int Y = Theme.Top + Theme.Height + 10;
                    if (Video.Use || Audio.Use) Y = Pic.Top + Pic.Height;
                    AText.Lab.Location = new Point(512 - AText.Lab.Width / 2, Y + (Tour.Top - Y) / 2 - AText.Lab.Height / 2);

                }
            }
            /// <summary>
            /// Identical to TQuestion.InitTextPart but for AInf. The caller must store the returned
            /// copy.
            /// </summary>
            private AInf InitTextPart(ContainerControl CC, AInf QI)
            {
                AInf Res = QI;
                Res.Lab = new Label();
                Res.Lab.Font = new Font(Res.FontName, Res.FontSize);
                Res.Lab.ForeColor = Utils.UToColor(Res.FontColor);
                Res.Lab.Text = Res.Text;
                Res.Lab.TextAlign = ContentAlignment.MiddleCenter;
                Res.Lab.AutoSize = true;
                Res.Lab.BackColor = Color.Transparent;
                CC.Controls.Add(Res.Lab);
                return Res;
            }
        }

        /// <summary>
        /// Builds a fixed-content screen: corner point values, the theme at the top, a constant
        /// caption under it, a 256×256 picture under the caption and the tour label at the bottom.
        /// No per-question files are read.
        /// </summary>
        public class TCat
        {
            public Utils Utils = new Utils();

            public string APath;
            public string ProjectPath;

            public string ThemeText;
            public string BallText;
            public string TourText;
            public int ThemeIndex;
            public int BallIndex;
            public int QueNum;


            public string BallFont;
            public string ThemeFont;
            public string TourFont;
            public int BallSize;
            public int ThemeSize;
            public int BallColor;
            public int ThemeColor;
            public int TourColor;
            public int TourSize;

            private Label[] Balls = new Label[5];
            /// <summary>
            /// Left null until LoadCat runs, so LoadCat must be called before anything reads it.
            /// </summary>
            private Label Theme;
            private Label CatLab = new Label();
            public Label Tour = new Label();

            private PictureBox Pic;



            private Label InitLabel(ContainerControl CC, string Text, string TFont, int TSize, int TColor)
            {
                Label Res = new Label();
                Res.Font = new Font(TFont, TSize);
                Res.ForeColor = Utils.UToColor(TColor);
                Res.Text = Text;
                Res.AutoSize = true;
                Res.BackColor = Color.Transparent;
                CC.Controls.Add(Res);
                return Res;
            }
            private PictureBox InitPicture(ContainerControl CC, Image I, Size Size)
            {
                PictureBox Res = new PictureBox();
                Res.BackgroundImage = I;
                Res.BackgroundImageLayout = ImageLayout.Stretch;
                Res.Size = Size;
                Res.BackColor = Color.Transparent;
                CC.Controls.Add(Res);
                return Res;
            }

            /// <summary>
            /// Each control is stacked below the one before: theme at y = 0, caption 10 px under
            /// the theme, picture 10 px under the caption. The tour label is anchored 5 px above
            /// the bottom edge.
            /// </summary>
            public void LoadCat(ContainerControl Desk)
            {
                Balls[1] = InitLabel(Desk, BallText, BallFont, BallSize, BallColor);
                Balls[1].Location = new Point(0, 0);
                Balls[2] = InitLabel(Desk, BallText, BallFont, BallSize, BallColor);
                Balls[2].Location = new Point(1024 - Balls[2].Width, 0);
                Balls[3] = InitLabel(Desk, BallText, BallFont, BallSize, BallColor);
                Balls[3].Location = new Point(0, 768 - Balls[3].Height);
                Balls[4] = InitLabel(Desk, BallText, BallFont, BallSize, BallColor);
                Balls[4].Location = new Point(1024 - Balls[4].Width, 768 - Balls[4].Height);

                Theme = InitLabel(Desk, ThemeText, ThemeFont, ThemeSize, ThemeColor);
                Theme.Location = new Point(512 - Theme.Width / 2, 0);
                // The constant caption is drawn with the tour's font, size and colour, not the
                // theme's.
                CatLab = InitLabel(Desk, "КОТ В МЕШКЕ", TourFont, TourSize, TourColor);
                CatLab.Location = new Point(512-CatLab.Width/2, Theme.Top + Theme.Height+10);
                Tour = InitLabel(Desk, TourText, TourFont, TourSize, TourColor);
                Tour.Location = new Point(512 - Tour.Width / 2, 768 - Tour.Height - 5);
                
                // The picture file is opened every time the slide is built, and a missing file
                // throws from File.OpenRead.
                Pic = InitPicture(Desk, Image.FromStream(File.OpenRead(Utils.UDefaultDir() + "\\cat.png")), new Size(256, 256));
                // Centred by half the fixed 256-px width, so the picture always starts at x = 384.
                Pic.Location = new Point(512 - Pic.Width / 2, CatLab.Top + CatLab.Height + 10);
            }
        }

    }
}
