/*
 * Slides a help panel in when ShowHelp is called, and slides it out when its return button is
 * clicked.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace CalorieCounter
{
  public partial class Help : UserControl
  {
    public Help()
    {
        InitializeComponent();

        BtnReturn.Click += BtnReturn_Click;
    }

    private void BtnReturn_Click(object sender, RoutedEventArgs e)
    {
        HidePanel.Begin();
    }

    public void ShowHelp()
    {
        ShowPanel.Begin();
    }

    
  }
}
