/*
 * A user control that loads its XAML and offers a helper that builds rounded colored squares.
 */
namespace CalorieCounter
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using System.Windows.Shapes;

    public partial class FoodGroupGraph : UserControl
    {
        public FoodGroupGraph()
        {
            InitializeComponent();
        }

        public void AddRectangle()
        {
        }
        /// <summary>
        /// Each call makes a new 20 by 20 rectangle with a corner radius of 5 and its own solid
        /// brush of the given color.
        /// </summary>
        private Rectangle makeRectangle(Color color)
        {
            Rectangle rec = new Rectangle();
            rec.Width = 20;
            rec.Height = 20;
            rec.RadiusX = 5;
            rec.RadiusY = 5;
            rec.Fill = new SolidColorBrush(color);
            return rec;
        }
    }
}
