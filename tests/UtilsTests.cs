/*
 * Tests the Utils helpers: saving control values to the registry and loading them back, ToAZCrypt
 * and ToAZDecrypt in both directions, SubstStr, ToStr, Beep, and loading the form's image
 * resources.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AndroTTS.Properties;
using CSharp;
using Microsoft.Win32;
using Xunit;

namespace AndroTTS.Tests
{
    public class UtilsTests
    {
        /// <summary>
        /// Builds the same control tree with the given values, so saving one form and loading into
        /// another shows which values carry over; the panel's inner text box checks that child
        /// controls are reached.
        /// </summary>
        private static Form NewForm(string text, decimal number, string item, bool check, int distance)
        {
            ComboBox combo = new ComboBox { Name = "combo" };
            combo.Items.AddRange(new object[] { "a", "b" });
            combo.SelectedItem = item;
            // The size is set first so that both 60 and 120 lie within the splitter's allowed
            // range.
            SplitContainer split = new SplitContainer { Name = "split", Size = new Size(300, 200) };
            split.SplitterDistance = distance;
            Panel panel = new Panel { Name = "panel" };
            panel.Controls.Add(new TextBox { Name = "inner", Text = text });
            Form form = new Form { Name = "TestForm" };
            form.Controls.AddRange(new Control[] {
                new TextBox { Name = "text", Text = text },
                new TextBox { Name = "readOnly", Text = text, ReadOnly = true },
                new NumericUpDown { Name = "number", Value = number },
                combo,
                new CheckBox { Name = "check", Checked = check },
                split,
                panel });
            return form;
        }

        [Fact]
        public void SaveAndLoadControlsValueRestoreTheControls()
        {
            // A new GUID subkey keeps each run from reading another run's values.
            string key = "Software\\AndroTTS.Tests\\" + Guid.NewGuid().ToString("N");
            Utils.SaveControlsValue(key, NewForm("saved", 7, "b", false, 120));
            Form form = NewForm("new", 1, "a", true, 60);
            // Every value should be replaced: "new" to "saved", 1 to 7, "a" to "b", true to false,
            // and 60 to 120.
            Utils.LoadControlsValue(key, form);

            Assert.Equal("saved", form.Controls["text"].Text);
            Assert.Equal(7, ((NumericUpDown)form.Controls["number"]).Value);
            Assert.Equal("b", ((ComboBox)form.Controls["combo"]).SelectedItem);
            Assert.False(((CheckBox)form.Controls["check"]).Checked);
            Assert.Equal(120, ((SplitContainer)form.Controls["split"]).SplitterDistance);
            Assert.Equal("saved", form.Controls["panel"].Controls["inner"].Text);
            // Values are stored under the key plus the form's Name, and the read-only text box
            // gets no value.
            Assert.Null(Registry.CurrentUser.OpenSubKey(key + "\\TestForm").GetValue("readOnly"));
        }

        [Fact]
        public void ToAZCryptAndToAZDecryptConvertBothWays()
        {
            string s = "";
            Utils.ToAZCrypt(34, ref s);
            Assert.Equal("RL", s);
            long n = 0;
            Utils.ToAZDecrypt("RL", ref n);
            Assert.Equal(34, n);

            s = "-x";
            // The encoded text goes in front of what the string already holds, so "-x" becomes
            // "R-x".
            Utils.ToAZCrypt(1, ref s);
            Assert.Equal("R-x", s);
            // A character outside the pattern, such as '?', throws a plain Exception with this
            // message.
            Assert.Equal("Invalid pattern", Assert.Throws<Exception>(() => Utils.ToAZDecrypt("R?", ref n)).Message);
        }

        [Fact]
        public void SubstStrReplacesEveryOccurrenceAndToStrTakesNull()
        {
            string a = "a-b--c";
            // The replacement is not scanned again, so each of the three original dashes is
            // replaced exactly once.
            Utils.SubstStr(ref a, "-", "+-");
            Assert.Equal("a+-b+-+-c", a);
            Assert.Equal("", Utils.ToStr(null));
        }

        [Fact]
        public void BeepRunsThroughTheStandIn()
        {
            // Passes as long as Beep does not throw.
            Utils.Beep(Utils.BeepTye.IconHand);
        }

        [Fact]
        public void AllNineImagesLoadAsBitmaps()
        {
            // All nine bitmaps the form uses must load as non-null.
            Bitmap[] images = { Resources.android, Resources.connect, Resources.File_Open_icon, Resources.folder_iphone_icon,
                Resources.green_led_on_md, Resources.led_circle_red_svg_med, Resources.linux_icon, Resources.Save_icon,
                Resources.yellow_led_on_md };
            Assert.All(images, Assert.NotNull);
        }
    }
}
