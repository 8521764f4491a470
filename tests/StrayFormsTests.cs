/*
 * Builds three standalone forms and checks only that they lay out and close as their designers set
 * them up: every declared control of the label designer is shown on it, the input dialog ends with
 * OK, and the splash screen disposes itself.
 */
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CalorieCounter.Tests
{
    /// <summary>
    /// Screens from other versions that the program does not open.
    /// </summary>
    public class StrayFormsTests
    {
        [Fact]
        public void LabelDesignerShowsEveryControlItDeclares()
        {
            using (LabelDesigner form = new LabelDesigner())
            {
                form.Show();
                // Reading the private fields by reflection counts every control the designer
                // declares, nested ones included. DeclaredOnly keeps out the fields inherited from
                // Form.
                FieldInfo[] fields = typeof(LabelDesigner).GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                Control[] controls = fields.Where(f => typeof(Control).IsAssignableFrom(f.FieldType)).Select(f => (Control)f.GetValue(form)).ToArray();

                Assert.Equal(53, controls.Length);
                // Visible is true only while the control and all of its parents are shown.
                // FindForm also proves that each control hangs under this form.
                Assert.All(controls, c => Assert.True(c != null && c.Visible && c.FindForm() == form));
                // printDialog1 is a component, not a control, so the filter above skips it and it
                // is checked on its own.
                Assert.NotNull(fields.Single(f => f.Name == "printDialog1").GetValue(form));
            }
        }

        [Fact]
        public void InputDialogOkButtonEndsItWithOk()
        {
            foreach (InputDialog dialog in new[] { new InputDialog(), new InputDialog("Name:", "Label") })
            {
                using (dialog)
                {
                    // Clicking OK from the Shown event lets ShowDialog return without a user. The
                    // designer gives that button DialogResult.OK, which becomes the dialog's
                    // result.
                    dialog.Shown += (s, e) => dialog.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();

                    Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                }
            }
        }

        [Fact]
        public void SplashFormClosesByItself()
        {
            SplashForm splash = new SplashForm();
            splash.Show();
            Stopwatch watch = Stopwatch.StartNew();
            // Pumps window messages so the form's own timing can run, giving up after ten seconds.
            while (!splash.IsDisposed && watch.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
            }

            Assert.True(splash.IsDisposed);
        }
    }
}
