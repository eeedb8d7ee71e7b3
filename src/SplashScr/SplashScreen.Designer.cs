using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
 
namespace SplashScr
{
    public class SplashScreen : System.Windows.Forms.Form
    {
        private const int TIMER_INTERVAL = 50;
        private static System.Threading.Thread ms_oThread = null;
        private static SplashScreen ms_frmSplash = null;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timerLifeTime;
        private System.Windows.Forms.Timer timerClose;
        //
        // Ниже мы с вами обьявим константы при помощи которых будет происходить плавное затухание сплеша.     
        //
        private double m_dblOpacityIncrement = 0.05;
        private double m_dblOpacityDecrement = 0.1;

        public SplashScreen()
        {
            //
            // Settings of the splash form
            //
            InitializeComponent();
            ClientSize = this.BackgroundImage.Size;
            Opacity = 0;
            timer1.Interval = TIMER_INTERVAL;
            timer1.Start();

            timerLifeTime.Interval = 5000;
            timerLifeTime.Start();
        }

        private static void ShowForm()
        {
            ms_frmSplash = new SplashScreen();
            Application.Run(ms_frmSplash);
        }

        public static void CloseForm()
        {
            if (ms_frmSplash != null)
               ms_frmSplash.m_dblOpacityIncrement = -ms_frmSplash.m_dblOpacityDecrement;

            ms_oThread = null;  
            ms_frmSplash = null;  
        }

        public static void ShowSplashScreen()
        {
            // Make sure it's only launched once.            
            if (ms_frmSplash != null)
                return;
            ms_oThread = new System.Threading.Thread(new System.Threading.ThreadStart(SplashScreen.ShowForm));
            ms_oThread.IsBackground = true;
            ms_oThread.SetApartmentState(System.Threading.ApartmentState.STA);
            ms_oThread.Start();
        } 

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (m_dblOpacityIncrement > 0)
            {
                if (Opacity < 1)
                {
                    this.Opacity += m_dblOpacityIncrement;
                    if (this.Opacity == 1)
                        timer1.Stop();
                }
            }
            else
            {
                if (this.Opacity > 0)
                    this.Opacity += m_dblOpacityIncrement;
                else
                    this.Close();

            }
        }

        private void timerLifeTime_Tick(object sender, EventArgs e)
        {
            m_dblOpacityIncrement = -0.05;
            timer1.Start();
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            if (m_dblOpacityIncrement > 0)
            {
                if (Opacity < 1)
                {
                    this.Opacity += m_dblOpacityIncrement;                    
                }
            }
            else
            {
                if (this.Opacity > 0)
                    this.Opacity += m_dblOpacityIncrement;
                else
                    this.Close();

            }
        }            

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashScreen));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timerLifeTime = new System.Windows.Forms.Timer(this.components);
            this.timerClose = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timerLifeTime
            // 
            this.timerLifeTime.Interval = 5000;
            this.timerLifeTime.Tick += new System.EventHandler(this.timerLifeTime_Tick);
            // 
            // timerClose
            // 
            this.timerClose.Tick += new System.EventHandler(this.timerClose_Tick);
            // 
            // SplashScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(655, 453);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.ResumeLayout(false);
        }
    }
}
