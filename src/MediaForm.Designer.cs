namespace Своя_игра
{
    partial class MediaForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        private void InitializeComponent()
        {
            this.Player = new AxWMPLib.AxWindowsMediaPlayer();
            this.SuspendLayout();
            // 
            // Player
            // 
            this.Player.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Player.Name = "Player";
            // 
            // MediaForm
            // 
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.Player);
            this.Enabled = false;
            this.Name = "MediaForm";
            this.Text = "MediaForm";
            this.ResumeLayout(false);

        }

        #endregion

        public AxWMPLib.AxWindowsMediaPlayer Player;
    }
}
