/*
 * Runs frmMain's conversion without a user. Private controls are reached through reflection, the
 * input and output boxes are filled and SAM is chosen, then the click handler is called directly.
 * A WinForms timer counts and closes each other open form, so each test checks how many appeared
 * and what was left in the output file.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using MainForm;
using Xunit;

namespace imarConverter.Tests
{
    public class FormTests
    {
        private static T Field<T>(frmMain form, string name)
        {
            return (T)typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Runs "Konvertálás" of frmMain on a SAM export; each message box is closed as it opens and
        /// counted. Returns the count, after checking that the button is usable again.
        /// </summary>
        private static int Convert(string input, string output)
        {
            int shown = 0;
            using (frmMain form = new frmMain())
            using (Timer timer = new Timer())
            {
                Field<TextBox>(form, "tInput").Text = input;
                Field<TextBox>(form, "tOutput").Text = output;
                Field<RadioButton>(form, "rSAM").Checked = true;
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    // Application.OpenForms shrinks as a form closes, so it is copied first;
                    // closing forms while enumerating it directly would throw.
                    foreach (Form open in new System.Collections.ArrayList(Application.OpenForms))
                    {
                        if (open != form)
                        {
                            shown++;
                            open.Close();
                        }
                    }
                };
                timer.Start();
                // The handler runs on this thread, so the timer only ticks while something the
                // handler opens is pumping messages.
                typeof(frmMain).GetMethod("bConvert_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.True(Field<Button>(form, "bConvert").Enabled);
            }
            return shown;
        }

        [Fact]
        public void Convert_ReportsAnUnwritableOutput()
        {
            string sam = ReaderTests.Write("Date Played,Title\n2024-03-01 10:00:00,Dal\n");

            // The nincs folder under the temp path is expected not to exist, so writing fails and
            // one form is shown.
            Assert.Equal(1, Convert(sam, Path.Combine(Path.GetTempPath(), "nincs", "ki.csv")));
        }

        [Fact]
        public void Convert_WritesNothingAfterAnUnreadableDate()
        {
            string sam = ReaderTests.Write("Date Played,Title\ntegnap,Dal\n");
            string output = ReaderTests.Write("régi");

            // tegnap is no date; two forms appear and the old content régi must survive, so
            // nothing is written.
            Assert.Equal(2, Convert(sam, output));
            Assert.Equal("régi", File.ReadAllText(output, Encoding.GetEncoding("iso-8859-2")));
        }
    }
}
