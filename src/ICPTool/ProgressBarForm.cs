using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Resources;
using App.Text;

namespace ICPTool
{
    /// <summary>
    /// Polls shared progress state on a timer and closes itself once the progress value reaches the
    /// bar's maximum.
    /// </summary>
    public class ProgressBarForm : Form
    {
        private IContainer components = null;
        private ProgressBar pbarIndicator;
        private Panel panel1;
        private Label labelPercent;
        private Label labelPercentWords;
        private Timer timer1;

        //初始化
        public ProgressBarForm(Point location, Size size)
        {
            this.InitializeComponent();
            this.Size = new Size(400, 100);
            // Centres this 400x100 window on the owner rectangle passed in: with the owner at
            // (100,100) and 800x600, X = 100 + 400 - 200 = 300.
            this.Location = new Point(location.X + size.Width / 2 - this.Size.Width / 2,
                location.Y + size.Height / 2 - this.Size.Height / 2);
            this.ControlBox = false;
            this.timer1.Enabled = true;
        }

        //计时器
        private void Timer1(object sender, EventArgs e)
        {
            // The value is only applied while it is within range; assigning above Maximum would
            // make ProgressBar.Value throw.
            if (AppState.iNowProgress <= this.pbarIndicator.Maximum)
            {
                this.pbarIndicator.Value = AppState.iNowProgress;
                this.labelPercentWords.Text = AppState.strNowWorks;
                this.labelPercent.Text = AppState.iNowProgress.ToString() + "%";
                if (AppState.iNowMarquee == 0)
                    this.pbarIndicator.Style = ProgressBarStyle.Marquee;
                else
                    this.pbarIndicator.Style = ProgressBarStyle.Blocks;
            }
            // Reaching or passing Maximum ends polling and closes the window, so the producer must
            // drive the value to at least Maximum.
            if (AppState.iNowProgress >= this.pbarIndicator.Maximum)
            {
                this.timer1.Enabled = false;
                this.Close();
            }
        }

        //关闭窗口
        private void ProgressBarForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.timer1.Stop();
        }

        //释放所有资源
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressBarForm));
            this.pbarIndicator = new System.Windows.Forms.ProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelPercent = new System.Windows.Forms.Label();
            this.labelPercentWords = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbarIndicator
            // 
            this.pbarIndicator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbarIndicator.Location = new System.Drawing.Point(0, 31);
            this.pbarIndicator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pbarIndicator.Name = "pbarIndicator";
            this.pbarIndicator.Size = new System.Drawing.Size(384, 30);
            this.pbarIndicator.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelPercent);
            this.panel1.Controls.Add(this.pbarIndicator);
            this.panel1.Controls.Add(this.labelPercentWords);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(384, 61);
            this.panel1.TabIndex = 11;
            // 
            // labelPercent
            // 
            this.labelPercent.AutoSize = true;
            this.labelPercent.Location = new System.Drawing.Point(354, 9);
            this.labelPercent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPercent.Name = "labelPercent";
            this.labelPercent.Size = new System.Drawing.Size(24, 17);
            this.labelPercent.TabIndex = 1;
            this.labelPercent.Text = StringTable.GetString745();
            // 
            // labelPercentWords
            // 
            this.labelPercentWords.Location = new System.Drawing.Point(8, 9);
            this.labelPercentWords.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPercentWords.Name = "labelPercentWords";
            this.labelPercentWords.Size = new System.Drawing.Size(314, 19);
            this.labelPercentWords.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.Timer1);
            // 
            // ProgressBarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 61);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressBarForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Erase Flash";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProgressBarForm_FormClosed);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
