/*
 * Reads the first command-line switch and opens the matching view: the options form, a one-time
 * preview image drawn into a host window, the full screen saver form, or the animated-desktop
 * window. With no arguments it runs the screen saver. Each view except the preview runs its own
 * message loop through Application.Run; the preview draws once and returns.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using ScreenSaver.Properties;

namespace ScreenSaver
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                // Lowercases with the invariant culture, trims and keeps two characters, so "/S"
                // becomes "/s" and "/c:1234" becomes "/c".
                string argument = args[0].ToLower(CultureInfo.InvariantCulture).Trim().Substring(0, 2);

                switch (argument)
                {
                    case "/c":
                        ShowOptions();
                        break;
                    
                    case "/p":
                        // The second argument is the host window handle as decimal text. It is
                        // parsed as uint and widened through long, so it is zero-extended into
                        // IntPtr; "65538" becomes handle 65538.
                        ShowPreview((IntPtr)(long)uint.Parse(args[1]));
                        break;

                    case "/s":
                        ShowScreenSaver();
                        break;

                    case "/d":
                        ShowAnimatedDesktop();
                        break;

                    default:
                        MessageBox.Show("Invalid command line argument:" + argument,
                            "Invalid Command Line Argument",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        break;
                }
            }
            else
            {
                //모든 인수가 없을때 보여주기
                ShowScreenSaver();
            }
        }

        private static void ShowOptions()
        {
            OptionsForm optionsForm = new OptionsForm();
            Application.Run(optionsForm);
        }

        public static void ShowPreview(IntPtr handle)
        {
            System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(handle);
            if (g == null) { Application.Exit(); }
            // Draws the Preview resource scaled to 152 by 112 pixels at the window's top-left
            // corner.
            g.DrawImage(Resources.Preview, 0, 0, 152, 112);
            g.Dispose();
        }

        public static void ShowScreenSaver()
        {
            ScreenSaverForm screenSaverForm = new ScreenSaverForm();
            Application.Run(screenSaverForm);
        }

        /// <summary>
        /// The /d switch: the fish swim in a borderless window over the primary screen, kept
        /// behind the other windows, until it is closed.
        /// </summary>
        public static void ShowAnimatedDesktop()
        {
            Form desktopForm = new Form();
            desktopForm.FormBorderStyle = FormBorderStyle.None;
            desktopForm.ShowInTaskbar = false;
            desktopForm.StartPosition = FormStartPosition.Manual;
            desktopForm.Bounds = Screen.PrimaryScreen.Bounds;
            // The panel fills the whole form, and the form has the primary screen's bounds, so the
            // animation covers that screen.
            desktopForm.Controls.Add(new ScreenSaverPanel { Dock = DockStyle.Fill });
            // Sends the form to the back once, when it is first shown; nothing here repeats it
            // later.
            desktopForm.Shown += delegate { desktopForm.SendToBack(); };
            Application.Run(desktopForm);
        }
    }
}
