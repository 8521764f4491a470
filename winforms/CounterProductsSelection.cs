/*
 * Loads products from an embedded semicolon-separated resource into per-category lists and shows
 * one category at a time as check boxes. Each check box writes its state back into its Product, so
 * selections survive category switches. ClearProductSelections resets every product in categories
 * 1–18 and redraws the shown category.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace CalorieCounter
{
    public partial class CounterProductsSelection : UserControl
    {
        /// <summary>
        /// Stays 0 until DisplayProductsByCategory is first called; ClearProductSelections relies
        /// on that to skip redrawing.
        /// </summary>
        private int _categoryIndex;

        public Dictionary<int, List<Product>> _products;

        public CounterProductsSelection()
        {
            InitializeComponent();
            InitProducts();
        }

        private void InitProducts()
        {
            // The dictionary is a reference type, so this field and ProductsHolder.Products are
            // the same object, and lists built here are visible through both.
            _products = ProductsHolder.Products;

            // Replaces any existing lists for keys 1–18 with empty ones, so a category outside
            // this range fails at the Add below unless the dictionary already holds it.
            for (int i = 1; i <= 18; i++)
            {
                _products[i] = new List<Product>();
            }

            // The fixed "." separator makes numbers like 12.5 parse the same under any current
            // culture.
            NumberFormatInfo ci = new NumberFormatInfo { NumberDecimalSeparator = "." };

            string[] lines = Properties.Resources.data.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            
            foreach(string line in lines)
            {
                // Fields by position are name, water, proteins, fats, carbs, kcal, category; a
                // line with fewer than seven fields throws.
                string[] info = line.Split(new string[] { ";" }, StringSplitOptions.None);

                Product product = new Product {
                    Name = info[0],
                    Category = int.Parse(info[6]),
                    Water = double.Parse(info[1], ci),
                    Proteins = double.Parse(info[2], ci),
                    Fats = double.Parse(info[3], ci),
                    Carbs = double.Parse(info[4], ci),
                    Kcal = double.Parse(info[5], ci),
                    Weight_State = 0
                };

                _products[product.Category].Add(product);
            }
        }

        public void DisplayProductsByCategory(int categoryIndex)
        {
            _categoryIndex = categoryIndex;
            // The removed check boxes are disposed, so their window handles are freed.
            Control[] shown = new Control[flowLayoutPanel.Controls.Count];
            flowLayoutPanel.Controls.CopyTo(shown, 0);
            flowLayoutPanel.Controls.Clear();
            foreach (Control control in shown) control.Dispose();

            List<Product> products =_products[categoryIndex];

            foreach(Product product in products)
            {
                CheckBox cb = new CheckBox();
                cb.Margin = new Padding(15, 3, 3, 3);
                cb.Text = product.Name;
                cb.Tag = product;
                cb.Checked = product.IsSelected;
                cb.Width = 250;

                cb.CheckedChanged += (s, e) => {
                    ((Product)cb.Tag).IsSelected = cb.Checked;
                };

                flowLayoutPanel.Controls.Add(cb);
            }
        }

        public void ClearProductSelections()
        {
            for (int i = 1; i <= 18; i++)
            {
                foreach (Product product in _products[i])
                {
                    product.IsSelected = false;
                }
            }

            // Once a category is shown, the list is rebuilt so the visible checkboxes show the
            // cleared state; before that there is no list to rebuild.
            if (_categoryIndex != 0) DisplayProductsByCategory(_categoryIndex);
        }
    }
}
