/*
 * Code-behind for a user control whose only logic loads its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;



namespace CalorieCounter
{
  public partial class ActivityTable : UserControl
  {
    public ActivityTable()
    {
        InitializeComponent();
    }
  }
}
