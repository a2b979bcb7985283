using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ScreenSaver.Properties;

namespace ScreenSaver
{
    /// <summary>
    /// The fish tank that both forms host. It makes a school from its public fields, moves the
    /// fish on every tick of its timer and paints them, with swaying seaweed when asked.
    /// </summary>
    public class ScreenSaverPanel : Panel
    {
        public static Random rand = new Random();

        public bool showseaweeds, clearscreen, getstarted;
        public int minpop, maxpop, minhue, maxhue, minspeed, maxspeed, minlength, maxlength, minheight, maxheight, spectrum, bodytypes, fintypes;
        public Timer ScreenSaverTimer;

        internal List<fish> school = new List<fish>();
        private int seaweedphase;

        // The body types that each entry of the dialog's body combo allows, in list order.
        private static readonly int[][] bodychoices = { new[] { 0 }, new[] { 1 }, new[] { 2 }, new[] { 0, 1 }, new[] { 1, 2 }, new[] { 0, 2 }, new[] { 0, 1, 2 } };

        public ScreenSaverPanel()
        {
            DoubleBuffered = true;

            clearscreen = Settings.Default.ClearScreen;
            showseaweeds = Settings.Default.ShowSeaweeds;
            minpop = Settings.Default.MinPop;
            maxpop = Settings.Default.MaxPop;
            minhue = Settings.Default.MinHue;
            maxhue = Settings.Default.MaxHue;
            minspeed = Settings.Default.MinSpeed;
            maxspeed = Settings.Default.MaxSpeed;
            minlength = Settings.Default.MinLength;
            maxlength = Settings.Default.MaxLength;
            minheight = Settings.Default.MinHeight;
            maxheight = Settings.Default.MaxHeight;
            spectrum = Settings.Default.Spectrum;
            bodytypes = Settings.Default.BodyTypes;
            fintypes = Settings.Default.FinTypes;

            ScreenSaverTimer = new Timer();
            ScreenSaverTimer.Interval = 40;
            ScreenSaverTimer.Tick += ScreenSaverTimer_Tick;
            ScreenSaverTimer.Start();
        }

        private void ScreenSaverTimer_Tick(object sender, EventArgs e)
        {
            foreach (fish f in school)
            {
                f.movefish(Width, Height);
            }
            seaweedphase++;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!getstarted)
            {
                makeschool();
                getstarted = true;
            }
            foreach (fish f in school)
            {
                f.drawfish(e.Graphics);
            }
            if (showseaweeds)
            {
                drawseaweeds(e.Graphics);
            }
        }

        /// <summary>
        /// Replaces the school with a new one drawn from the fields. The dominant hue lies between
        /// minhue and maxhue; each fish strays from it by up to 20 degrees a spectrum step, so 0 is
        /// one hue and 9 any hue. The first fish takes the opposite hue.
        /// </summary>
        internal void makeschool()
        {
            school.Clear();
            int count = rand.Next(minpop, maxpop + 1);
            int dominant = rand.Next(minhue, maxhue + 1);
            int spread = 20 * spectrum;
            int[] kinds = bodychoices[bodytypes];
            for (int i = 0; i < count; i++)
            {
                fish f = new fish();
                f.speed = rand.Next(minspeed, maxspeed + 1);
                f.bodywidth = rand.Next(minlength, maxlength + 1);
                f.bodyheight = rand.Next(minheight, maxheight + 1);
                f.x = rand.Next(0, Width + 1);
                f.y = rand.Next(0, Height + 1);
                f.direction = rand.Next(2) == 0 ? 1 : -1;
                f.bodytype = kinds[rand.Next(kinds.Length)];
                f.fintype = fintypes == 2 ? rand.Next(2) : fintypes;
                int hue = i == 0 ? dominant + 180 : dominant + rand.Next(-spread, spread + 1);
                f.bodybrush = new HatchBrush((HatchStyle)rand.Next((int)HatchStyle.SolidDiamond + 1), HSV2RGB(hue, 255, 255), HSV2RGB(hue, 160, 160));
                f.outline = new Pen(HSV2RGB(hue, 255, 80));
                school.Add(f);
            }
        }

        /// <summary>
        /// Green strands rising from the bottom edge, one every 80 pixels, whose tips sway a
        /// little further each frame.
        /// </summary>
        private void drawseaweeds(Graphics g)
        {
            using (Pen weed = new Pen(Color.SeaGreen, 5))
            {
                for (int sx = 40; sx < Width; sx += 80)
                {
                    float tall = Height * (0.2f + (sx / 80 * 7 % 20) / 100f);
                    PointF[] strand = new PointF[6];
                    for (int i = 0; i < strand.Length; i++)
                    {
                        float sway = (float)Math.Sin(seaweedphase / 15.0 + sx + i * 0.8) * i * 4;
                        strand[i] = new PointF(sx + sway, Height - tall * i / (strand.Length - 1));
                    }
                    g.DrawCurve(weed, strand);
                }
            }
        }

        /// <summary>
        /// Hue in degrees, any value (it wraps around the circle); saturation and value 0..255.
        /// </summary>
        public static Color HSV2RGB(double hue, double saturation, double value)
        {
            hue = ((hue % 360) + 360) % 360;
            int sector = (int)(hue / 60);
            double fraction = hue / 60 - sector;
            double s = saturation / 255;
            int v = (int)value;
            int p = (int)(value * (1 - s));
            int q = (int)(value * (1 - s * fraction));
            int t = (int)(value * (1 - s * (1 - fraction)));
            switch (sector)
            {
                case 0: return Color.FromArgb(v, t, p);
                case 1: return Color.FromArgb(q, v, p);
                case 2: return Color.FromArgb(p, v, t);
                case 3: return Color.FromArgb(p, q, v);
                case 4: return Color.FromArgb(t, p, v);
                default: return Color.FromArgb(v, p, q);
            }
        }
    }
}
