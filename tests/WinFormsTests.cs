/*
 * Drives the main window through its controls. Category buttons are pressed by calling their mouse
 * handlers, and product check boxes are ticked directly. The results are read back both from the
 * screen and from the static ProductsHolder.Products table, which is keyed by category number.
 * That table is filled when a CounterProductsSelection is built, so every test sees whatever the
 * last load left there. The resource tests swap the generated resource cache to feed the loader
 * their own text. Test parallelism is off for the whole assembly because of this shared static
 * state.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using CalorieCounter;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalorieCounter.Tests
{
    public class WinFormsTests
    {
        /// <summary>
        /// Walks the control tree depth first and yields each match before searching inside it.
        /// Matches nested inside matches are returned too, and the order follows each Controls
        /// collection.
        /// </summary>
        private static IEnumerable<T> Find<T>(Control root) where T : Control
        {
            foreach (Control child in root.Controls)
            {
                if (child is T)
                {
                    yield return (T)child;
                }
                foreach (T found in Find<T>(child))
                {
                    yield return found;
                }
            }
        }

        private static PNGButton[] CategoryButtons(Control root)
        {
            // Sorted by the numeric Tag, so buttons[i] is the button the tests expect to show
            // category i + 1.
            return Find<PNGButton>(root).OrderBy(b => Convert.ToInt32(b.Tag)).ToArray();
        }

        private static CheckBox[] ShownProducts(Control root)
        {
            // Single throws unless exactly one product list exists under root. Its check boxes
            // come back in tree order, which the tests compare with the list order of the
            // category.
            return Find<CheckBox>(Find<CounterProductsSelection>(root).Single()).ToArray();
        }

        /// <summary>A press and release of the mouse on the button, as the window delivers them.</summary>
        private static void Press(PNGButton button, MouseButtons mouseButton = MouseButtons.Left)
        {
            // A single press at point (5, 5), inside the 20 by 20 button built below. The
            // protected handlers are invoked directly, down then up, so no real mouse or message
            // queue is involved.
            MouseEventArgs e = new MouseEventArgs(mouseButton, 1, 5, 5, 0);
            foreach (string name in new[] { "OnMouseDown", "OnMouseUp" })
            {
                typeof(PNGButton).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { e });
            }
        }

        [Fact]
        public void MainWindowHoldsTheCategoryButtonsAndTheProductList()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                // The category buttons sit on the single page view inside the form; Single also
                // confirms that there is exactly one such page.
                CounterPage1View page = Find<CounterPage1View>(form).Single();
                Assert.Equal(18, CategoryButtons(page).Length);
                Assert.True(CategoryButtons(page).All(b => b.IsEnabled && b.Visible));
                Assert.Single(Find<CounterProductsSelection>(page));
            }
        }

        [Fact]
        public void ClickingACategoryShowsItsProductsAndDisablesOnlyThatButton()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                PNGButton[] buttons = CategoryButtons(form);

                // buttons[4] carries the fifth tag, so it shows category 5; the names must match
                // in count and in order.
                Press(buttons[4]);
                Assert.Equal(ProductsHolder.Products[5].Select(p => p.Name), ShownProducts(form).Select(c => c.Text));
                Assert.All(ProductsHolder.Products[5], p => Assert.Equal(5, p.Category));

                Press(buttons[9]);
                Assert.Equal(ProductsHolder.Products[10].Select(p => p.Name), ShownProducts(form).Select(c => c.Text));
                // Only the last pressed button is disabled, so pressing another button re-enables
                // the one pressed before.
                Assert.Equal(new[] { buttons[9] }, buttons.Where(b => !b.IsEnabled));
            }
        }

        [Fact]
        public void TicksSurviveASwitchToAnotherCategoryAndBack()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                PNGButton[] buttons = CategoryButtons(form);
                Press(buttons[0]);
                // These ticks can only return after the switch below if each box's state is kept
                // with its product.
                ShownProducts(form)[0].Checked = true;
                ShownProducts(form)[2].Checked = true;

                Press(buttons[1]);
                Assert.DoesNotContain(ShownProducts(form), c => c.Checked);
                Press(buttons[0]);

                // Boxes 0 and 2 come back ticked and box 1 stays clear.
                Assert.Equal(new[] { true, false, true }, ShownProducts(form).Take(3).Select(c => c.Checked));
            }
        }

        [Fact]
        public void ClearButtonUnticksEveryProductAndRedrawsTheList()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                PNGButton[] buttons = CategoryButtons(form);
                Press(buttons[2]);
                ShownProducts(form)[1].Checked = true;
                Press(buttons[0]);
                ShownProducts(form)[0].Checked = true;

                // The clear button is the only plain Button on the form; Single fails if another
                // one appears.
                Find<Button>(form).Single().PerformClick();

                Assert.DoesNotContain(ShownProducts(form), c => c.Checked);
                // The tick made in category 3 is no longer on screen. This proves that clearing
                // covers every category in the table, not just the shown list.
                Assert.DoesNotContain(ProductsHolder.Products.Values.SelectMany(l => l), p => p.IsSelected);
            }
        }

        [Fact]
        public void ClearButtonBeforeAnyCategoryIsShownUnticksEveryProduct()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                Product product = ProductsHolder.Products[3][0];
                // The flag is set on the data while no list is shown, which checks that clearing
                // does not need a category to have been opened.
                product.IsSelected = true;

                Find<Button>(form).Single().PerformClick();

                Assert.False(product.IsSelected);
                // No category was pressed, so the list stays empty after the redraw.
                Assert.Empty(ShownProducts(form));
            }
        }

        [Fact]
        public void ProductTableHasProductsInEveryCategoryAndParsesUnderACommaCulture()
        {
            CultureInfo before = Thread.CurrentThread.CurrentCulture;
            // The ru-RU culture writes decimals with a comma. The table must still load correctly
            // while it is the current culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
            try
            {
                new CounterProductsSelection().Dispose();
            }
            finally
            {
                // Restored in finally, so a failing load does not leave the comma culture on the
                // thread for the tests that follow.
                Thread.CurrentThread.CurrentCulture = before;
            }

            // The keys must be exactly 1 to 18, one per category button, and each category must
            // hold at least three products.
            Assert.Equal(Enumerable.Range(1, 18), ProductsHolder.Products.Keys.OrderBy(k => k));
            Assert.All(ProductsHolder.Products.Values, list => Assert.True(list.Count >= 3));
            Product rye = ProductsHolder.Products[1][0];
            // These five values of the first row of category 1 show that each column kept its
            // fractional part under the comma culture.
            Assert.Equal(new[] { 42.4, 6.6, 1.2, 34.2, 174 }, new[] { rye.Water, rye.Proteins, rye.Fats, rye.Carbs, rye.Kcal });
        }

        /// <summary>Hands the product table a text of the test's own in place of the built-in one.</summary>
        private sealed class TableResources : ResourceManager
        {
            /// <summary>
            /// The text returned for every resource name and culture.
            /// </summary>
            private readonly string _data;

            public TableResources(string data)
            {
                _data = data;
            }

            /// <summary>
            /// Ignores the name and the culture, so whatever string resource the loader asks for
            /// gets this table.
            /// </summary>
            public override string GetString(string name, CultureInfo culture)
            {
                return _data;
            }
        }

        [Theory]
        [InlineData("\r\n")]
        [InlineData("\n")]
        public void ProductTableLinesMaySplitOnCrLfOrLf(string newLine)
        {
            Type resources = typeof(MainForm).Assembly.GetType("CalorieCounter.Properties.Resources");
            // resourceMan is the static cache behind the generated Resources class. Replacing it
            // makes every string property read through TableResources until it is put back.
            FieldInfo manager = resources.GetField("resourceMan", BindingFlags.Static | BindingFlags.NonPublic);
            object builtIn = manager.GetValue(null);
            // Two rows, with a blank line between them and a trailing newline. Each row holds a
            // name, five values beginning with water, and the category as its last field, so the
            // rows land in categories 1 and 18.
            manager.SetValue(null, new TableResources("Один;10.5;1;2;3;40;1" + newLine + newLine + "Два;0;0;0;0;0;18" + newLine));
            try
            {
                new CounterProductsSelection().Dispose();
            }
            finally
            {
                // The built-in manager is put back even if loading throws, so later tests read the
                // real table.
                manager.SetValue(null, builtIn);
            }

            Assert.Equal("Один", ProductsHolder.Products[1].Single().Name);
            Assert.Equal(10.5, ProductsHolder.Products[1].Single().Water);
            Assert.Equal(18, ProductsHolder.Products[18].Single().Category);
            // A total of two shows that blank lines add no product. It also shows the load
            // replaces the table instead of adding to what earlier tests loaded.
            Assert.Equal(2, ProductsHolder.Products.Values.Sum(l => l.Count));
        }

        [Fact]
        public void PNGButtonRaisesClickOnlyWhileEnabledAndForTheAllowedMouseButtons()
        {
            using (PNGButton button = new PNGButton { Size = new System.Drawing.Size(20, 20) })
            {
                int clicks = 0;
                button.Click += (s, e) => clicks++;

                // A left press raises Click; a right press is ignored while AllowRightClick is
                // off, so the count is 1.
                Press(button);
                Press(button, MouseButtons.Right);
                Assert.Equal(1, clicks);

                button.AllowRightClick = true;
                Press(button, MouseButtons.Right);
                Assert.Equal(2, clicks);

                // With IsEnabled false neither mouse button raises Click, so the count stays at 2.
                button.IsEnabled = false;
                Press(button);
                Press(button, MouseButtons.Right);
                Assert.Equal(2, clicks);
            }
        }
    }
}
