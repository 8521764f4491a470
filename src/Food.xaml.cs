/*
 * Defines a selectable food tile and the colors of the food groups. The four-argument constructor
 * fills in the tile's name and calories, tints it by main group and parses five serving amounts.
 * Clicking toggles selection, which shows the multiple box and a shining border. Changes to that
 * box reach subscribers through MultipleChanged as a difference.
 */
namespace CalorieCounter
{
    using System;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using System.Linq;

    public partial class Food : UserControl
    {
        /// <summary>
        /// Handlers receive the amount by which the multiple changed, not the new total.
        /// </summary>
        public delegate void FoodEvent(int diff);
        public event FoodEvent MultipleChanged;

        private bool isSelected = false;
        public int Calorie
        {
            get
            {
                // Parsed from the displayed text on every read, so the calorie string given to the
                // constructor must be a whole number or this getter throws FormatException.
                return int.Parse(TbCalorie.Text);
            }
        }
        private FoodGroup mainGroup = FoodGroup.None;
        public FoodGroup MainGroup
        {
            get { return mainGroup; }
        }
        private double foodGroupGrain = 0, foodGroupVegetable = 0, foodGroupMeatBeans = 0, foodGroupDairy = 0, foodGroupFruit = 0;
        public double FoodGroupGrain { get { return foodGroupGrain; } }
        public double FoodGroupVegetable { get { return foodGroupVegetable; } }
        public double FoodGroupMeatBeans { get { return foodGroupMeatBeans; } }
        public double FoodGroupDairy { get { return foodGroupDairy; } }
        public double FoodGroupFruit { get { return foodGroupFruit; } }
        public bool IsSelected { get { return isSelected; } }
        /// <summary>
        /// Wires no mouse handlers, so a tile built this way never becomes selected or raises
        /// MultipleChanged, and all its serving amounts stay zero.
        /// </summary>
        public Food()
        {
            InitializeComponent();
        }
        public Food(string foodname, string calorie, string serving, FoodGroup fg)
        {
            InitializeComponent();
            initControls();
            setBackground(fg);

            // A '|' marks a line break in the name, so "Peanut|Butter" is shown on two lines.
            if (foodname.Contains('|'))
            {
                foodname = foodname.Replace("|","\n");
            }

            TbFoodName.Text = foodname;
            TbCalorie.Text = calorie;
            
            mainGroup = fg;
            // The serving string holds five comma-separated amounts in the order grain, vegetable,
            // meat and beans, dairy, fruit. For example, "2,0,0.5,0,0" gives 2 grain and 0.5 meat
            // and beans. Fewer than five parts throws IndexOutOfRangeException, and invariant
            // culture keeps the dot as the decimal separator in any locale.
            string[] serv = serving.Split(',');

            foodGroupGrain = double.Parse(serv[0], CultureInfo.InvariantCulture);
            foodGroupVegetable = double.Parse(serv[1], CultureInfo.InvariantCulture);
            foodGroupMeatBeans = double.Parse(serv[2], CultureInfo.InvariantCulture);
            foodGroupDairy = double.Parse(serv[3], CultureInfo.InvariantCulture);
            foodGroupFruit = double.Parse(serv[4], CultureInfo.InvariantCulture);
        }

        private void setBackground(FoodGroup fg)
        {
            // Groups without a case, such as None, keep the background color set in XAML.
            switch (fg)
            {
                case FoodGroup.Grain:
                    GsBackground.Color = FoodGroupColor.Grain;
                    break;
                case FoodGroup.Vegetable:
                    GsBackground.Color = FoodGroupColor.Vegetable;
                    break;
                case FoodGroup.MeatBeans:
                    GsBackground.Color = FoodGroupColor.MeatBeans;
                    break;
                case FoodGroup.Dairy:
                    GsBackground.Color = FoodGroupColor.Dairy;
                    break;
                case FoodGroup.Fruit:
                    GsBackground.Color = FoodGroupColor.Fruit;
                    break;
            }
        }

        private void initControls()
        {
            this.LayoutRoot.MouseEnter += new System.Windows.Input.MouseEventHandler(LayoutRoot_MouseEnter);
            this.LayoutRoot.MouseLeave += new System.Windows.Input.MouseEventHandler(LayoutRoot_MouseLeave);

            this.LayoutRoot.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(LayoutRoot_MouseLeftButtonDown);
            this.TbMultiple.ValueChanged += delegate
            {
                MultipleChanged(TbMultiple.ValueDifference);
            };
        }

        private void LayoutRoot_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // A first click selects the tile and sets the multiple to one. A second click undoes
            // all of this through UnselectFood.
            if (!isSelected)
            {
                isSelected = true;
                SpMultiple.Visibility = System.Windows.Visibility.Visible;
                TbMultiple.SetOneValue();
                RecSelect.Visibility = System.Windows.Visibility.Visible;
                ShiningBorder.Begin();
            }
            else
            {
                UnselectFood();
            }
        }
        /// <summary>
        /// Public so that a caller can clear a selection as well as the tile's own second click.
        /// </summary>
        public void UnselectFood()
        {
            isSelected = false;
            SpMultiple.Visibility = System.Windows.Visibility.Collapsed;
            TbMultiple.SetZeroValue();
            RecSelect.Visibility = System.Windows.Visibility.Collapsed;
            ShiningBorder.Stop();
        }

        private void LayoutRoot_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Dimmed to 0.7 when the pointer leaves and restored to full opacity when it enters,
            // which gives a hover highlight.
            RecBackground.Opacity = 0.7;
        }

        private void LayoutRoot_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            RecBackground.Opacity = 1;
        }
    }

    /// <summary>
    /// Every color is fully opaque (alpha 255) except None, which is transparent. setBackground
    /// picks one of them for each main group.
    /// </summary>
    public class FoodGroupColor
    {
        public static Color None = Colors.Transparent;
        public static Color Grain = Color.FromArgb(255, 255, 106, 0);
        public static Color Vegetable = Color.FromArgb(255, 0, 127, 70);
        public static Color MeatBeans = Color.FromArgb(255, 255, 0, 110);
        public static Color Dairy = Color.FromArgb(255, 127, 0, 110);
        public static Color Fruit = Color.FromArgb(255, 0, 148, 255);
    }
}
