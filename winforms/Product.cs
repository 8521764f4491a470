using System.Collections.Generic;

namespace CalorieCounter
{
    /// <summary>
    /// One row of the product table; values are per 100 g.
    /// </summary>
    public class Product
    {
        public string Name { get; set; }

        public int Category { get; set; }

        public double Water { get; set; }

        public double Proteins { get; set; }

        public double Fats { get; set; }

        public double Carbs { get; set; }

        public double Kcal { get; set; }

        public int Weight_State { get; set; }

        public bool IsSelected { get; set; }
    }

    /// <summary>
    /// The products by category (1 to 18), shared by every view that lists them.
    /// </summary>
    public static class ProductsHolder
    {
        public static Dictionary<int, List<Product>> Products = new Dictionary<int, List<Product>>();
    }
}
