/*
 * Drives the real MainForm through its controls and checks what the calculate button writes back.
 * Each test gets a fresh form from the constructor, which xUnit disposes afterwards. Calculate is
 * the only input path: it picks a mode radio button and a sensor, fills the four number boxes,
 * then clicks. AssertComputed checks which boxes the chosen mode disabled and recoloured as
 * results.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Lens_Assistant.Tests
{
    /// <summary>
    /// Drives the real MainForm as a user would. One class, so no two forms run in parallel.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        private readonly MainForm form = new MainForm();

        public MainFormTests()
        {
            // Show raises the form's Load event, so the sensor list and the default mode are set
            // before any test reads them.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches nested containers too; an unknown name throws here rather than returning
            // null.
            return (T)form.Controls.Find(name, true)[0];
        }

        private void Calculate(string mode, int sensor, double fovW, double fovH, double focus, double wd)
        {
            // The mode is set before the values, so any handler on the radio button runs before
            // the inputs are written.
            Find<RadioButton>(mode).Checked = true;
            Find<ComboBox>("cb_CameraCCDSize").SelectedIndex = sensor;
            // A value outside the box's Minimum..Maximum makes the Value setter throw
            // ArgumentOutOfRange.
            Find<NumericUpDown>("nud_FOV_Width").Value = (decimal)fovW;
            Find<NumericUpDown>("nud_FOV_Height").Value = (decimal)fovH;
            Find<NumericUpDown>("nud_Len_Focus").Value = (decimal)focus;
            Find<NumericUpDown>("nud_WorkDistance").Value = (decimal)wd;
            Find<Button>("btn_Calculate").PerformClick();
        }

        /// <summary>
        /// Presses 计算 and closes the message box it shows; returns whether one was shown.
        /// </summary>
        private bool CalculateShowsMessage(string mode, int sensor, double fovW, double fovH, double focus, double wd)
        {
            Form shown = null;
            using (Timer timer = new Timer { Interval = 50 })
            {
                // A WinForms timer ticks only while messages are pumped, so this runs only inside
                // the modal loop of a box opened during the click. It takes any open form other
                // than the main one and closes it, which lets PerformClick return.
                timer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms)
                        if (open != form) shown = open;
                    if (shown != null) { timer.Stop(); shown.Close(); }
                };
                timer.Start();
                Calculate(mode, sensor, fovW, fovH, focus, wd);
            }
            // With no box opened, the click returns before any tick, so shown stays null.
            return shown != null;
        }

        private double Value(string name)
        {
            return (double)Find<NumericUpDown>(name).Value;
        }

        private void AssertComputed(params string[] computed)
        {
            foreach (string name in new[] { "nud_FOV_Width", "nud_FOV_Height", "nud_Len_Focus", "nud_WorkDistance" })
            {
                // Listed boxes must be disabled and white; every other box must be enabled and
                // GreenYellow.
                bool isComputed = Array.IndexOf(computed, name) >= 0;
                Assert.Equal(!isComputed, Find<NumericUpDown>(name).Enabled);
                // ARGB values are compared, since Color equality also compares how the colour was
                // named.
                Assert.Equal(isComputed ? Color.White.ToArgb() : Color.GreenYellow.ToArgb(), Find<NumericUpDown>(name).BackColor.ToArgb());
            }
        }

        [Fact]
        public void Load_FillsSensorsAndChecksFocusMode()
        {
            ComboBox sensors = Find<ComboBox>("cb_CameraCCDSize");
            Assert.Equal(0, sensors.SelectedIndex);
            Assert.Equal("1/4英寸", sensors.Text);
            Assert.True(Find<RadioButton>("rB_Focus").Checked);
            AssertComputed("nud_Len_Focus");
        }

        [Fact]
        public void Focus_FromFieldAndDistance_WidthGoverns()
        {
            Calculate("rB_Focus", 1, 100, 50, 0, 200);
            // 4.8 × 200 / (100 + 4.8) = 9.16.
            Assert.Equal(9.16, Value("nud_Len_Focus"), 2);
            AssertComputed("nud_Len_Focus");
        }

        [Fact]
        public void HeightGovernsWhenItsRatioIsLarger()
        {
            // 1/3": 100 / 4.8 = 20.8 < 100 / 3.6 = 27.8, so f = 3.6 × 200 / 103.6.
            Calculate("rB_Focus", 1, 100, 100, 0, 200);
            Assert.Equal(6.95, Value("nud_Len_Focus"), 2);
            // The same rule solved for distance: 8 × 103.6 / 3.6.
            Calculate("rB_WorkDistance", 1, 100, 100, 8, 0);
            Assert.Equal(230.22, Value("nud_WorkDistance"), 2);
        }

        [Fact]
        public void WorkDistance_FromFocusAndField()
        {
            Calculate("rB_WorkDistance", 1, 100, 50, 8, 0);
            // 8 × 104.8 / 4.8 = 174.67, the focus rule solved for distance.
            Assert.Equal(174.67, Value("nud_WorkDistance"), 2);
            AssertComputed("nud_WorkDistance");
        }

        [Fact]
        public void FieldOfView_FromDistanceAndFocus()
        {
            Calculate("rB_FOV", 0, 0, 0, 8, 200);
            // 76.8 = 3.2 × (200 − 8) / 8, and the height 2.4 × 192 / 8 = 57.6.
            Assert.Equal(76.8, Value("nud_FOV_Width"), 2);
            Assert.Equal(57.6, Value("nud_FOV_Height"), 2);
            AssertComputed("nud_FOV_Width", "nud_FOV_Height");
            // A zero focus, or a distance shorter than the focus, is refused with a message.
            Assert.True(CalculateShowsMessage("rB_FOV", 0, 0, 0, 0, 200));
            Assert.True(CalculateShowsMessage("rB_FOV", 0, 0, 0, 8, 5));
        }

        [Fact]
        public void SensorList_OffersHalfInch()
        {
            ComboBox sensors = Find<ComboBox>("cb_CameraCCDSize");
            Assert.Equal(7, sensors.Items.Count);
            // The half-inch case gives 6.4 × 192 / 8 = 153.6 and 4.8 × 192 / 8 = 115.2.
            Calculate("rB_FOV", sensors.Items.IndexOf("1/2英寸"), 0, 0, 8, 200);
            Assert.Equal(153.6, Value("nud_FOV_Width"), 2);
            Assert.Equal(115.2, Value("nud_FOV_Height"), 2);
        }
    }
}
