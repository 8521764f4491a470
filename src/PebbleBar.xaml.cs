/*
 * Draws an amount as a row of pebbles, each worth half a unit, and animates changes one pebble per
 * timer tick. InitBar has to run first, because it fills SpMain with the twenty PebbleUnit
 * controls that dt_Tick indexes into. Refresh converts a change into a tick count and direction
 * and starts the timer. Each tick shows or hides the pebble at lastIndex and updates the total
 * text. When the count runs out, the timer stops and applies any reset that Reset requested.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace CalorieCounter
{
    /// <summary>
    /// -PebbleBar
    /// --PebbleUnit
    /// </summary>
    public partial class PebbleBar : UserControl
    {
        const double UNITHEIGHT = 10;
        const double UNITWIDTH = 5;
        const int MAXITEMS = 20;

        /// <summary>
        /// Direction of the pending animation: true adds pebbles, false removes them.
        /// </summary>
        bool isAdd;
        Color fillColor = Colors.Blue;
        /// <summary>
        /// Threshold in pebbles (twice the minimum amount) above which the total text is drawn
        /// black instead of white.
        /// </summary>
        int safeLimit = 0;
        DispatcherTimer dt;
        /// <summary>
        /// Ticks still to run, one pebble each.
        /// </summary>
        int diffTotal = 0;
        /// <summary>
        /// Index of the last shown pebble, -1 when none; it can run past MAXITEMS while nothing
        /// more is drawn.
        /// </summary>
        int lastIndex = -1;
        string explanationHeader; //bar type designated

        bool isReset = false;

        #region コンストラクタ
        public PebbleBar()
        {
            InitializeComponent();
            dt = new DispatcherTimer();
            dt.Tick += new EventHandler(dt_Tick);
            dt.Interval = new TimeSpan(0, 0, 0, 0, 10);  //0.01s（10ms)おきにdt_Tickを呼び出す
        }
        #endregion
        #region メソッド

        #region バー初期化
        /// <summary>
        ///バーを初期化する 
        /// </summary>
        /// <param name="typeName">バーが示す栄養素名</param>
        /// <param name="minimumSize">安全限度（安全限度に渡す値は一回分のサーブの少なくとも二倍を指定するように</param>
        /// <param name="fillColor">グラフで表示される色</param>
        public void InitBar(string typeName, double minimumSize, Color fillColor)
        {
            this.fillColor = fillColor;
            // Two pebbles per unit: minimumSize 3 gives a width of 30 and a safeLimit of 6.
            this.RecMinimum.Width = minimumSize * 2 * UNITWIDTH;
            this.safeLimit = (int)(minimumSize * 2);

            this.TbSafeAmount.Text = "/" + minimumSize.ToString();
           

            // Adds pebbles on every call, so calling InitBar more than once lengthens SpMain
            // beyond twenty children.
            for (int i = 0; i < MAXITEMS; i++)
            {
                PebbleUnit pu = new PebbleUnit(fillColor);
                SpMain.Children.Add(pu);

            }

            this.explanationHeader = typeName + "の目安:" + minimumSize.ToString();
            ToolTipService.SetToolTip(LayoutRoot, explanationHeader);

        }

        #endregion

        #region パネルに表示すべきグラフを更新
        /// <summary>
        /// 表示すべきグラフの本数を更新する
        /// </summary>
        /// <param name="diff">parameter difference</param>
        public void Refresh(double diff)
        {
            if (diff > 0)
            {
                // Half units become pebbles with truncation: 1.5 gives 3 ticks and 0.75 gives 1. A
                // diff of 0 keeps the previous count and direction.
                diffTotal = (int)(diff * 2);
                isAdd = true;
            }
            else if (diff < 0)
            {
                diffTotal = -(int)(diff * 2);
                isAdd = false;
            }
            dt.Start();
        }
        #endregion
        private void dt_Tick(object sender, EventArgs e)
        {
            try
            {
                if (diffTotal > 0)
                {
                    //lastIndexを変化させながらpuにvisibility.visibleを代入してやれば
                    //一個一個描画できる
                    if (isAdd)
                    {
                        lastIndex++;

                        // Past twenty pebbles nothing more is drawn, but the index and the
                        // displayed total keep rising.
                        if (lastIndex < MAXITEMS)
                        {
                            PebbleUnit pu = (PebbleUnit)SpMain.Children[lastIndex];
                            pu.ShowPebble();

                        }
                        calculateShowServing();

                    }
                    else if (lastIndex >= 0)
                    {
                        //lastIndexを変化させながらpuにvisibility.collapsed;を代入してやれば
                        //一個一個アニメーションを止められる
                        if (lastIndex < MAXITEMS)
                        {
                            PebbleUnit pu = (PebbleUnit)SpMain.Children[lastIndex];
                            pu.HidePebble();
                        }

                        // Computed before the decrement, so the text lags one pebble behind while
                        // removing; the stop branch below corrects it.
                        calculateShowServing();
                        lastIndex--;


                    }
                    if (lastIndex + 1 > this.safeLimit)
                    {
                        TbTotal.Foreground = new SolidColorBrush(Colors.Black);
                    }
                    else
                    {
                        resetRecMinimum();
                    }

                    diffTotal--;
                }
                else
                {
                    dt.Stop();

                    // A pending Reset takes effect once the ticks have run to the end, and then
                    // clears the count and index.
                    if (isReset)
                    {
                        TbTotal.Text = "0";
                        resetRecMinimum();

                        isReset = false;
                        lastIndex = -1;

                    }

                    if(!isAdd)
                        calculateShowServing();

                }


            }
            catch (Exception ex)
            { System.Diagnostics.Debug.WriteLine("[ER]" + ex.Message); }
        }

        private void calculateShowServing()
        {
            // lastIndex 5 means six pebbles, shown as "3".
            double serving = ((double)(lastIndex + 1) / 2);
            TbTotal.Text = serving.ToString();

        }

        private void resetRecMinimum()
        {
            TbTotal.Foreground = new SolidColorBrush(Colors.White);

        }

        #endregion


        /// <summary>
        /// 各pebbleのアニメーションを止め、次の更新でバーをリセットする
        /// </summary>
        public void Reset()
        {
            // Pebbles are told to StopAnimation rather than HidePebble; only the text and index
            // are cleared, when the timer next stops.
            foreach(PebbleUnit pu in this.SpMain.Children)
            {
                pu.StopAnimation();
            }
            isReset = true;
            dt.Start();


        }
    }
}
