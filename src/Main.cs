/*
 * Enumerations shared across the app for exercise and food groups and weight categories.
 */
using System.Windows;
using System.Windows.Controls;

namespace CalorieCounter
{
  #region enumerators
  public enum ExerciseGroup
  {
    None
  }
  public enum FoodGroup
  {
    None, Grain, Vegetable, MeatBeans, Dairy, Fruit
  }
  public enum WeightCategory
  {
    UnderWeight, Normal, Overweight, Obese
  }
  #endregion
}
