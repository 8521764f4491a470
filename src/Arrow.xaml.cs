/*
 * Shows an up or down arrow with the value Formula.CalorieToBodyFat returns for a calorie
 * difference, rounded to one decimal. ShowArrow picks the arrow by the sign of the difference,
 * starts its storyboard and makes the panel visible. HideArrow only starts SlideOut. Its Completed
 * handler then collapses the panel and stops every storyboard, so the next ShowArrow starts from
 * the beginning.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace CalorieCounter
{
    public partial class Arrow : UserControl    //animationをstart gridを移動させると結構粗い　それだけ
    {
        public Arrow()
        {
            InitializeComponent();
        }

        #region メソッド
        public void ShowArrow(int calorieDiff)
        {
            double newWeight = Math.Round(Formula.CalorieToBodyFat(calorieDiff),1);

            // Values that round to less than 0.1 either way leave the arrow exactly as it was,
            // shown or hidden.
            if (Math.Abs(newWeight) >= 0.1)
            {
                string str = newWeight.ToString();
                // Text longer than four characters is cut at the decimal point, e.g. "-12.3"
                // becomes "-12" while "12.3" stays.
                if(str.Length>4)
                {
                    str = str.Remove(str.IndexOf('.')); //-１されて返ってくるから４でいい
                }
                TbWeight.Text = str;

                if (calorieDiff > 0)
                {
                    ArrowUp.Visibility = Visibility.Visible;
                    ArrowDown.Visibility = Visibility.Collapsed;

                    AnimateUp.Begin();

                }
                else
                {
                    ArrowUp.Visibility = Visibility.Collapsed;
                    ArrowDown.Visibility = Visibility.Visible;

                    AnimateDown.Begin();
                }
                LayoutRoot.Visibility = Visibility.Visible;


            }

        }
        public void HideArrow()
        {
            SlideOut.Begin();
        }
        #endregion

        private void SlideOut_Completed(object sender, EventArgs e) //SlideOutが完了した時
        {
            LayoutRoot.Visibility = Visibility.Collapsed;
            AnimateUp.Stop();
            AnimateDown.Stop();
            FadeIn.Stop();
            SlideOut.Stop();
        }

    }
}
