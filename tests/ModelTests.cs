/*
 * Checks the model helpers on their own. ConvertTextBox is tested for parsing and inclusive
 * bounds, and BtnUtility's result pictures are compared as PNG bytes against the embedded
 * resources. MultiLanguage.LoadLanguage must re-apply resource texts to nested controls, menu
 * items and combo box lists after the thread's UI culture changes. The language tests always
 * restore the UI culture they found, because it is thread-wide and later tests depend on it.
 */
using SyneTia.Forms;
using SyneTia.Model;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SyneTia.Tests
{
    public class ModelTests
    {
        [Fact]
        public void ConvertTextBox_AcceptsInclusiveRange_RejectsEmptyGarbageAndOutOfRange()
        {
            // Both bounds are inclusive, so -100 and 100 pass and come back as parsed.
            Assert.True(BtnUtility.ConvertTextBox("-100", out double low, -100, 100));
            Assert.Equal(-100, low);
            Assert.True(BtnUtility.ConvertTextBox("100", out double high, -100, 100));
            Assert.Equal(100, high);
            foreach (string text in new[] { "", "abc", "101", "-101" })
            {
                Assert.False(BtnUtility.ConvertTextBox(text, out double value, -100, 100));
                // Failure leaves the out value at 0, even for "101", which parses but lies out of
                // range.
                Assert.Equal(0, value);
            }
        }

        [Fact]
        public void BtnResultPic_ShowsYesForSuccess_NoForFailure_NothingWhilePending()
        {
            var button = new Button();
            BtnUtility.BtnResultPic(button, 1);
            // Images are compared by their PNG bytes, because each resource read returns a new
            // Image object.
            byte[] ok = Png(button.BackgroundImage);
            BtnUtility.BtnResultPic(button, 0);
            byte[] failed = Png(button.BackgroundImage);
            // 2 means pending and removes the picture.
            BtnUtility.BtnResultPic(button, 2);

            Assert.Equal(Png(Resource("Yes")), ok);
            Assert.Equal(Png(Resource("No")), failed);
            Assert.NotEqual(ok, failed);
            Assert.Null(button.BackgroundImage);
        }

        [Fact]
        public void LoadLanguage_ReappliesNestedControlAndMenuTexts()
        {
            CultureInfo saved = Thread.CurrentThread.CurrentUICulture;
            try
            {
                // The form is built under zh-CN, so its texts start in Chinese.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");
                using (var form = new FrmMain())
                {
                    // Searching all children reaches the title however deeply it is nested.
                    Control title = form.Controls.Find("labelTitle", true).Single();
                    ToolStripItem help = form.Controls.Find("menuStrip1", true).OfType<MenuStrip>().Single().Items["menuHelp"];
                    string zhTitle = title.Text, zhHelp = help.Text;

                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                    // Re-applies the resource texts for the current UI culture to the existing
                    // form instead of building a new one.
                    MultiLanguage.LoadLanguage(form, typeof(FrmMain));

                    var resources = new ComponentResourceManager(typeof(FrmMain));
                    // With no culture given, GetString uses the thread's UI culture, now en-US.
                    Assert.Equal(resources.GetString("labelTitle.Text"), title.Text);
                    Assert.Equal(resources.GetString("menuHelp.Text"), help.Text);
                    Assert.NotEqual(zhTitle, title.Text);
                    Assert.NotEqual(zhHelp, help.Text);
                }
                // The comm window does not exist until its menu is first opened.
                MultiLanguage.LoadLanguage(null, typeof(FrmCommSet));
            }
            finally
            {
                // Restored in finally, so a failed assert does not leave en-US for other tests.
                Thread.CurrentThread.CurrentUICulture = saved;
            }
        }

        [Fact]
        public void LoadLanguage_SwitchesListEntries_AndKeepsTheSelection()
        {
            CultureInfo saved = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");
                using (var form = new FrmCommSet())
                {
                    ComboBox parity = form.Controls.Find("cbParity", true).OfType<ComboBox>().Single();
                    // Index 2 is the even-parity entry, as the English text asserted below shows.
                    parity.SelectedIndex = 2;
                    string zhEven = parity.Text;

                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                    MultiLanguage.LoadLanguage(form, typeof(FrmCommSet));

                    // The items are replaced but the selected index survives, so only the shown
                    // text changes.
                    Assert.Equal(2, parity.SelectedIndex);
                    Assert.Equal("Even", parity.Text);
                    Assert.NotEqual(zhEven, parity.Text);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = saved;
            }
        }

        /// <summary>
        /// Resources is internal, so its static properties are non-public and reached through
        /// reflection.
        /// </summary>
        private static Image Resource(string name)
        {
            Type resources = typeof(BtnUtility).Assembly.GetType("SyneTia.Properties.Resources");
            return (Image)resources.GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        }

        private static byte[] Png(Image image)
        {
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
    }
}
