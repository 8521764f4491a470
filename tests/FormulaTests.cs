/*
 * Checks the calculation helpers against fixed numbers: the basal rate, the body-mass index, the
 * weight-category limits, and the conversion of a calorie balance into kilograms of fat.
 */
using Xunit;

namespace CalorieCounter.Tests
{
    /// <summary>
    /// The Silverlight application's formulas, compiled from src/.
    /// </summary>
    public class FormulaTests
    {
        [Fact]
        public void BmrAddsFiveForMenAndTakes161ForWomen()
        {
            // 10 x 70 + 6.25 x 175 - 5 x 30 = 1643.75
            Assert.Equal(1648, Formula.BMR(70, 175, 30, true));
            // For a woman the sum is 1643.75 - 161 = 1482.75. For a man it is 1643.75 + 5 =
            // 1648.75. Both expected values drop the .75 fraction.
            Assert.Equal(1482, Formula.BMR(70, 175, 30, false));
        }

        [Fact]
        public void BmiTakesTheHeightInCentimetres()
        {
            // The 175 cm height is read as 1.75 m: 70 / 1.75² = 22.857, which is compared to two
            // decimals.
            Assert.Equal(22.86, Formula.BMI(70, 175), 2);
        }

        /// <summary>
        /// Up to age 39 the rows set the limits at 18.5, 25 and 30 whatever the sex. From age 40 a
        /// man's limits are 23, 27 and 30, while a woman is normal from 19 and still only
        /// overweight at 45.
        /// </summary>
        [Theory]
        [InlineData(18.4, 39, true, WeightCategory.UnderWeight)]
        [InlineData(18.5, 39, false, WeightCategory.Normal)]
        [InlineData(25, 39, false, WeightCategory.Overweight)]
        [InlineData(30, 39, false, WeightCategory.Obese)]
        [InlineData(22.9, 40, true, WeightCategory.UnderWeight)]
        [InlineData(23, 40, true, WeightCategory.Normal)]
        [InlineData(27, 40, true, WeightCategory.Overweight)]
        [InlineData(30, 40, true, WeightCategory.Obese)]
        [InlineData(18.9, 40, false, WeightCategory.UnderWeight)]
        [InlineData(19, 40, false, WeightCategory.Normal)]
        [InlineData(45, 40, false, WeightCategory.Overweight)]
        public void WeightCategoryLimitsDependOnAgeAndSex(double bmi, int age, bool isMale, WeightCategory expected)
        {
            Assert.Equal(expected, Formula.GetWeightCategory(bmi, age, isMale));
        }

        [Fact]
        public void CalorieSurplusAndDeficitTurnIntoKilogramsOfFatAtTheirOwnRates()
        {
            // A surplus of 7716 kcal adds 1 kg, and a deficit of 9000 kcal removes 1 kg; each
            // result is checked to three decimals.
            Assert.Equal(1.0, Formula.CalorieToBodyFat(7716), 3);
            Assert.Equal(-1.0, Formula.CalorieToBodyFat(-9000), 3);
        }
    }
}
