/*
 * A pebble that is shown and hidden through the Appear and Disappear storyboards, optionally over
 * a given base fill color. IsShown changes only in the completion handlers, so while a storyboard
 * runs it still reports the state from before the call.
 */
namespace CalorieCounter
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media;
    using System.Windows.Media.Animation;

    public partial class PebbleUnit : UserControl
    {
        private bool isShown = false;
        public bool IsShown { get { return isShown; } }

        public PebbleUnit()
        {
            InitializeComponent();
        }

        public PebbleUnit(Color baseFill)
        {
            InitializeComponent();
            RecBase.Fill = new SolidColorBrush(baseFill);
        }

        public void ShowPebble()
        {
            Appear.Begin();
        }
        private void Appear_Completed(object sender, EventArgs e)
        {
            isShown = true;
        }
        public void HidePebble()
        {
            Disappear.Begin();
        }
        private void Disappear_Completed(object sender, EventArgs e)
        {
            isShown = false;
        }
        /// <summary>
        /// Stopping both storyboards does not change isShown.
        /// </summary>
        public void StopAnimation()
        {
            Appear.Stop();
            Disappear.Stop();
        }
    }
}
