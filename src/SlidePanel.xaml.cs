/*
 * Provides a panel where the user enters a calorie number: either food calories, or exercise
 * calories added onto a basal value held in TbBmr. Typing strips non-digits and recomputes
 * TbSumCalorie, which the Calorie property reads back. Set validates the input, hides the panel
 * and raises ValueSet. ResetBmr replaces the basal value and also raises ValueSet. isFood starts
 * false, so the panel acts as exercise until SetPanelType(true) is called.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Text.RegularExpressions;

namespace CalorieCounter
{
    public partial class SlidePanel : UserControl
    {
        public delegate void SlidePanelEvent();
        private bool detailIsOut = false;
        private bool isFood;
        private int bodyWeight = 1;

        public event SlidePanelEvent ValueCleared;

        public event SlidePanelEvent ValueSet;

        public int Calorie
        {
            get
            {
                // An empty sum, such as a cleared food panel, reads as 0.
                if (this.TbSumCalorie.Text == "")
                {
                    return 0;
                }
                else
                {
                    return int.Parse(this.TbSumCalorie.Text);
                }
            }
        }

        public SlidePanel()
        {
            InitializeComponent();
            this.initControls();
        }

        public void SetPanelType(bool isFood)
        {
            this.isFood = isFood;
            if (isFood)
            {
                this.SpExtra.Visibility = Visibility.Collapsed;
                this.TbInputCalorie.Width = 400.0;
            }
        }

        public void ResetBmr(int newBmr)
        {
            this.TbBmr.Text = newBmr.ToString();
            this.refreshExerciseSumCalorie();
            // A literal 0 input is emptied, since an empty input already counts as 0.
            if (this.TbInputCalorie.Text == "0") this.TbInputCalorie.Text = "";
            this.ValueSet();
        }

        public void SetNewBodyWeight(int bodyWeight)
        {
            this.bodyWeight = bodyWeight;
        }

        private void initControls()
        {
            BtnDetail.Click += BtnDetail_Click;
            BtnSet.Click += BtnSet_Click;
            BtnClear.Click += BtnClear_Click;
            TbInputCalorie.TextChanged += TbInputCalorie_TextChanged;
        }

        private void TbInputCalorie_TextChanged(object sender, TextChangedEventArgs e)
        {
            TbError.Visibility = Visibility.Collapsed;

            string pattern = "[^0-9]";
            Regex r = new Regex(pattern);
            if (r.IsMatch(TbInputCalorie.Text))
            {
                int i = TbInputCalorie.SelectionStart;
                TbInputCalorie.Text = r.Replace(TbInputCalorie.Text, "");
                // The caret moves back by one to match one removed character. Typing a after 12 in
                // 123 gives 12a3 with the caret at 3, which is cleaned to 123 with the caret at 2.
                // Setting Text raises this handler again, and that pass finds nothing to strip.
                if (i != 0) TbInputCalorie.SelectionStart = i - 1;
            }

            if (isFood)
            {
                TbSumCalorie.Text = TbInputCalorie.Text;
            }
            else
            {
                refreshExerciseSumCalorie();
            }
        }

        private void refreshExerciseSumCalorie()
        {
            int add = 0;
            // A number too large for an int is past the limit, so the limit error is shown.
            if (TbInputCalorie.Text != "" && !int.TryParse(TbInputCalorie.Text, out add)) TbError.Visibility = Visibility.Visible;
            // A failed parse leaves add at 0, so the sum falls back to the basal value. With TbBmr
            // 1500 and input 300, the sum shows 1800.
            TbSumCalorie.Text = (add + int.Parse(TbBmr.Text)).ToString();
        }

        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            // Emptying the text runs TextChanged first, so the sum is already reset when
            // ValueCleared fires.
            TbInputCalorie.Text = "";
            this.ValueCleared();
        }

        private void BtnSet_Click(object sender, RoutedEventArgs e)
        {
            int value;
            // Empty input is accepted. Text that does not parse or exceeds 10000 shows the error
            // and keeps the panel open.
            if (TbInputCalorie.Text != "" && (!int.TryParse(TbInputCalorie.Text, out value) || value > 10000))
            {
                TbError.Visibility = Visibility.Visible;
            }
            else
            {
                HidePanel.Begin();
                this.ValueSet();             
            }
        }

        private void BtnDetail_Click(object sender, RoutedEventArgs e)
        {
            if (detailIsOut == false)
            {
                RotateUp.Begin();
                SlideIn.Begin();
            }
            else
            {
                RotateDown.Begin();
                SlideOut.Begin();
            }
            // The flag flips on each click, so clicks alternate between the two animation pairs.
            detailIsOut = !detailIsOut;
        }
    }
}
