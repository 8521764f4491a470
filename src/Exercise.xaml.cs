/*
 * A selectable exercise tile that shows a name and a MET value and keeps a chosen hour count. A
 * left click toggles selection. Selecting reveals the hour list and picks its first entry, and
 * unselecting hides it and reports the negative of the current hours. Each hour change raises
 * HourChanged with only the difference from the previous hours, so a listener can keep a running
 * total by adding every value it receives. Hover and focus handlers only change colors and
 * opacity.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;

namespace CalorieCounter
{
  public partial class Exercise : UserControl
  {
    public Exercise()
    {
        InitializeComponent();
    }

    public Exercise(string exerciseName, string met)
    {
        InitializeComponent();

        // Hooks up the mouse and hour-list handlers; this constructor does it, the parameterless
        // one does not.
        initControls();

        // A '|' in the name marks a line break, so "Brisk|walking" is shown on two lines.
        if (exerciseName.Contains('|'))
        {
            exerciseName = exerciseName.Replace("|", "\n");
        }

        TbExerciseName.Text = exerciseName;
        TbMet.Text = met;
    }

    public double Met
    {
      // Parsed with the invariant culture, so the MET text must use a dot, such as "3.5", whatever
      // the user's locale.
      get { return double.Parse(TbMet.Text, CultureInfo.InvariantCulture); }
    }

    private bool isSelected = false;
    public bool IsSelected
    {
      get { return isSelected; }
    }
    /// <summary>
    /// Hours last reported through HourChanged, kept so the next change can be sent as a
    /// difference; 0 while unselected.
    /// </summary>
    private double prevSelectedHour = 0;

    #region hour change event
    public delegate void ExerciseEvent(double diff);
    public event ExerciseEvent HourChanged;
    #endregion
    private void initControls()
    {
        LayoutRoot.MouseEnter += LayoutRoot_MouseEnter;
        LayoutRoot.MouseLeave += LayoutRoot_MouseLeave;
        LayoutRoot.MouseLeftButtonDown += LayoutRoot_MouseLeftButtonDown;
        TbHour.SelectionChanged += TbHour_SelectionChanged;
        
    }

    private void TbHour_LostFocus(object sender, RoutedEventArgs e)
    {
        TbHour.Foreground = new SolidColorBrush(Colors.White);
    }

    private void TbHour_GotFocus(object sender, RoutedEventArgs e)
    {
        TbHour.Foreground = new SolidColorBrush(Colors.Black);
    }

    private void TbHour_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
    {
        TbHour.Foreground = new SolidColorBrush(Colors.White);
    }

    private void TbHour_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
    {
        TbHour.Foreground = new SolidColorBrush(Colors.Black);
    }

    /// <summary>
    /// Entries read like "1.5h": the 'h' is stripped and the rest parsed. Going from 1.5h to 2h
    /// reports +0.5, and picking the same hours again reports nothing. Index -1 (a cleared
    /// selection) is ignored.
    /// </summary>
    private void TbHour_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if (TbHour.SelectedIndex != -1)
        {
            ComboBoxItem cboItem = (ComboBoxItem)TbHour.SelectedItem;
            string timeStr = cboItem.Content.ToString().Replace("h", "");
            double hour = double.Parse(timeStr, CultureInfo.InvariantCulture);

            if (hour != prevSelectedHour)
            {
                HourChanged(hour - prevSelectedHour);
            }
            prevSelectedHour = hour;
        }
    }

    private void LayoutRoot_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
      if (!isSelected)
      {
          isSelected = true;
          SpMultiple.Visibility = Visibility.Visible;
          RecSelect.Visibility = Visibility.Visible;
          ShiningBorder.Begin();
          // Setting index 0 fires TbHour_SelectionChanged, which reports the first entry's hours
          // as a gain from 0.
          TbHour.SelectedIndex = 0;
      }
      else
      {
          UnselectExercise();
      }

    }

    public void UnselectExercise()
    {
        isSelected = false;
        SpMultiple.Visibility = Visibility.Collapsed;
        RecSelect.Visibility = Visibility.Collapsed;
        ShiningBorder.Stop();

        // Reports the removal of every hour counted so far. For an exercise that is not selected
        // this is 0.
        HourChanged(0 - prevSelectedHour);

        // Clearing the index fires SelectionChanged with -1, which is ignored, so nothing is
        // reported twice before prevSelectedHour is reset.
        TbHour.SelectedIndex = -1;
        prevSelectedHour = 0;
    }

    private void LayoutRoot_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
    {
        RecBackground.Opacity = 0.7;
    }

    private void LayoutRoot_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
    {
        RecBackground.Opacity = 1;
    }
  }
}
