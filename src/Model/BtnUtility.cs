using SyneTia.Properties;
using System.Drawing;
using System.Windows.Forms;

namespace SyneTia.Model
{
    /// <summary>
    /// Small helpers the pages use to show values, read text boxes and show result pictures.
    /// </summary>
    public static class BtnUtility
    {
        /// <summary>
        /// Clears the label before new values are requested.
        /// </summary>
        public static void LabelDataUpdate(Label label)
        {
            label.Text = string.Empty;
        }

        public static void LabelDataUpdate(Label label, string value)
        {
            label.Text = value;
        }

        /// <summary>
        /// The unit follows the value with no space, for example "0.50A".
        /// </summary>
        public static void LabelDataUpdate(Label label, string value, string unit)
        {
            label.Text = value + unit;
        }

        public static void TextBoxDataUpdate(TextBox textBox, string value)
        {
            textBox.Text = value;
        }

        public static void TextBoxDataUpdate(TextBox textBox, string value, string unit)
        {
            textBox.Text = value + unit;
        }

        /// <summary>
        /// Parses the text with the current culture and checks min &lt;= value &lt;= max. Empty,
        /// unparsable or out-of-range text returns false with value 0; callers tell an empty box
        /// apart themselves.
        /// </summary>
        public static bool ConvertTextBox(string text, out double value, double min, double max)
        {
            if (double.TryParse(text, out value) && value >= min && value <= max)
            {
                return true;
            }
            value = 0;
            return false;
        }

        /// <summary>
        /// Result picture of a settings group: 1 success, 0 failure, 2 pending (no picture).
        /// </summary>
        public static void BtnResultPic(Button button, int result)
        {
            if (result == 1)
            {
                button.BackgroundImage = Resources.Yes;
            }
            else if (result == 0)
            {
                button.BackgroundImage = Resources.No;
            }
            else
            {
                button.BackgroundImage = null;
            }
        }

        public static void BtnPicUpdate(Button button, Image image)
        {
            button.BackgroundImage = image;
        }

        /// <summary>
        /// Any nonzero state shows the switch as on.
        /// </summary>
        public static void BtnSwitchChange(PictureBox pictureBox, int state)
        {
            pictureBox.Image = state != 0 ? Resources.switch_on : Resources.switch_off;
        }
    }
}
