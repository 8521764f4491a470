/*
 * Shows a catalog of foods loaded from FoodList.xml, split into tabs, and tracks the running
 * calorie total of the chosen foods. The constructor starts an asynchronous download and sets up
 * the five group bars and seven tab buttons at once. foodList exists only after initFoodData has
 * parsed the XML and hooked each food's MultipleChanged event to the bars and the total. A tab
 * click records the tab index and plays SlideDown, and when that completes the rows are rebuilt
 * for the tab.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Xml.Linq;
using System.IO;
using System.Xml;

namespace CalorieCounter
{
    public partial class FoodTable : UserControl
    {
        /// <summary>
        /// Maximum number of foods in each horizontal row built by refreshFoodContainer.
        /// </summary>
        private const int FOODPERROW = 5;
        public delegate void FoodTableEvent();
        /// <summary>
        /// 0 shows all foods, 6 the selected ones, and 1 to 5 the foods whose MainGroup equals the
        /// index cast to FoodGroup.
        /// </summary>
        private int curSelectedTabIndex = 0;
        private List<Food> foodList;
        /// <summary>
        /// Sum of Calorie times each multiple change; it changes only inside the MultipleChanged
        /// handler.
        /// </summary>
        private int totalCalorie = 0;

        public event FoodTableEvent CalorieChanged;

        public int TotalCalorie
        {
            get
            {
                return this.totalCalorie;
            }
        }

        public FoodTable()
        {
            InitializeComponent();

            // The download completes later on its own callback, so the bars and buttons below are
            // ready before foodList exists.
            WebClient webClient = new WebClient();
            webClient.DownloadStringCompleted += new DownloadStringCompletedEventHandler(this.initFoodData);
            webClient.DownloadStringAsync(new Uri("FoodList.xml", UriKind.RelativeOrAbsolute));

            this.initGraphs();
            this.initButtons();
        }

        public void UnselectAll()
        {
            // Going back to tab 0 means the rebuild after SlideDown shows the full list.
            this.curSelectedTabIndex = 0;
            foreach (Food food in this.foodList)
            {
                food.UnselectFood();
            }
            this.Pb1.Reset();
            this.Pb2.Reset();
            this.Pb3.Reset();
            this.Pb4.Reset();
            this.Pb5.Reset();
            this.SlideDown.Begin();
        }

        private void initButtons()
        {
            this.Btn0.Click += new RoutedEventHandler(this.Btn_Click);
            this.Btn1.Click += new RoutedEventHandler(this.Btn_Click);
            this.Btn2.Click += new RoutedEventHandler(this.Btn_Click);
            this.Btn3.Click += new RoutedEventHandler(this.Btn_Click);
            this.Btn4.Click += new RoutedEventHandler(this.Btn_Click);
            this.Btn5.Click += new RoutedEventHandler(this.Btn_Click);
            this.Btn6.Click += new RoutedEventHandler(this.Btn_Click);
        }

        private void initGraphs()
        {
            // Bars Pb1 to Pb5 follow the same group order as the Refresh calls in initFoodData, so
            // each bar gets its own group's servings.
            this.Pb1.InitBar("主食", 7.0, FoodGroupColor.Grain);
            this.Pb2.InitBar("副菜", 6.0, FoodGroupColor.Vegetable);
            this.Pb3.InitBar("主菜", 5.0, FoodGroupColor.MeatBeans);
            this.Pb4.InitBar("乳製品", 2.0, FoodGroupColor.Dairy);
            this.Pb5.InitBar("果物", 2.0, FoodGroupColor.Fruit);
        }

        private void initFoodData(object sender, DownloadStringCompletedEventArgs e)
        {
            this.foodList = new List<Food>();
            string xml = e.Result;
            StringReader reader = new StringReader(xml);
            XmlReader xmlReader = XmlReader.Create(reader);
            XDocument document = XDocument.Load(xmlReader);
            foreach (XElement groupElement in document.Descendants("Group"))
            {
                FoodGroup group = FoodGroup.None;
                string groupName = groupElement.Attribute("Name").Value;
                // A group name that matches none of the five labels leaves group as
                // FoodGroup.None.
                switch (groupName)
                {
                    case "主食":
                        group = FoodGroup.Grain;
                        break;
                    case "副菜":
                        group = FoodGroup.Vegetable;
                        break;
                    case "主菜":
                        group = FoodGroup.MeatBeans;
                        break;
                    case "乳製品":
                        group = FoodGroup.Dairy;
                        break;
                    case "果物":
                        group = FoodGroup.Fruit;
                        break;
                }
                foreach (XElement foodElement in groupElement.Descendants("Food"))
                {
                    Food food = new Food(foodElement.Attribute("Name").Value, foodElement.Attribute("Calorie").Value, foodElement.Attribute("Sv").Value, group);
                    // diff is the change in the food's multiple. Each bar moves by diff times the
                    // food's servings in its group, and the total moves by diff times its
                    // calories, e.g. diff -1 on a 250-calorie food lowers the total by 250.
                    // CalorieChanged is raised afterwards.
                    food.MultipleChanged += new Food.FoodEvent(delegate(int diff)
                    {
                        this.Pb1.Refresh(diff * food.FoodGroupGrain);
                        this.Pb2.Refresh(diff * food.FoodGroupVegetable);
                        this.Pb3.Refresh(diff * food.FoodGroupMeatBeans);
                        this.Pb4.Refresh(diff * food.FoodGroupDairy);
                        this.Pb5.Refresh(diff * food.FoodGroupFruit);
                        this.totalCalorie += (food.Calorie * diff);
                        this.CalorieChanged();
                    });
                    this.foodList.Add(food);
                }
            }
            // The first view is built with the tab index current at load time.
            this.refreshFoodContainer();
        }

        private void refreshFoodContainer()
        {
            this.removeAllFood();
            int perRow = 0;
            // One row is always created, even when no food matches the tab.
            StackPanel curFoodRow = this.makeInsertNewStackPanel();
            if (this.curSelectedTabIndex == 0)
            {
                foreach (Food food in this.foodList)
                {
                    // Rows hold at most FOODPERROW foods.
                    if (perRow == FOODPERROW)
                    {
                        // Twelve foods therefore fill rows of 5, 5 and 2.
                        curFoodRow = this.makeInsertNewStackPanel();
                        perRow = 0;
                    }
                    curFoodRow.Children.Add(food);
                    perRow++;
                }
            }
            else if (this.curSelectedTabIndex == 6)
            {
                foreach (Food food in this.foodList)
                {
                    if (food.IsSelected)
                    {
                        if (perRow == FOODPERROW)
                        {
                            curFoodRow = this.makeInsertNewStackPanel();
                            perRow = 0;
                        }
                        curFoodRow.Children.Add(food);
                        perRow++;
                    }
                }
            }
            else
            {
                // The tab index is cast straight to FoodGroup, so tabs 1 to 5 depend on the enum's
                // numeric values.
                FoodGroup selectedGroup = (FoodGroup)this.curSelectedTabIndex;
                foreach (Food food in this.foodList)
                {
                    if (food.MainGroup == selectedGroup)
                    {
                        if (perRow == FOODPERROW)
                        {
                            curFoodRow = this.makeInsertNewStackPanel();
                            perRow = 0;
                        }
                        curFoodRow.Children.Add(food);
                        perRow++;
                    }
                }
            }
        }

        private StackPanel makeInsertNewStackPanel()
        {
            StackPanel sp = new StackPanel();
            sp.Orientation = Orientation.Horizontal;
            this.SpFood.Children.Add(sp);
            return sp;
        }

        private void Btn_Click(object sender, RoutedEventArgs e)
        {
            Button button = (Button)sender;
            // The index is the button name after its first three characters, so Btn6 gives 6.
            this.curSelectedTabIndex = int.Parse(button.Name.Substring(3));
            this.SlideDown.Begin();
        }

        private void SlideDown_Completed(object sender, EventArgs e)
        {
            // Stopping returns the animated properties to their base values before the rows for
            // the new tab are built.
            this.SlideDown.Stop();
            this.refreshFoodContainer();
        }

        private void removeAllFood()
        {
            // The foods are detached from the rows first, then the rows are dropped from SpFood.
            foreach (StackPanel sp in this.SpFood.Children)
            {
                // A Food element can have only one parent, so it must leave its old row before
                // refreshFoodContainer adds it to a new one.
                sp.Children.Clear();
            }
            this.SpFood.Children.Clear();
        }
    }
}
