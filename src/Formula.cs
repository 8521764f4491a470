/*
 * Static body calculations used by the UI: basal metabolic rate, BMI, a weight category based on
 * BMI, age and sex, and a conversion from calories to body-fat mass.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace CalorieCounter
{
  public class Formula
  {
    /// <summary>
    /// 幫助計算BMR基礎新陳代謝率
    /// </summary>
    public static int BMR(double weight, double height, int age, bool isMale)
    {
      // Sex constant added to the weight/height/age terms. For 70 kg, 175 cm, age 30, the result
      // is 700 + 1093.75 − 150 + 5 = 1648.75, truncated to 1648 for a male. For a female it is
      // 1648.75 − 161 = 1487.75, truncated to 1487.
      int gender = 5;
      if (!isMale)
        gender = -161;
      return (int)(10 * weight + 6.25 * height - 5 * age + gender);
    }

    public static double BMI(double weight, double height)
    {
      // Height is in centimetres and is converted to metres before squaring. 70 kg at 175 cm gives
      // 70 / 3.0625 ≈ 22.86.
      return weight / Math.Pow(height / 100, 2);
    }

    public static WeightCategory GetWeightCategory(double bmi, int age, bool isMale)
    {
      var weightType = WeightCategory.UnderWeight;
      // Under 40 the cut-offs are 18.5, 25 and 30 for both sexes. From 40 on, men use 23, 27 and
      // 30, so a BMI of 24 is UnderWeight at 45 but Normal at 30.
      if (age < 40)
      {
        if (bmi < 18.5)
        {
          weightType = WeightCategory.UnderWeight;
        }
        else if (bmi < 25)
        {
          weightType = WeightCategory.Normal;
        }
        else if (bmi < 30)
        {
          weightType = WeightCategory.Overweight;
        }
        else
        {
          weightType = WeightCategory.Obese;
        }
      }
      else
      {
        if (isMale)
        {
          if (bmi < 23)
          {
            weightType = WeightCategory.UnderWeight;
          }
          else if (bmi < 27)
          {
            weightType = WeightCategory.Normal;
          }
          else if (bmi < 30)
          {
            weightType = WeightCategory.Overweight;
          }
          else
          {
            weightType = WeightCategory.Obese;
          }
        }
        else
        {
          // Women aged 40 or more use a single cut-off at 30, so the highest category here is
          // Overweight and never Obese.
          if (bmi < 19)
          {
            weightType = WeightCategory.UnderWeight;
          }
          else if (bmi < 30)
          {
            weightType = WeightCategory.Normal;
          }
          else
          {
            weightType = WeightCategory.Overweight;
          }
        }
      }

      return weightType;
    }

    /// <summary>
    /// (kcal / 7700) * 437 / 437 * 下对此算式的修改,以方便换算体脂含量
    /// </summary>
    public static double CalorieToBodyFat(int kiloCalorie)
    {
      if (kiloCalorie > 0)
      {
        // A surplus is divided by about 7716 kcal per kilogram, so 7716 kcal gives roughly 1.0. A
        // deficit or zero uses 9 per gram instead, so −900 gives −0.1.
        return kiloCalorie / 7.71617917647 / 1000;
      }
      else
      {
        return kiloCalorie / 9.0 / 1000;
      }
    }
  }
}
