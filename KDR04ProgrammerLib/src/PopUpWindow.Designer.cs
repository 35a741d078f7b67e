using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace KDR04ProgrammerLib
{
	public class PopUpWindow : UserControl
	{
        private Font myFont;
        private string[] linesOfText;
        private Color firstColor;
        private Color secondColor;
        private System.Windows.Forms.Timer popUpTimer;
        private int numberOfLines = 0;
        private bool isShowingTextPopUp = true;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;
		
		public PopUpWindow() 
		{
		    InitializeComponent(); 
		}
		
        public PopUpWindow(string[] linesOfText, int numberOfLines, Color firstColor, Color secondColor)
        {
            InitializeComponent();

            this.linesOfText = linesOfText;
            this.numberOfLines = numberOfLines;
            this.firstColor = firstColor;
            this.secondColor = secondColor;
            myFont = new Font("Microsoft Sans Serif", 9);
            int maxWidthOfText = 0;
            int widthOfText = 0;
            SizeF msString;

            for (int incr2 = 0; incr2 < numberOfLines; incr2++)
            {
                msString = this.CreateGraphics().MeasureString(this.linesOfText[incr2], myFont);
                widthOfText = (int)msString.Width + 10;
                if (widthOfText > maxWidthOfText)
                {
                    maxWidthOfText = widthOfText;
                }
            }
            this.Width = maxWidthOfText;
            this.Height = 20 + 11 * numberOfLines;
        }

        // Constructs a blank pop-up window.  We use this to spawn a temporary control for
        //  the time it takes us to create the new popup.
        public PopUpWindow(bool ShowTextPopUp)
        {
            InitializeComponent();

            this.Width = 38;
            this.Height = 35;

            isShowingTextPopUp = false;

            popUpTimer = new System.Windows.Forms.Timer();
            popUpTimer.Interval = 10 * 1000;
            popUpTimer.Tick += new System.EventHandler(this.popUpTimer_Tick);
            popUpTimer.Start();

        }

		protected override void OnPaint(PaintEventArgs e)
		{
		    e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
			
			// Double buffering reduces flicker while painting
			DoubleBuffered = true;  
			
            if (isShowingTextPopUp == true)
            {
                // Fill the window background
                using (Brush brGradient = new LinearGradientBrush(ClientRectangle, firstColor, secondColor, LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(brGradient, this.ClientRectangle);
                }

                // Draw the dark gray border
                using (Pen gray = new Pen(Color.FromArgb(118, 118, 118), 3))
                {
                    Rectangle workingRectangle = this.ClientRectangle;
                    workingRectangle.Width = workingRectangle.Width - 1;
                    workingRectangle.Height = workingRectangle.Height - 1;
                    e.Graphics.DrawRectangle(gray, workingRectangle);
                }

                // Draws the lines of text:
                using (Brush b = new SolidBrush(Color.Black))
                {
                    using (StringFormat format = new StringFormat(StringFormatFlags.NoClip))
                    {
                        format.Alignment = StringAlignment.Near;
                        for (int incr2 = 0; incr2 < numberOfLines; incr2++)
                        {
                            e.Graphics.DrawString(linesOfText[incr2], myFont, b, 5, 5 + incr2 * 11, format);
                        }
                    }
                }
            }
		}
        private void popUpTimer_Tick(Object sender, EventArgs e)
        {
            // The placeholder window removes itself when the timer expires.
            Dispose();
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Component Designer generated code
		
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // PopUpWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PopUpWindow";
            this.Size = new System.Drawing.Size(38, 34);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
