/*
 * Renders a tile that shows a name, a number and a unit, with a power-of-ten exponent for large
 * integers. The caller first calls SetControls, which either gives the tile a fill and a hover
 * shadow and wires the mouse handlers, or, for a transparent color, shows plain black text with no
 * handlers. The SetDisplayValue overloads then write the number. The integer overload switches
 * between full digits and mantissa-plus-exponent form.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;


namespace CalorieCounter
{
    public partial class BigButton : UserControl
    {
        /// <summary>
        /// Shadow color used while the pointer is over the tile; it is stored by SetControls and
        /// applied in BigButton_MouseEnter.
        /// </summary>
        private Color mouseOverShadowColor;
        public delegate void BigButtonEvent();
        public event BigButtonEvent Clicked;

        public BigButton()
        {
            InitializeComponent();
        }

        public void SetControls(string name, bool isCalorie, Color buttonColor, Color shadowColor)
        {
            // A transparent color selects the plain form: no base rectangle, the calorie unit,
            // black text and no mouse handlers, so Clicked is never raised for it.
            if (!buttonColor.Equals(Colors.Transparent))
            {
                TbName.Text = name;
                if (isCalorie)
                {
                    UnitCalorie.Visibility = Visibility.Visible;
                }
                else
                {
                    UnitBmi.Visibility = Visibility.Visible;
                }
                RecBase.Fill = new SolidColorBrush(buttonColor);
                this.mouseOverShadowColor = shadowColor;

                // Handlers are attached only here, so only colored tiles react to hover and
                // clicks.
                this.initControls();
            }
            else
            {
                TbName.Text = name;
                UnitCalorie.Visibility = Visibility.Visible;

                RecBase.Visibility = Visibility.Collapsed;
                TextBlock[] balckTb = new TextBlock[] { TbName, TbValue, TbFactor, TbPower, UnitCalorie };
                SolidColorBrush balckBrush = new SolidColorBrush(Colors.Black);
                foreach (TextBlock tb in balckTb) tb.Foreground = balckBrush;
            }
        }

        private void initControls()
        {
            this.MouseEnter += BigButton_MouseEnter;
            this.MouseLeave += BigButton_MouseLeave;
            this.MouseLeftButtonDown += BigButton_MouseLeftButtonDown;
        }

        private void BigButton_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.Clicked();
        }

        private void BigButton_MouseLeave(object sender, MouseEventArgs e)
        {
            // Leaving restores the black shadow that hovering replaced.
            RecShadow.Color = Colors.Black;
        }

        private void BigButton_MouseEnter(object sender, MouseEventArgs e)
        {
            RecShadow.Color = this.mouseOverShadowColor;
        }

        public void SetDisplayValue(double value)
        {
            // The value is rounded to one decimal, so 22.46 shows as 22.5.
            TbValue.Text = Math.Round(value, 1).ToString();
        }

        public void SetDisplayValue(int value, bool showSign)
        {
            // Values under 10000 in magnitude are shown in full; larger ones use a mantissa
            // and a power of ten, e.g. 123456 shows 1.235 with power 5.
            if (Math.Abs(value) < 10000)
            {
                TbValue.Text = value.ToString();
                CanvasFactor.Visibility = Visibility.Collapsed;
            }
            else
            {
                // The exponent is the floor of log10 of the magnitude, and the mantissa keeps the
                // sign, so -20000 gives power 4 and text -2.
                double power = Math.Log10(Math.Abs(value));
                power = Math.Floor(power);
                double num = value / Math.Pow(10.0, power);
                TbValue.Text = Math.Round(num, 3).ToString();
                TbPower.Text = ((int)power).ToString();
                CanvasFactor.Visibility = Visibility.Visible;
            }

            // In either form a positive value gets its plus sign when showSign is set.
            if (showSign && value > 0)
            {
                // Negative numbers already carry their minus sign from ToString.
                TbValue.Text = "+" + TbValue.Text;
            }
        }
    }
}
