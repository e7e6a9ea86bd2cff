/*
 * Converts between numbers and strings in a custom base, does small string helpers, plays system
 * beeps, and saves or restores Windows Forms control values in the current user's registry.
 * SaveControlsValue and LoadControlsValue walk the control tree the same way and build the same
 * key paths, so a form must keep its control names between the two calls. ToAZCrypt and
 * ToAZDecrypt both use ChBase as their digit table.
 */
using System;
using System.Windows.Forms;

namespace CSharp
{
    public class Utils
    {
        #region Sys
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern void MessageBeep(uint uType); //Message Sound
        private const int MB_OK = 0x0;
        private const int MB_ICONHAND = 0x10;
        private const int MB_ICONQUESTION = 0x20;
        private const int MB_ICONEXCLAMATION = 0x30;
        private const int MB_ICONASTERISK = 0x40;
        /// <summary>
        /// Each member carries the matching MessageBeep sound value, so Beep can pass it straight
        /// through as a uint.
        /// </summary>
        public enum BeepTye
        {
            Ok = MB_OK,
            IconHand = MB_ICONHAND,
            IconQuestion = MB_ICONQUESTION,
            IconExclamation = MB_ICONEXCLAMATION,
            IconAsterisk = MB_ICONASTERISK
        }
        public static void Beep(BeepTye uType)
        {
            MessageBeep((uint)uType);
        }


        #endregion

        #region Utils
        /// <summary>
        /// Gives an empty string for null so callers can concatenate without a null check.
        /// </summary>
        public static string ToStr(Object Obj)
        {
            if (Obj == null)
                return "";
            return Obj.ToString();
        }

        /// <summary>
        /// Replaces every non-overlapping occurrence of oldValue in text with newValue, scanning left
        /// to right; the text after the last match is kept as is.
        /// </summary>
        public static void SubstStr(ref string text, string oldValue,string newValue)
        {
            int i;
            string result = "";

            // Each pass moves the text before the match plus newValue into result and drops them
            // from text. For example, "a.b.c" with "." and "-" gives "a-" then "a-b-", and the
            // leftover "c" makes "a-b-c".
            while ((-1) != (i = text.IndexOf(oldValue)))
            {
                result = result + text.Substring(0, i) + newValue;
                text = text.Substring(i + oldValue.Length);
            }
            result += text;
            text = result;
        }

        /// <summary>
        /// Writes one registry value per supported control under MainKey\parentName, then recurses
        /// into enabled, named children.
        /// </summary>
        public static void SaveControlsValue(string MainKey, Control theParent)
        {
            String RegSubKey = MainKey + "\\" + theParent.Name;
            Microsoft.Win32.RegistryKey rs = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RegSubKey);

            foreach (Control c in theParent.Controls)
            {
                // The types are matched exactly, so subclasses of these controls are skipped.
                if (c.GetType() == typeof(TextBox) && !((TextBox)c).ReadOnly)
                    rs.SetValue(c.Name, ((TextBox)c).Text);
                if (c.GetType() == typeof(NumericUpDown))
                    rs.SetValue(c.Name, ((NumericUpDown)c).Value);
                if (c.GetType() == typeof(ComboBox)  && ((ComboBox)c).SelectedItem!=null)
                    rs.SetValue(c.Name, ((ComboBox)c).SelectedItem);
                if (c.GetType() == typeof(CheckBox))
                    rs.SetValue(c.Name, ((CheckBox)c).Checked ? 1 : 0);
                if (c.GetType() == typeof(SplitContainer))
                {
                    rs.SetValue(c.Name, ((SplitContainer)c).SplitterDistance);
                    rs.SetValue(c.Name + "_PC1", ((SplitContainer)c).Panel1Collapsed ? 1 : 0);
                    rs.SetValue(c.Name + "_PC2", ((SplitContainer)c).Panel2Collapsed ? 1 : 0);
                }
                // The child's name is added here and again when the call builds its own key, so
                // LoadControlsValue must do exactly the same.
                if (c.Enabled && !string.IsNullOrEmpty(c.Name))
                    SaveControlsValue(RegSubKey + "\\" + c.Name, c);
            }
            rs.Close();
        }


        /// <summary>
        /// Mirrors SaveControlsValue: same key paths, same type checks, with a default for each
        /// value that is missing.
        /// </summary>
        public static void LoadControlsValue(string MainKey, Control theParent)
        {
            string RegSubKey = MainKey + "\\" + theParent.Name;
            // CreateSubKey opens the key or creates an empty one, so a first run reads defaults
            // instead of failing.
            Microsoft.Win32.RegistryKey rs = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RegSubKey);

            foreach (Control c in theParent.Controls)
            {
                if (c.GetType() == typeof(TextBox) && !((TextBox)c).ReadOnly)
                    ((TextBox)c).Text = (string)rs.GetValue(c.Name, string.Empty);
                if (c.GetType() == typeof(NumericUpDown))
                    try
                    {
                        ((NumericUpDown)c).Value = decimal.Parse((string)rs.GetValue(c.Name, 0));
                    }
                    catch { };
                if (c.GetType() == typeof(ComboBox))
                    ((ComboBox)c).SelectedItem = (string)rs.GetValue(c.Name, string.Empty);
                if (c.GetType() == typeof(CheckBox))
                    ((CheckBox)c).Checked = (int)rs.GetValue(c.Name, 1) == 1 ? true : false;
                if (c.GetType() == typeof(SplitContainer))
                {
                    ((SplitContainer)c).SplitterDistance = (int)rs.GetValue(c.Name, ((SplitContainer)c).SplitterDistance);
                    ((SplitContainer)c).Panel1Collapsed = ((int)rs.GetValue(c.Name + "_PC1", 0)) == 1 ? true : false;
                    ((SplitContainer)c).Panel2Collapsed = ((int)rs.GetValue(c.Name + "_PC2", 0)) == 1 ? true : false;
                }
                if (c.Enabled && !string.IsNullOrEmpty(c.Name))
                    LoadControlsValue(RegSubKey + "\\" + c.Name, c);

            }
            rs.Close();
        }

        /// <summary>
        /// Reads Val from right to left, looks up each character's position in ChBase and weights
        /// it by a power of ChBase.Length. It throws if a character is not in the table.
        /// </summary>
        public static void ToAZDecrypt(string Val, ref long res)
        {
            int x = -1;
            int i = 0, j = 0;
            res = 0;
            int MaxL = ChBase.Length;
            i = Val.Length;
            while (i > 0)
            {
                char c = Convert.ToChar(Val.Substring(i - 1, 1));
                x = -1;
                j = 0;
                while (j < ChBase.Length)
                {
                    // The first matching position in ChBase is used as the digit.
                    if (c == ChBase[j])
                    {
                        x = j;
                        break;
                    }
                    j++;
                }

                if (x == -1)
                {
                    throw new Exception("Invalid pattern");
                }
                // The rightmost character has weight 1, the next 34, and so on. Two characters at
                // position 1 give 1*34 + 1 = 35.
                res += x * (long)Math.Pow(MaxL, Val.Length - i);
                i--;
            }
        }

        /// <summary>
        /// Takes Val modulo 34 for the last digit and recurses on Val / 34 for the higher digits.
        /// For 35: 35 % 34 = 1, then 1 % 34 = 1, so the result is ChBase[1] twice.
        /// </summary>
        public static void ToAZCrypt(long Val, ref string s)
        {
            int i = ChBase.Length;
            long r = Val % i;

            // Digits are put in front of s, so the caller must pass an empty s.
            s = ChBase[r] + s;

            if (Val >= i)
            {
                ToAZCrypt(Val / i, ref s);
            }
        }

        /// <summary>
        /// The 34 entries set the base for both conversions, and each digit is its index here.
        /// </summary>
        public static char[] ChBase = { 'L', 'R', 'Z', 'D', '5', '9', 'X', 'H', 'I', '3', '8', 'A', 'M', 'N', '2', '4', 'B', '7', 'T', 'U', 'V', 'W', 'G', 'Y', 'C', '1', 'P', 'J', 'Q', 'E', 'M', 'S', 'K', 'G' };

        #endregion

    }
}
