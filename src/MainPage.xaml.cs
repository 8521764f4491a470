/*
 * Top-level page that wires the basic-info panel, the food panel and the exercise panel together.
 * Each launcher button slides the button group out and opens its panel. When that panel confirms a
 * value, the button shows the value, the group slides back, and the difference between intake and
 * burn is recalculated. Exercise calories are computed as the exercise table's per-weight total
 * times the weight entered in the basic-info panel. They are recomputed when either value changes.
 * The help icon is hidden while a panel is open and shown again when it closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;
namespace CalorieCounter
{
    public partial class MainPage : UserControl
    {
        private FoodTable foodTable1;
        private ExerciseTable exerciseTable1;

        #region init controls
        public MainPage()
        {
            InitializeComponent();

            initControls();
        }

        private void initControls()
        {
            // The help panel runs its own show animation; the page only triggers it.
            HelpIcon.MouseLeftButtonDown += (sender, e) =>
            {
                SpHelp.ShowHelp();
            };

            // button BMI, use as the basic info launcher
            BtnBmi.SetControls(
                "BMI"
                , false
                , Color.FromArgb(255, 34, 196, 34), Color.FromArgb(255, 165, 255, 20));

            BtnBmi.Clicked += () =>
            {
                BasicInfo1.ShowPanel();
                ButtonGroupSlideOut.Begin();
                Arrow1.HideArrow();
                HelpIcon.Visibility = System.Windows.Visibility.Collapsed;
            };

            // basic info panel
            BasicInfo1.InfoSet += () =>
            {
                setBody();

                ButtonGroupSlideIn.Begin();

                recalculateCalorieDiff();

                HelpIcon.Visibility = System.Windows.Visibility.Visible;
            };
            BasicInfo1.WeightChanged += () =>
            {
                // A total of 0 means no exercise is selected, so the calorie text is left alone.
                // Otherwise a per-weight total of 14 at 60 kg shows 840.
                if (exerciseTable1.TotalCaloriePerWeight != 0)
                {
                    SpOut.TbInputCalorie.Text =
                        Math.Round(exerciseTable1.TotalCaloriePerWeight * BasicInfo1.PeopleWeight).ToString();
                }
            };
            BasicInfo1.BMRChanged += () =>
            {
                // Passes a new BMR from the basic-info panel to the exercise panel.
                SpOut.ResetBmr(BasicInfo1.BMR);
            };

            // food slide panel
            foodTable1 = new FoodTable();
            // The negative top margin pulls the table 25 units up into the panel's content area.
            foodTable1.Margin = new Thickness(0, -25, 0, 0);
            SpIn.ContentContainer.Children.Add(foodTable1);
            
            SpIn.SetPanelType(true);
            BtnIn.SetControls(
                "食事"
                , true
                , Color.FromArgb(255, 45, 139, 255), Color.FromArgb(255, 33, 240, 255));
            BtnIn.Clicked += () =>
            {
                SpIn.ShowPanel.Begin();
                ButtonGroupSlideOut.Begin();
                Arrow1.HideArrow();
                HelpIcon.Visibility = System.Windows.Visibility.Collapsed;
            };

            SpIn.ValueSet += () =>
            {
                BtnIn.SetDisplayValue(SpIn.Calorie, false);
                ButtonGroupSlideIn.Begin();
                recalculateCalorieDiff();

                HelpIcon.Visibility = System.Windows.Visibility.Visible;
            };

            // Clearing the food panel empties its sum text and unselects every food in the table.
            SpIn.ValueCleared += () =>
            {
                SpIn.TbSumCalorie.Text = "";
                foodTable1.UnselectAll();
            };

            foodTable1.CalorieChanged += () =>
            {
                // Copies the food table's total into the panel's input box each time a food
                // selection changes.
                SpIn.TbInputCalorie.Text = foodTable1.TotalCalorie.ToString();
            };

            // activity slide panel
            exerciseTable1 = new ExerciseTable();
            exerciseTable1.Margin = new Thickness(0, -25, 0, 0);
            SpOut.ContentContainer.Children.Add(exerciseTable1);

            SpOut.SetPanelType(false);
            BtnOut.SetControls(
                "運動"
                , true
                , Color.FromArgb(255, 255, 58, 91), Color.FromArgb(255, 255, 102, 221));
            BtnOut.Clicked += () =>
            {
                SpOut.ShowPanel.Begin();
                ButtonGroupSlideOut.Begin();
                Arrow1.HideArrow();
                HelpIcon.Visibility = System.Windows.Visibility.Collapsed;
            };

            SpOut.ValueSet += () =>
            {
                BtnOut.SetDisplayValue(SpOut.Calorie, false);
                ButtonGroupSlideIn.Begin();
                recalculateCalorieDiff();

                HelpIcon.Visibility = System.Windows.Visibility.Visible;
            };

            SpOut.ValueCleared += () =>
            {
                // Unselecting every exercise sends negative hour changes. These bring the
                // per-weight total back to 0 and, through CaloriePerWeightChanged, update the
                // calorie text.
                exerciseTable1.UnselectAll();
            };

            exerciseTable1.CaloriePerWeightChanged += () =>
            {
                // The result is rounded to whole kilocalories, so 14 × 62.5 = 875 is shown as
                // "875".
                SpOut.TbInputCalorie.Text =
                    Math.Round(exerciseTable1.TotalCaloriePerWeight * BasicInfo1.PeopleWeight).ToString();
            };

            BtnCalorieDiff.SetControls(
                "差"
                , true
                , Colors.Transparent, Colors.Transparent);
        }

        private void setBody()
        {
            // Shows BMI to one decimal place and updates the figure's sex and body shape from the
            // same entered values.
            BtnBmi.SetDisplayValue(Math.Round(Formula.BMI(BasicInfo1.PeopleWeight, BasicInfo1.PeopleHeight),1));
            Figure1.SetSex(BasicInfo1.IsMale);
            Figure1.SetBodyType(BasicInfo1.PeopleWeight, BasicInfo1.PeopleHeight, BasicInfo1.Age, BasicInfo1.IsMale);
        }

        // the delta of calorie of eat and excercise
        private void recalculateCalorieDiff()
        {
            // Intake minus burn, so 2000 eaten and 500 burned gives 1500. A negative value means
            // more was burned than eaten.
            int calorieDiff = SpIn.Calorie - SpOut.Calorie;

            BtnCalorieDiff.SetDisplayValue(calorieDiff, true);

            // The arrow is shown only once a food intake has been entered; with intake 0 it keeps
            // its current state.
            if (SpIn.Calorie != 0)
            {
                Arrow1.ShowArrow(calorieDiff);
            }
        }
        #endregion
    }
}
