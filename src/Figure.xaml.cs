/*
 * Shows a figure whose hair matches the chosen sex and whose body shape is animated by weight
 * category. SetBodyType gets the BMI from Formula, asks Formula for the category given age and
 * sex, and starts the one storyboard tied to that category.
 */
namespace CalorieCounter
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;

    public partial class Figure : UserControl
    {
        public Figure()
        {
            InitializeComponent();
        }

        public void SetSex(bool isMale)
        {
            if (isMale)
            {
                MaleHair.Visibility = Visibility.Visible;
                FemaleHair.Visibility = Visibility.Collapsed;
            }
            else
            {
                MaleHair.Visibility = Visibility.Collapsed;
                FemaleHair.Visibility = Visibility.Visible;
            }
        }
        public void SetBodyType(double weight, double height, int age, bool isMale)
        {
            // Stopping all three storyboards first returns their animated properties to base
            // values, so a shape from an earlier category never lingers under the new one.
            BecomeObese.Stop();
            BecomeOverweight.Stop();
            BecomeUnderweight.Stop();

            // For example, 70 kg at a height of 175 cm gives a BMI of about 22.9.
            double bmi = Formula.BMI(weight, height);
            WeightCategory cat = Formula.GetWeightCategory(bmi, age, isMale);
            switch (cat)
            {
                case WeightCategory.UnderWeight:
                    BecomeUnderweight.Begin();
                    break;
                // No storyboard begins here, so the figure keeps the base shape left by the stops
                // above.
                case WeightCategory.Normal:
                    BecomeOverweight.Stop();
                    break;
                case WeightCategory.Overweight:
                    BecomeOverweight.Begin();
                    break;
                case WeightCategory.Obese:
                    BecomeObese.Begin();
                    break;
            }
        }
    }
}
