namespace Своя_игра
{
    partial class Qform
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Qform));
            this.AnimTimer = new System.Windows.Forms.Timer(this.components);
            this.ShowTimer = new System.Windows.Forms.Timer(this.components);
            this.TimeBar = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.TimeBar)).BeginInit();
            this.SuspendLayout();
            // 
            // AnimTimer
            // 
            this.AnimTimer.Tick += new System.EventHandler(this.AnimTimer_Tick);
            // 
            // ShowTimer
            // 
            this.ShowTimer.Tick += new System.EventHandler(this.ShowTimer_Tick);
            // 
            // TimeBar
            // 
            this.TimeBar.Image = ((System.Drawing.Image)(resources.GetObject("TimeBar.Image")));
            this.TimeBar.Location = new System.Drawing.Point(465, 360);
            this.TimeBar.Name = "TimeBar";
            this.TimeBar.Size = new System.Drawing.Size(50, 60);
            this.TimeBar.TabIndex = 0;
            this.TimeBar.TabStop = false;
            this.TimeBar.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TimeBar_PreviewKeyDown_1);
            // 
            // Qform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(232)))), ((int)(((byte)(243)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.TimeBar);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Qform";
            this.Opacity = 0D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Qform";
            this.Load += new System.EventHandler(this.Qform_Load);
            this.Shown += new System.EventHandler(this.Qform_Shown);
            this.Click += new System.EventHandler(this.Qform_Click);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Qform_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.TimeBar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer AnimTimer;
        private System.Windows.Forms.Timer ShowTimer;
        private System.Windows.Forms.PictureBox TimeBar;









    }
}
