/*
 * Checks the panel's rules directly, without running Main: the school built from its public
 * fields, the HSV conversion, fish turning at the edges, and how the options dialog handles
 * reversed ranges and an empty combo. Tank supplies a panel with a fixed hue and all body types,
 * and Find and Raise come from ProgramTests.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ScreenSaver.Properties;
using Xunit;
using static ScreenSaver.Tests.ProgramTests;

namespace ScreenSaver.Tests
{
    /// <summary>The rules that the jobs rest on: the school, the colours, the swimming and the dialog's ranges.</summary>
    public class RuleTests
    {
        private static ScreenSaverPanel Tank()
        {
            // The constructor reads Settings.Default and starts the timer, then the initializer
            // overrides the fields. Hue 120 with spectrum 0 gives a spread of 0, bodytypes 6
            // allows all three bodies, and fintypes 2 picks a fin at random for each fish.
            return new ScreenSaverPanel
            {
                Size = new Size(400, 300),
                minpop = 40, maxpop = 45, minspeed = 2, maxspeed = 4, minlength = 5, maxlength = 6, minheight = 1, maxheight = 2,
                minhue = 120, maxhue = 120, spectrum = 0, bodytypes = 6, fintypes = 2
            };
        }

        [Fact]
        public void SchoolIsDrawnFromTheFields()
        {
            ScreenSaverPanel tank = Tank();
            tank.makeschool();
            // Upper bounds are inclusive because makeschool passes max + 1 to rand.Next; x and y
            // likewise run from 0 to Width and Height.
            Assert.InRange(tank.school.Count, 40, 45);
            foreach (fish f in tank.school)
            {
                Assert.InRange(f.speed, 2, 4);
                Assert.InRange(f.bodywidth, 5, 6);
                Assert.InRange(f.bodyheight, 1, 2);
                Assert.InRange(f.x, 0, 400);
                Assert.InRange(f.y, 0, 300);
                Assert.Contains(f.direction, new[] { 1, -1 });
            }
            // Monochrome: every fish has the dominant hue but the one of the opposite hue.
            Assert.Equal(ScreenSaverPanel.HSV2RGB(300, 255, 255), tank.school[0].bodybrush.ForegroundColor);
            // With a spread of 0, rand.Next(0, 1) is always 0, so every other fish has hue 120
            // exactly, while the first has 120 + 180 = 300.
            Assert.All(tank.school.Skip(1), f => Assert.Equal(ScreenSaverPanel.HSV2RGB(120, 255, 255), f.bodybrush.ForegroundColor));
        }

        [Fact]
        public void BodyAndFinTypesFollowTheComboLists()
        {
            // A copy of the panel's table, so a change in order on either side makes this test
            // fail.
            int[][] bodies = { new[] { 0 }, new[] { 1 }, new[] { 2 }, new[] { 0, 1 }, new[] { 1, 2 }, new[] { 0, 2 }, new[] { 0, 1, 2 } };
            int[][] fins = { new[] { 0 }, new[] { 1 }, new[] { 0, 1 } };
            ScreenSaverPanel tank = Tank();
            for (int i = 0; i < bodies.Length; i++)
            {
                tank.bodytypes = i;
                // Fin settings cycle through 0, 1 and 2; with 40 to 45 fish, each allowed body and
                // fin type is expected to appear.
                tank.fintypes = i % fins.Length;
                tank.makeschool();
                Assert.Equal(bodies[i], tank.school.Select(f => f.bodytype).Distinct().OrderBy(t => t));
                Assert.Equal(fins[i % fins.Length], tank.school.Select(f => f.fintype).Distinct().OrderBy(t => t));
            }
        }

        [Fact]
        public void HueWrapsAroundTheWholeCircle()
        {
            Assert.Equal(Color.FromArgb(255, 0, 0), ScreenSaverPanel.HSV2RGB(0, 255, 255));
            Assert.Equal(Color.FromArgb(255, 255, 0), ScreenSaverPanel.HSV2RGB(60, 255, 255));
            Assert.Equal(Color.FromArgb(0, 255, 0), ScreenSaverPanel.HSV2RGB(120, 255, 255));
            Assert.Equal(Color.FromArgb(0, 0, 255), ScreenSaverPanel.HSV2RGB(240, 255, 255));
            Assert.Equal(Color.FromArgb(255, 0, 255), ScreenSaverPanel.HSV2RGB(300, 255, 255));
            // -120 % 360 is -120; adding 360 and taking % 360 again gives 240. Likewise, 840 % 360
            // is 120.
            Assert.Equal(ScreenSaverPanel.HSV2RGB(240, 255, 255), ScreenSaverPanel.HSV2RGB(-120, 255, 255));
            Assert.Equal(ScreenSaverPanel.HSV2RGB(120, 204, 204), ScreenSaverPanel.HSV2RGB(840, 204, 204));
            // Saturation 0 makes s equal 0, so p, q and t all equal value and the result is grey.
            Assert.Equal(Color.FromArgb(100, 100, 100), ScreenSaverPanel.HSV2RGB(200, 0, 100));
        }

        [Fact]
        public void FishTurnAtTheEdgesAndChangeDepth()
        {
            var right = new fish { x = 1090, speed = 20, direction = 1, bodyheight = 10 };
            right.movefish(800, 600);
            Assert.Equal(-1, right.direction);
            // The expected x values, 1000 for width 800 and -200, each sit 200 pixels past an
            // edge; the new y must lie within 80 to 519 for height 600.
            Assert.Equal(1000, right.x);
            Assert.InRange(right.y, 80, 519);

            var left = new fish { x = -195, speed = 10, direction = -1, bodyheight = 10 };
            left.movefish(800, 100);
            Assert.Equal(1, left.direction);
            Assert.Equal(-200, left.x);
            Assert.InRange(left.y, 0, 99);
        }

        [Fact]
        public void PreviewOrdersRangesAndFillsAnEmptyCombo()
        {
            using (var options = new OptionsForm())
            {
                options.Show();
                Find<NumericUpDown>(options, "numericMinPop").Value = 30;
                Find<NumericUpDown>(options, "numericMaxPop").Value = 3;
                // Index -1 leaves the fin combo empty; the preview is expected to use fin type 0.
                Find<ComboBox>(options, "comboFinType").SelectedIndex = -1;
                ScreenSaverPanel panel = options.screensaverpanel;
                // Clicking the preview must swap the reversed population range, both on screen and
                // in the panel, and rebuild the school.
                Raise(panel, "OnClick", EventArgs.Empty);
                Assert.Equal(3, Find<NumericUpDown>(options, "numericMinPop").Value);
                Assert.Equal(new[] { 3, 30 }, new[] { panel.minpop, panel.maxpop });
                Assert.Equal(0, panel.fintypes);
                Assert.True(panel.getstarted);
                Assert.InRange(panel.school.Count, 3, 30);
            }
        }

        [Fact]
        public void DialogSwapsReversedSavedRangesOnLoad()
        {
            // Set in memory only and never saved; Reload at the end discards them so later tests
            // see the stored values.
            Settings.Default.MinHue = 300;
            Settings.Default.MaxHue = 100;
            using (var options = new OptionsForm())
            {
                Assert.Equal(100, Find<NumericUpDown>(options, "numericMinHue").Value);
                Assert.Equal(300, Find<NumericUpDown>(options, "numericMaxHue").Value);
            }
            Settings.Default.Reload();
        }
    }
}
