/*
 * Loads the exercise catalogue from ExerciseList.xml, builds an Exercise tile for each entry, and
 * lays the tiles out in horizontal rows of five. It adds up MET × hours across all selected tiles.
 * That total is per unit of body weight, and the table raises CaloriePerWeightChanged so the host
 * can scale it. Two buttons choose between showing every tile and showing only the selected ones.
 * They start a slide animation, and the rows are rebuilt when it completes. exerciseList is filled
 * only in the download callback, so the layout and UnselectAll depend on that callback having run.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Collections.Generic;
using System.Net;
using System.IO;
using System.Xml.Linq;
using System.Xml;

namespace CalorieCounter
{
  public partial class ExerciseTable : UserControl
  {
    public ExerciseTable()
    {
        InitializeComponent();
        WebClient client = new WebClient();
        client.DownloadStringCompleted += new DownloadStringCompletedEventHandler(initExerciseData);
        // The download is asynchronous. initExerciseData runs when it finishes, and until then
        // exerciseList is null.
        client.DownloadStringAsync(new Uri("ExerciseList.xml", UriKind.RelativeOrAbsolute));

        initButtons();
    }

    #region events
    public delegate void ExerciseTableEvent();
    public event ExerciseTableEvent CaloriePerWeightChanged;
    #endregion events

    #region properties

    /// <summary>
    /// 0 shows all exercises and 1 shows only the selected ones.
    /// </summary>
    private int curSelectedTabIndex = 0;
    private List<Exercise> exerciseList;

    /// <summary>
    /// Sum of MET × hours over the selected exercises. With MET 8 for 1h and MET 3 for 2h it is 14.
    /// </summary>
    private double totalCaloriePerWeight = 0;

    public double TotalCaloriePerWeight
    {
        get { return totalCaloriePerWeight; }
    }


    private const int EXERCISEPERROW = 5;
#endregion properties

#region exercise related
    /// <summary>
    /// 用來過濾顯示出來的運動，一個用來選列表一個用來結算結果
    /// </summary>
    private void initButtons()
    {
      
        foreach (Button bt in new Button[] { Btn0, Btn1 })
        {
            bt.Click += Btn_Click;
        }
    }
    private void Btn_Click(object sender, RoutedEventArgs e)
    {
        Button button = (Button)sender;
        // Takes the digits after the "Btn" prefix, so Btn0 gives 0 and Btn1 gives 1.
        curSelectedTabIndex = int.Parse(button.Name.Substring(3));
        SlideDown.Begin();
    }

    private void SlideDown_Completed(object sender, EventArgs e)
    {
        SlideDown.Stop();
        // The rows are rebuilt only after the slide finishes, so the change in content is hidden
        // by the animation.
        refreshExerciseContainer();
    }

    /// <summary>
    /// Tab 0 places every tile and tab 1 places only the selected ones. A new row starts after each
    /// five tiles, so 12 tiles make rows of 5, 5 and 2. At least one row is always created, even
    /// when nothing is shown.
    /// </summary>
    private void refreshExerciseContainer()
    {
        removeAllExercise();
        int perRow = 0;
        StackPanel curExerciseRow = makeInsertNewStackPanel();

        if (curSelectedTabIndex == 0)
        {
            foreach (Exercise ex in exerciseList)
            {
                if (perRow == EXERCISEPERROW)
                {
                    curExerciseRow = makeInsertNewStackPanel();
                    perRow = 0;
                }
                curExerciseRow.Children.Add(ex);
                perRow++;
            }
        }
        else if (curSelectedTabIndex == 1)
        {
            foreach (Exercise ex in exerciseList)
            {
                if (ex.IsSelected)
                {
                    if (perRow == EXERCISEPERROW)
                    {
                        curExerciseRow = makeInsertNewStackPanel();
                        perRow = 0;
                    }
                    curExerciseRow.Children.Add(ex);
                    perRow++;
                }
                
            }
        }
        


    }

    /// <summary>
    /// Detaches the exercises from their rows, then drops the rows, so each rebuild starts with
    /// none.
    /// </summary>
    private void removeAllExercise()
    {
        foreach (StackPanel sp in SpExercise.Children)
        {
            sp.Children.Clear();
        }
        SpExercise.Children.Clear();
    }

    /// <summary>
    /// Appends the new row to SpExercise before returning it, so tiles added later appear below
    /// earlier rows.
    /// </summary>
    private StackPanel makeInsertNewStackPanel()
    {
        StackPanel sp = new StackPanel();
        sp.Orientation = Orientation.Horizontal;
        SpExercise.Children.Add(sp);
        return sp;
    }

    /// <summary>
    /// Each unselect reports the negative of that tile's hours, so the total drops back to 0
    /// through the HourChanged handlers. The tab is reset to 0 so the next rebuild shows every
    /// exercise.
    /// </summary>
    public void UnselectAll()
    {
        curSelectedTabIndex = 0;
        foreach (Exercise ex in exerciseList)
        {
            ex.UnselectExercise();
        }
        SlideDown.Begin();

    }
    /// <summary>
    /// Expects Activity elements that contain Exercise elements with Name and Mets attributes, and
    /// reads the Mets attribute as the tile's MET text. exerciseList is replaced, so tiles from any
    /// earlier load are dropped.
    /// </summary>
    public void initExerciseData(object sender, DownloadStringCompletedEventArgs e)
    {
        exerciseList = new List<Exercise>();
        string xmlStr = e.Result;

        XDocument xDoc = XDocument.Load(XmlReader.Create(new StringReader(xmlStr)));

        foreach (XElement item in xDoc.Descendants("Activity"))
        {
            foreach (XElement innerItem in item.Descendants("Exercise"))
            {
                Exercise ex = new Exercise(innerItem.Attribute("Name").Value, innerItem.Attribute("Mets").Value);
                // Each handler uses its own tile's MET, so a change of +0.5h on a MET 6 tile adds
                // 3 to the total.
                ex.HourChanged += (double hour) =>
                {
                    totalCaloriePerWeight += ex.Met * hour;
                    CaloriePerWeightChanged();
                };
                exerciseList.Add(ex);
            }
        }

        refreshExerciseContainer();
    }


    #endregion
  }
}
