/*
 * Counts clicks on the control in a cycle of 1 to 10 and shows the count in TbInput. A click,
 * SetZeroValue or SetOneValue all go through recalculate. It takes the difference against the
 * value still shown, raises ValueChanged while TbInput holds the old text, and only then writes
 * the new value.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace CalorieCounter
{
    public partial class AddButton : UserControl
    {
        public delegate void AddButtonEvent();
        public event AddButtonEvent ValueChanged;

        int curValue = 0;   //0-10
        int diff = 0;
        /// <summary>
        /// Signed change from the last recalculate, meant to be read by ValueChanged handlers.
        /// </summary>
        public int ValueDifference { get { return diff; } } //differenceを返す

        public AddButton()
        {
            InitializeComponent();

            LayoutRoot.MouseLeftButtonDown += new MouseButtonEventHandler(LayoutRoot_MouseLeftButtonDown);
        }

        private void LayoutRoot_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Marks the click handled so the press does not bubble on to parent elements.
            e.Handled = true;
            curValue++;
            // Wraps to 1, not 0: with "10" shown, a click gives 1 and a difference of -9.
            if (curValue > 10)
                curValue = 1;
            recalculate(curValue);
        }

        private void recalculate(int newValue)
        { 
            curValue = newValue;
            // The old value is parsed from the text rather than taken from curValue, so this must
            // run before the text is rewritten below.
            diff = curValue - int.Parse(TbInput.Text);
            if (diff !=0) ValueChanged();

            TbInput.Text = curValue.ToString();
            
        }

        public void SetZeroValue()
        {
            recalculate(0);
        }

        public void SetOneValue()
        {
            recalculate(1);
        }
    }
}
