/*
 * Runs a borderless, topmost window over the primary screen that hosts the screen saver panel and
 * closes on user input. A key or mouse button ends it at once, but mouse movement ends it only
 * after drifting over 100 pixels; every exit goes through endScreenSaverForm, which undoes the
 * constructor's hidden cursor and mouse capture.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScreenSaver
{
    partial class ScreenSaverForm : Form
    {
        private bool isActive;
        private Point mouseLocation;


        public ScreenSaverForm()
        {
            InitializeComponent();

        
            // Unless the panel clears the screen, black, the form's background, turns see-through
            // so the desktop shows behind the drawing.
            if (!screensaverpanel.clearscreen)
            {
                this.TransparencyKey = Color.Black;
            }
        
      
            this.WindowState = FormWindowState.Maximized;
            this.Bounds = Screen.PrimaryScreen.Bounds;


            
            this.Cursor = Cursors.Hand;
            screensaverpanel.Cursor = Cursors.Hand;
            Cursor.Hide();

            screensaverpanel.Capture = true;

           
        }
        private void ScreenSaverForm_MouseDown(object sender, MouseEventArgs e)
        {
             
            screensaverpanel.ScreenSaverTimer.Stop();
            endScreenSaverForm();
           
        }
        private void ScreenSaverForm_KeyDown(object sender, KeyEventArgs e)
        {
            endScreenSaverForm();
        }

     
        private void ScreenSaverForm_MouseUp(object sender, MouseEventArgs e)
        {
            screensaverpanel.Invalidate();
            screensaverpanel.Update();
            screensaverpanel.ScreenSaverTimer.Start();
        }
    
        private void ScreenSaverForm_MouseMove(object sender, MouseEventArgs e)
        {
            // The first move only sets the baseline: from (500,400), a move to (550,480) is
            // ignored, but (560,520) exceeds 100 on Y and ends it.
            if (!isActive)
            {
                this.mouseLocation = MousePosition;
                isActive = true;
            }
            else
            {
                if ((Math.Abs(MousePosition.X - mouseLocation.X)
                    > 100) || (Math.Abs(MousePosition.Y - mouseLocation.Y) > 100))
                {
                    endScreenSaverForm();
                }
            }
           
        }

        private void endScreenSaverForm()
        {
            
            Cursor.Show();
            screensaverpanel.Capture = false;
            screensaverpanel.ScreenSaverTimer.Stop();
            Close();
        }
      
    }
}
