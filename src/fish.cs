/*
 * Holds one fish's state and paints it: position, size factors, swimming direction, shape choices,
 * brushes and a single rising bubble. movefish advances the fish inside a given width and height.
 * At a margin beyond either edge it turns the fish around and picks a new random row, and it also
 * moves the bubble. drawfish reads that state and paints, in order, the bubble, the fins behind
 * the body, the body, the front fin and the eye. A vertical sine wave based on x makes the fish
 * bob as it goes. The constructor leaves bodybrush and outline null, so they must be set before
 * drawfish runs. The random source and colour conversion come from ScreenSaverPanel.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ScreenSaver
{
    internal class fish
    {
        /// <summary>
        /// direction is 1 for rightward and -1 for leftward. bodytype 0 draws an ellipse, 1 a
        /// triangle and any other value a rectangle. fintype 0 draws pie fins and any other value
        /// triangle fins. Drawn sizes are multiples of bodywidth and bodyheight; the body is 8
        /// times each.
        /// </summary>
        public int speed, bodywidth, bodyheight, direction, bodytype, fintype, x, y;
  
	    /// <summary>
	    /// The bubble starts at 0,0. The first movefish call takes bubbley to -2, which resets the
	    /// bubble to the fish's own position.
	    /// </summary>
	    private float bubblex, bubbley, bubblesize;
	    /// <summary>
	    /// drawfish rebuilds finbrush on every call.
	    /// </summary>
	    public HatchBrush bodybrush, finbrush;
	    public Pen outline;

        public fish()
        {
            speed = 1;
            bodywidth = 20;
            bodyheight = 10;
            direction = 1;
            bodytype = 2;
            fintype = 2;
            x = 100;
            y = 100;
            bubblesize = 1;
        }

        public void movefish(int w, int h)
        {
            // The turn margin is ten body widths past each edge. With bodywidth 20 the fish
            // reverses once x is below -200 or above w + 200, where its 160-pixel body is fully
            // off screen.
            int extra = (10 * bodywidth);
            x += direction * speed;
            if (x < -extra || x > w + extra)
            {
                direction *= -1;
                // When the height allows, the new row keeps 8 body heights clear of the top and
                // bottom. For h = 600 and bodyheight 10, y is drawn from 80 up to, but not
                // including, 520. Otherwise any row from 0 to h - 1 is used.
                if (h > 16 * bodyheight) 
                { 
                    y = ScreenSaverPanel.rand.Next(8 * bodyheight, h - 8 * bodyheight); 
                }
                else 
                { 
                    y = ScreenSaverPanel.rand.Next(0, h); 
                }
            }
            // Clamping puts x back on the margin, so a fast fish that overshot starts its return
            // from the same place.
            if (x < -extra) { x = -extra; }
            if (x > w + extra) { x = w + extra; }
            // Each call lifts the bubble 2 pixels and grows it by 0.1. Once it passes the top it
            // restarts at the fish's current x,y with size 1. From y = 300 that takes 151 calls,
            // and the bubble reaches about 16 pixels.
            bubbley -= 2;
            bubblesize += 0.1f;
            if (bubbley < 0)
            {
                bubbley = y;
                bubblex = x;
                bubblesize = 1;
            }
        }

        public void drawfish(Graphics g)
        {
            // waveoffset bobs the fish up to 100 pixels up or down over about 628 pixels of
            // travel. wavefinoffset swings up to 5 over about 31 pixels and jitters the fins, the
            // bubble and the pupil.
            float waveoffset = (float)Math.Sin((float)x / 100) * 100;
            float wavefinoffset = (float)Math.Sin((float)x / 5) * 5;
            // The bubble ellipse is drawn with the outline pen, then drawn again with a 3-pixel
            // white pen.
            g.DrawEllipse(outline, bubblex + wavefinoffset, bubbley, bubblesize, bubblesize);
            using (Pen bubblepen = new Pen(Color.White, 3))
            {
                g.DrawEllipse(bubblepen, bubblex + wavefinoffset, bubbley, bubblesize, bubblesize);
            }
			// Disposes the previous fin brush before replacing it.
			if (finbrush != null) { finbrush.Dispose(); }
			// The fin hatch keeps the body's hatch style. Its foreground comes from HSV2RGB(x / 2,
			// ...) using integer division, so the colour changes as the fish swims; at x = 301 it
			// passes 150. Its background is the body's foreground colour.
			finbrush = new HatchBrush(bodybrush.HatchStyle, ScreenSaverPanel.HSV2RGB(x / 2, 204, 204), bodybrush.ForegroundColor);
            // These fins are painted before the body so the body covers their inner parts.
            switch (fintype)
            {
                case 0:
                    if (direction == 1)
                    {
                        // GDI+ measures angles clockwise from the x-axis, so a start of 270 with a
                        // 180-degree sweep is the right half of the ellipse. The left-facing
                        // branch starts at 90 for the left half. Adding wavefinoffset rocks each
                        // fin by a few degrees.
                        g.DrawPie(outline, x - (5 * bodywidth), y - (2 * bodyheight) + waveoffset + wavefinoffset, 12 * bodywidth, 12 * bodyheight, 270 + wavefinoffset, 180);
                        g.FillPie(finbrush, x - (5 * bodywidth), y - (2 * bodyheight) + waveoffset + wavefinoffset, 12 * bodywidth, 12 * bodyheight, 270 + wavefinoffset, 180);
                        g.DrawPie(outline, x - (7 * bodywidth), y + waveoffset - wavefinoffset, 8 * bodywidth, 8 * bodyheight, 270 - wavefinoffset, 180);
                        g.FillPie(finbrush, x - (7 * bodywidth), y + waveoffset - wavefinoffset, 8 * bodywidth, 8 * bodyheight, 270 - wavefinoffset, 180);
                    }
                    else
                    {
                        g.DrawPie(outline, x + bodywidth, y - (2 * bodyheight) + waveoffset + wavefinoffset, 12 * bodywidth, 12 * bodyheight, 90 + wavefinoffset, 180);
                        g.FillPie(finbrush, x + bodywidth, y - (2 * bodyheight) + waveoffset + wavefinoffset, 12 * bodywidth, 12 * bodyheight, 90 + wavefinoffset, 180);
                        g.DrawPie(outline, x + (7 * bodywidth), y + waveoffset - wavefinoffset, 8 * bodywidth, 8 * bodyheight, 90 - wavefinoffset, 180);
                        g.FillPie(finbrush, x + (7 * bodywidth), y + waveoffset - wavefinoffset, 8 * bodywidth, 8 * bodyheight, 90 - wavefinoffset, 180);
                    }
                    break;
                default:
                    if (direction == 1)
                    {
                        // A triangle direction of 1 gives a vertical base at tx with the point to
                        // the right; -1 mirrors it.
                        DrawTriangle(g, 1, outline, x + bodywidth, y - (3 * bodyheight) + waveoffset + wavefinoffset, 6 * bodywidth, 14 * bodyheight);
                        FillTriangle(g, 1, finbrush, x + bodywidth, y - (3 * bodyheight) + waveoffset + wavefinoffset, 6 * bodywidth, 14 * bodyheight);
                        DrawTriangle(g, 1, outline, x - (3 * bodywidth), y + waveoffset - wavefinoffset, 4 * bodywidth, 8 * bodyheight);
                        FillTriangle(g, 1, finbrush, x - (3 * bodywidth), y + waveoffset - wavefinoffset, 4 * bodywidth, 8 * bodyheight);
                    }
                    else
                    {
                        DrawTriangle(g, -1, outline, x + bodywidth, y - (2 * bodyheight) + waveoffset + wavefinoffset, 6 * bodywidth, 12 * bodyheight);
                        FillTriangle(g, -1, finbrush, x + bodywidth, y - (2 * bodyheight) + waveoffset + wavefinoffset, 6 * bodywidth, 12 * bodyheight);
                        DrawTriangle(g, -1, outline, x + (7 * bodywidth), y + waveoffset - wavefinoffset, 4 * bodywidth, 8 * bodyheight);
                        FillTriangle(g, -1, finbrush, x + (7 * bodywidth), y + waveoffset - wavefinoffset, 4 * bodywidth, 8 * bodyheight);
                    }
                    break;
            }
            // Only the triangle body depends on direction. The ellipse and rectangle branches are
            // the same either way.
            switch (bodytype)
            {
                case 0:
                    if (direction == 1)
                    {
                        g.DrawEllipse(outline, x, y + waveoffset, 8 * bodywidth, 8 * bodyheight);
                        g.FillEllipse(bodybrush, x, y + waveoffset, 8 * bodywidth, 8 * bodyheight);
                    }
                    else
                    {
                        g.DrawEllipse(outline, x, y + waveoffset, 8 * bodywidth, 8 * bodyheight);
                        g.FillEllipse(bodybrush, x, y + waveoffset, 8 * bodywidth, 8 * bodyheight);
                    }
                    break;
                case 1:
                    if (direction == 1)
                    {
                        DrawTriangle(g, 1, outline, x, y + waveoffset, 8 * bodywidth, 8 * bodyheight);
                        FillTriangle(g, 1, bodybrush, x, y + waveoffset, 8 * bodywidth, 8 * bodyheight);
                    }
                    else
                    {
                        DrawTriangle(g, -1, outline, x, y + waveoffset, 8 * bodywidth, 8 * bodyheight);
                        FillTriangle(g, -1,bodybrush, x, y + waveoffset, 8 * bodywidth, 8 * bodyheight);
                    }
                    break;
                default:
                    if (direction == 1)
                    {
                        g.DrawRectangle(outline, x, y + waveoffset, 8 * bodywidth, 8 * bodyheight);
                        g.FillRectangle(bodybrush, x, y + waveoffset, 8 * bodywidth, 8 * bodyheight);
                    }
                    else
                    {
                        g.DrawRectangle(outline, x, y + waveoffset, 8 * bodywidth, 8 * bodyheight);
                        g.FillRectangle(bodybrush, x, y + waveoffset, 8 * bodywidth, 8 * bodyheight);
                    }
                    break;
            }
            // The front fin is drawn over the body. A body-coloured shape with no outline is then
            // filled over its base, joining the fin to the body.
            switch (fintype)
            {
                case 0:
                    if (direction == 1)
                    {
                        g.DrawPie(outline, x, y + (2f * bodyheight) + waveoffset + wavefinoffset, (4 * bodywidth), (4 * bodyheight), 270 + wavefinoffset, 180);
                        g.FillPie(finbrush, x, y + (2f * bodyheight) + waveoffset + wavefinoffset, (4 * bodywidth), (4 * bodyheight), 270 + wavefinoffset, 180);
                        g.FillPie(bodybrush, x + (3f * bodywidth), y + (2.5f * bodyheight) + waveoffset, (4 * bodywidth), (3 * bodyheight), 90, 180);
                    }
                    else
                    {
                        g.DrawPie(outline, x + (4 * bodywidth), y + (2f * bodyheight) + waveoffset + wavefinoffset, (4 * bodywidth), (4 * bodyheight), 90 + wavefinoffset, 180);
                        g.FillPie(finbrush, x + (4 * bodywidth), y + (2f * bodyheight) + waveoffset + wavefinoffset, (4 * bodywidth), (4 * bodyheight), 90 + wavefinoffset, 180);
                        g.FillPie(bodybrush, x + bodywidth, y + (2.5f * bodyheight) + waveoffset, (4 * bodywidth), (3 * bodyheight), 270, 180);
                    }
                    break;
                default:
                    if (direction == 1)
                    {
                        DrawTriangle(g, 1, outline, x + (2f * bodywidth), y + (2f * bodyheight) + waveoffset + wavefinoffset, (2 * bodywidth), (4 * bodyheight));
                        FillTriangle(g, 1, finbrush, x + (2f * bodywidth), y + (2f * bodyheight) + waveoffset + wavefinoffset, (2 * bodywidth), (4 * bodyheight));
                        // The 2-pixel lift and the reversed direction put the body-coloured patch
                        // against the fin's base.
                        FillTriangle(g, -1, bodybrush, x + (2f * bodywidth), y + (2.5f * bodyheight) + waveoffset - 2, (3 * bodywidth), (3 * bodyheight));
                    }
                    else
                    {
                        DrawTriangle(g, -1, outline, x + (4 * bodywidth), y + (2 * bodyheight) + waveoffset + wavefinoffset, (2 * bodywidth), (4 * bodyheight));
                        FillTriangle(g, -1, finbrush, x + (4 * bodywidth), y + (2 * bodyheight) + waveoffset + wavefinoffset, (2 * bodywidth), (4 * bodyheight));
                        FillTriangle(g, 1, bodybrush, x + (3 * bodywidth), y + (2.5f * bodyheight) + waveoffset - 2, (3 * bodywidth), (3 * bodyheight));
                    }
                    break;
            }
            // The eye is a white circle whose diameter is bodywidth + bodyheight, 30 with the
            // defaults. It sits at x + 5 body widths when facing right and at x + bodywidth when
            // facing left. The pupil is half that size by integer division, 15, and uses the
            // outline colour.
            if (direction == 1)
            {
                g.DrawEllipse(outline, x + (5 * bodywidth), y + (2 * bodyheight) + waveoffset, bodywidth + bodyheight, bodywidth + bodyheight);
                g.FillEllipse(Brushes.White, x + (5 * bodywidth), y + (2 * bodyheight) + waveoffset, bodywidth + bodyheight, bodywidth + bodyheight);
                using (SolidBrush pupil = new SolidBrush(outline.Color))
                {
                    g.FillEllipse(pupil, x + (5 * bodywidth) + bodyheight, y + (3 * bodyheight) + waveoffset - wavefinoffset, (bodywidth + bodyheight) / 2, (bodywidth + bodyheight) / 2);
                }
            }
            else
            {
                g.DrawEllipse(outline, x + bodywidth, y + (2 * bodyheight) + waveoffset, bodywidth + bodyheight, bodywidth + bodyheight);
                g.FillEllipse(Brushes.White, x + bodywidth, y + (2 * bodyheight) + waveoffset, bodywidth + bodyheight, bodywidth + bodyheight);
                using (SolidBrush pupil = new SolidBrush(outline.Color))
                {
                    g.FillEllipse(pupil, x + bodywidth, y + (3 * bodyheight) + waveoffset - wavefinoffset, (bodywidth + bodyheight) / 2, (bodywidth + bodyheight) / 2);
                }
            }
        }

        /// <summary>
        /// Outlines a triangle in a tw by th box, with coordinates truncated to int. For dir 1, tx
        /// = 100, ty = 50, tw = 40 and th = 80 give the points (100,50), (100,130) and (140,90),
        /// pointing right. Any other dir points left.
        /// </summary>
        private void DrawTriangle(Graphics tg, int dir, Pen tp, float tx, float ty, float tw, float th)
        {
            Point[] tpl;
            if (dir == 1)
            {
                tpl = new Point[] { new Point((int)tx, (int)ty), new Point((int)tx, (int)(ty + th)), new Point((int)(tx + tw), (int)(ty + th / 2)) };
            }
            else
            {
                tpl = new Point[] { new Point((int)tx, (int)(ty + th / 2)), new Point((int)(tx + tw), (int)ty), new Point((int)(tx + tw), (int)(ty + th)) };
            }
            tg.DrawPolygon(tp, tpl);
        }

        /// <summary>
        /// Uses the same vertices as DrawTriangle, so the fill lines up with the outline; the two
        /// must change together.
        /// </summary>
        private void FillTriangle(Graphics tg, int dir, Brush tb, float tx, float ty, float tw, float th)
        {
            Point[] tpl;
            if (dir == 1)
            {
                tpl = new Point[] { new Point((int)tx, (int)ty), new Point((int)tx, (int)(ty + th)), new Point((int)(tx + tw), (int)(ty + th / 2)) };
            }
            else
            {
                tpl = new Point[] { new Point((int)tx, (int)(ty + th / 2)), new Point((int)(tx + tw), (int)ty), new Point((int)(tx + tw), (int)(ty + th)) };
            }
            tg.FillPolygon(tb, tpl);
        }
    }
}
