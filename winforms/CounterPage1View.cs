/*
 * Clicking a category button disables that button, re-enables the other seventeen and has the
 * embedded product list rebuild itself for the button's Tag number. The disabled button then marks
 * the current category. Clearing is handed to the product list, which unticks every product and
 * redraws the category on screen.
 */
using System;
using System.Windows.Forms;

namespace CalorieCounter
{
    /// <summary>
    /// Eighteen category buttons on the left drive the product list on the right.
    /// </summary>
    public class CounterPage1View : UserControl
    {
        /// <summary>
        /// Null until the constructor fills it. A button that is wired to ButtonCategoryClick but
        /// left out of this array stays disabled after another button is clicked.
        /// </summary>
        PNGButton[] _pbArr;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlCounterButtons;
        private PNGButton pb18;
        private PNGButton pb17;
        private PNGButton pb16;
        private PNGButton pb15;
        private PNGButton pb14;
        private PNGButton pb13;
        private PNGButton pb12;
        private PNGButton pb11;
        private PNGButton pb10;
        private PNGButton pb9;
        private PNGButton pb8;
        private PNGButton pb7;
        private PNGButton pb6;
        private PNGButton pb5;
        private PNGButton pb4;
        private PNGButton pb3;
        private PNGButton pb2;
        private PNGButton pb1;
        /// <summary>
        /// Its constructor runs inside InitializeComponent and loads the product table into the
        /// shared ProductsHolder dictionary.
        /// </summary>
        private CounterProductsSelection counterProductsSelection;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlCounterButtons = new System.Windows.Forms.Panel();
            this.counterProductsSelection = new CalorieCounter.CounterProductsSelection();
            this.pb18 = new CalorieCounter.PNGButton();
            this.pb17 = new CalorieCounter.PNGButton();
            this.pb16 = new CalorieCounter.PNGButton();
            this.pb15 = new CalorieCounter.PNGButton();
            this.pb14 = new CalorieCounter.PNGButton();
            this.pb13 = new CalorieCounter.PNGButton();
            this.pb12 = new CalorieCounter.PNGButton();
            this.pb11 = new CalorieCounter.PNGButton();
            this.pb10 = new CalorieCounter.PNGButton();
            this.pb9 = new CalorieCounter.PNGButton();
            this.pb8 = new CalorieCounter.PNGButton();
            this.pb7 = new CalorieCounter.PNGButton();
            this.pb6 = new CalorieCounter.PNGButton();
            this.pb5 = new CalorieCounter.PNGButton();
            this.pb4 = new CalorieCounter.PNGButton();
            this.pb3 = new CalorieCounter.PNGButton();
            this.pb2 = new CalorieCounter.PNGButton();
            this.pb1 = new CalorieCounter.PNGButton();
            this.pnlCounterButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCounterButtons
            // 
            this.pnlCounterButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
            this.pnlCounterButtons.AutoScroll = true;
            this.pnlCounterButtons.Controls.Add(this.pb18);
            this.pnlCounterButtons.Controls.Add(this.pb17);
            this.pnlCounterButtons.Controls.Add(this.pb16);
            this.pnlCounterButtons.Controls.Add(this.pb15);
            this.pnlCounterButtons.Controls.Add(this.pb14);
            this.pnlCounterButtons.Controls.Add(this.pb13);
            this.pnlCounterButtons.Controls.Add(this.pb12);
            this.pnlCounterButtons.Controls.Add(this.pb11);
            this.pnlCounterButtons.Controls.Add(this.pb10);
            this.pnlCounterButtons.Controls.Add(this.pb9);
            this.pnlCounterButtons.Controls.Add(this.pb8);
            this.pnlCounterButtons.Controls.Add(this.pb7);
            this.pnlCounterButtons.Controls.Add(this.pb6);
            this.pnlCounterButtons.Controls.Add(this.pb5);
            this.pnlCounterButtons.Controls.Add(this.pb4);
            this.pnlCounterButtons.Controls.Add(this.pb3);
            this.pnlCounterButtons.Controls.Add(this.pb2);
            this.pnlCounterButtons.Controls.Add(this.pb1);
            this.pnlCounterButtons.Location = new System.Drawing.Point(0, 0);
            this.pnlCounterButtons.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCounterButtons.Name = "pnlCounterButtons";
            this.pnlCounterButtons.Size = new System.Drawing.Size(309, 487);
            this.pnlCounterButtons.TabIndex = 2;
            // 
            // counterProductsSelection
            // 
            this.counterProductsSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.counterProductsSelection.AutoScroll = true;
            this.counterProductsSelection.BackColor = System.Drawing.Color.White;
            this.counterProductsSelection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.counterProductsSelection.Location = new System.Drawing.Point(325, 0);
            this.counterProductsSelection.Margin = new System.Windows.Forms.Padding(0);
            this.counterProductsSelection.Name = "counterProductsSelection";
            this.counterProductsSelection.Size = new System.Drawing.Size(325, 489);
            this.counterProductsSelection.TabIndex = 55;
            // 
            // pb18
            // 
            this.pb18._BasePosition = "1;647;280;35";
            this.pb18._ClickPosition = "284;647;280;35";
            this.pb18._DisabledPosition = "284;647;280;35";
            this.pb18._OverPosition = "284;647;280;35";
            this.pb18._SourceImg = global::CalorieCounter.Properties.Resources.appCounterButtons;
            this.pb18.AllowRightClick = false;
            this.pb18.BackColor = System.Drawing.Color.Transparent;
            this.pb18.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pb18.IsDefault = false;
            this.pb18.IsEnabled = true;
            this.pb18.IsResizable = false;
            this.pb18.Location = new System.Drawing.Point(4, 633);
            this.pb18.Margin = new System.Windows.Forms.Padding(1);
            this.pb18.Name = "pb18";
            this.pb18.Size = new System.Drawing.Size(280, 35);
            this.pb18.TabIndex = 53;
            this.pb18.Tag = "18";
            this.pb18.Click += new System.Windows.Forms.MouseEventHandler(this.ButtonCategoryClick);
            // 
            // pb17
            // 
            this.pb17._BasePosition = "1;609;280;35";
            this.pb17._ClickPosition = "284;609;280;35";
            this.pb17._DisabledPosition = "284;609;280;35";
            this.pb17._OverPosition = "284;609;280;35";
            this.pb17._SourceImg = global::CalorieCounter.Properties.Resources.appCounterButtons;
            this.pb17.AllowRightClick = false;
            this.pb17.BackColor = System.Drawing.Color.Transparent;
            this.pb17.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pb17.IsDefault = false;
            this.pb17.IsEnabled = true;
            this.pb17.IsResizable = false;
            this.pb17.Location = new System.Drawing.Point(4, 596);
            this.pb17.Margin = new System.Windows.Forms.Padding(1);
            this.pb17.Name = "pb17";
            this.pb17.Size = new System.Drawing.Size(280, 35);
            this.pb17.TabIndex = 52;
            this.pb17.Tag = "17";
            this.pb17.Click += new System.Windows.Forms.MouseEventHandler(this.ButtonCategoryClick);
            // 
            // pb16
            // 
            this.pb16._BasePosition = "1;571;280;35";
            this.pb16._ClickPosition = "284;571;280;35";
            this.pb16._DisabledPosition = "284;571;280;35";
            this.pb16._OverPosition = "284;571;280;35";
            this.pb16._SourceImg = global::CalorieCounter.Properties.Resources.appCounterButtons;
            this.pb16.AllowRightClick = false;
            this.pb16.BackColor = System.Drawing.Color.Transparent;
            this.pb16.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pb16.IsDefault = false;
            this.pb16.IsEnabled = true;
            this.pb16.IsResizable = false;
            this.pb16.Location = new System.Drawing.Point(4, 559);
            this.pb16.Margin = new System.Windows.Forms.Padding(1);
            this.pb16.Name = "pb16";
            this.pb16.Size = new System.Drawing.Size(280, 35);
            this.pb16.TabIndex = 51;
            this.pb16.Tag = "16";
            this.pb16.Click += new System.Windows.Forms.MouseEventHandler(this.ButtonCategoryClick);
            // 
            // pb15
            // 
            this.pb15._BasePosition = "1;533;280;35";
            this.pb15._ClickPosition = "284;533;280;35";
            this.pb15._DisabledPosition = "284;533;280;35";
            this.pb15._OverPosition = "284;533;280;35";
            this.pb15._SourceImg = global::CalorieCounter.Properties.Resources.appCounterButtons;
            this.pb15.AllowRightClick = false;
            this.pb15.BackColor = System.Drawing.Color.Transparent;
            this.pb15.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pb15.IsDefault = false;
            this.pb15.IsEnabled = true;
            this.pb15.IsResizable = false;
            this.pb15.Location = new System.Drawing.Point(4, 522);
            this.pb15.Margin = new System.Windows.Forms.Padding(1);
            this.pb15.Name = "pb15";
            this.pb15.Size = new System.Drawing.Size(280, 35);
            this.pb15.TabIndex = 50;
            this.pb15.Tag = "15";
            this.pb15.Click += new System.Windows.Forms.MouseEventHandler(this.ButtonCategoryClick);
            // 
            // pb14
            // 
            this.pb14._BasePosition = "1;495;280;35";
            this.pb14._ClickPosition = "284;495;280;35";
            this.pb14._DisabledPosition = "284;495;280;35";
            this.pb14._OverPosition = "284;495;280;35";
            this.pb14._SourceImg = global::CalorieCounter.Properties.Resources.appCounterButtons;
            this.pb14.AllowRightClick = false;
            this.pb14.BackColor = System.Drawing.Color.Transparent;
            this.pb14.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pb14.IsDefault = false;
            this.pb14.IsEnabled = true;
            this.pb14.IsResizable = false;
            this.pb14.Location = new System.Drawing.Point(4, 485);
            this.pb14.Margin = new System.Windows.Forms.Padding(1);
            this.pb14.Name = "pb14";
            this.pb14.Size = new System.Drawing.Size(280, 35);
            this.pb14.TabIndex = 49;
            this.pb14.Tag = "14";
            this.pb14.Click += new System.Windows.Forms.MouseEventHandler(this.ButtonCategoryClick);
            // 
            // pb13
            // 
            this.pb13._BasePosition = "1;457;280;35";
            this.pb13._ClickPosition = "284;457;280;35";
            this.pb13._DisabledPosition = "284;457;280;35";
            this.pb13._OverPosition = "284;457;280;35";
            this.pb13._SourceImg = global::CalorieCounter.Properties.Resources.appCounterButtons;
            this.pb13.AllowRightClick = false;
            this.pb13.BackColor = System.Drawing.Color.Transparent;
            this.pb13.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pb13.IsDefault = false;
            this.pb13.IsEnabled = true;
            this.pb13.IsResizable = false;
            this.pb13.Location = new System.Drawing.Point(4, 448);
            this.pb13.Margin = new System.Windows.Forms.Padding(1);
            this.pb13.Name = "pb13";
            this.pb13.Size = new System.Drawing.Size(280, 35);
            this.pb13.TabIndex = 48;
            this.pb13.Tag = "13";
            this.pb13.Click += new System.Windows.Forms.MouseEventHandler(this.ButtonCategoryClick);
            // 
            // pb12
            // 
            this.pb12._BasePosition = "1;419;280;35";
            this.pb12._ClickPosition = "284;419;280;35";
            this.pb12._DisabledPosition = "284;419;280;35";
            this.pb12._OverPosition = "284;419;280;35";
            this.pb12._SourceImg = global::CalorieCounter.Properties.Resources.appCounterButtons;
            this.pb12.AllowRightClick = false;
            this.pb12.BackColor = System.Drawing.Color.Transparent;
            this.pb12.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pb12.IsDefault = false;
            this.pb12.IsEnabled = true;
            this.pb12.IsResizable = false;
            this.pb12.Location = new System.Drawing.Point(4, 411);
            this.pb12.Margin = new System.Windows.Forms.Padding(1);
            this.pb12.Name = "pb12";
            this.pb12.Size = new System.Drawing.Size(280, 35);
            this.pb12.TabIndex = 47;
            this.pb12.Tag = "12";
            this.pb12.Click += new System.Windows.Forms.MouseEventHandler(this.ButtonCategoryClick);
            // 
            // pb11
            // 
            this.pb11._BasePosition = "1;381;280;35";
            this.pb11._ClickPosition = "284;381;280;35";
            this.pb11._DisabledPosition = "284;381;280;35";
            this.pb11._OverPosition = "284;381;280;35";
            this.pb11._SourceImg = global::CalorieCounter.Properties.Resources.appCounterButtons;
            this.pb11.AllowRightClick = false;
            this.pb11.BackColor = System.Drawing.Color.Transparent;
            this.pb11.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pb11.IsDefault = false;
            this.pb11.IsEnabled = true;
            this.pb11.IsResizable = false;
            this.pb11.Location = new System.Drawing.Point(4, 374);
            this.pb11.Margin = new System.Windows.Forms.Padding(1);
            this.pb11.Name = "pb11";
            this.pb11.Size = new System.Drawing.Size(280, 35);
            this.pb11.TabIndex = 46;
            this.pb11.Tag = "11";
            this.pb11.Click += new System.Windows.Forms.MouseEventHandler(this.ButtonCategoryClick);
            // 
            // pb10
            // 
            this.pb10._BasePosition = "1;343;280;35";
            this.pb10._ClickPosition = "284;343;280;35";
            this.pb10._DisabledPosition = "284;343;280;35";
            this.pb10._OverPosition = "284;343;280;35";
            this.pb10._SourceImg = global::CalorieCounter.Properties.Resources.appCounterButtons;
            this.pb10.AllowRightClick = false;
            this.pb10.BackColor = System.Drawing.Color.Transparent;
            this.pb10.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pb10.IsDefault = false;
            this.pb10.IsEnabled = true;
            this.pb10.IsResizable = false;
            this.pb10.Location = new System.Drawing.Point(4, 337);
            this.pb10.Margin = new System.Windows.Forms.Padding(1);
            this.pb10.Name = "pb10";
            this.pb10.Size = new System.Drawing.Size(280, 35);
            this.pb10.TabIndex = 45;
            this.pb10.Tag = "10";
            this.pb10.Click += new System.Windows.Forms.MouseEventHandler(this.ButtonCategoryClick);
            // 
            // pb9
            // 
            this.pb9._BasePosition = "1;305;280;35";
            this.pb9._ClickPosition = "284;305;280;35";
            this.pb9._DisabledPosition = "284;305;280;35";
            this.pb9._OverPosition = "284;305;280;35";
            this.pb9._SourceImg = global::CalorieCounter.Properties.Resources.appCounterButtons;
            this.pb9.AllowRightClick = false;
            this.pb9.BackColor = System.Drawing.Color.Transparent;
            this.pb9.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pb9.IsDefault = false;
            this.pb9.IsEnabled = true;
            this.pb9.IsResizable = false;
            this.pb9.Location = new System.Drawing.Point(4, 300);
            this.pb9.Margin = new System.Windows.Forms.Padding(1);
            this.pb9.Name = "pb9";
            this.pb9.Size = new System.Drawing.Size(280, 35);
            this.pb9.TabIndex = 44;
            this.pb9.Tag = "9";
            this.pb9.Click += new System.Windows.Forms.MouseEventHandler(this.ButtonCategoryClick);
            // 
            // pb8
            // 
            this.pb8._BasePosition = "1;267;280;35";
            this.pb8._ClickPosition = "284;267;280;35";
            this.pb8._DisabledPosition = "284;267;280;35";
            this.pb8._OverPosition = "284;267;280;35";
            this.pb8._SourceImg = global::CalorieCounter.Properties.Resources.appCounterButtons;
            this.pb8.AllowRightClick = false;
            this.pb8.BackColor = System.Drawing.Color.Transparent;
            this.pb8.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pb8.IsDefault = false;
            this.pb8.IsEnabled = true;
            this.pb8.IsResizable = false;
            this.pb8.Location = new System.Drawing.Point(4, 263);
            this.pb8.Margin = new System.Windows.Forms.Padding(1);
            this.pb8.Name = "pb8";
            this.pb8.Size = new System.Drawing.Size(280, 35);
            this.pb8.TabIndex = 43;
            this.pb8.Tag = "8";
            this.pb8.Click += new System.Windows.Forms.MouseEventHandler(this.ButtonCategoryClick);
            // 
            // pb7
            // 
            this.pb7._BasePosition = "1;229;280;35";
            this.pb7._ClickPosition = "284;229;280;35";
            this.pb7._DisabledPosition = "284;229;280;35";
            this.pb7._OverPosition = "284;229;280;35";
            this.pb7._SourceImg = global::CalorieCounter.Properties.Resources.appCounterButtons;
            this.pb7.AllowRightClick = false;
            this.pb7.BackColor = System.Drawing.Color.Transparent;
            this.pb7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pb7.IsDefault = false;
            this.pb7.IsEnabled = true;
            this.pb7.IsResizable = false;
            this.pb7.Location = new System.Drawing.Point(4, 226);
            this.pb7.Margin = new System.Windows.Forms.Padding(1);
            this.pb7.Name = "pb7";
            this.pb7.Size = new System.Drawing.Size(280, 35);
            this.pb7.TabIndex = 42;
            this.pb7.Tag = "7";
            this.pb7.Click += new System.Windows.Forms.MouseEventHandler(this.ButtonCategoryClick);
            // 
            // pb6
            // 
            this.pb6._BasePosition = "1;191;280;35";
            this.pb6._ClickPosition = "284;191;280;35";
            this.pb6._DisabledPosition = "284;191;280;35";
            this.pb6._OverPosition = "284;191;280;35";
            this.pb6._SourceImg = global::CalorieCounter.Properties.Resources.appCounterButtons;
            this.pb6.AllowRightClick = false;
            this.pb6.BackColor = System.Drawing.Color.Transparent;
            this.pb6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pb6.IsDefault = false;
            this.pb6.IsEnabled = true;
            this.pb6.IsResizable = false;
            this.pb6.Location = new System.Drawing.Point(4, 189);
            this.pb6.Margin = new System.Windows.Forms.Padding(1);
            this.pb6.Name = "pb6";
            this.pb6.Size = new System.Drawing.Size(280, 35);
            this.pb6.TabIndex = 41;
            this.pb6.Tag = "6";
            this.pb6.Click += new System.Windows.Forms.MouseEventHandler(this.ButtonCategoryClick);
            // 
            // pb5
            // 
            this.pb5._BasePosition = "1;153;280;35";
            this.pb5._ClickPosition = "284;153;280;35";
            this.pb5._DisabledPosition = "284;153;280;35";
            this.pb5._OverPosition = "284;153;280;35";
            this.pb5._SourceImg = global::CalorieCounter.Properties.Resources.appCounterButtons;
            this.pb5.AllowRightClick = false;
            this.pb5.BackColor = System.Drawing.Color.Transparent;
            this.pb5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pb5.IsDefault = false;
            this.pb5.IsEnabled = true;
            this.pb5.IsResizable = false;
            this.pb5.Location = new System.Drawing.Point(4, 152);
            this.pb5.Margin = new System.Windows.Forms.Padding(1);
            this.pb5.Name = "pb5";
            this.pb5.Size = new System.Drawing.Size(280, 35);
            this.pb5.TabIndex = 40;
            this.pb5.Tag = "5";
            this.pb5.Click += new System.Windows.Forms.MouseEventHandler(this.ButtonCategoryClick);
            // 
            // pb4
            // 
            this.pb4._BasePosition = "1;115;280;35";
            this.pb4._ClickPosition = "284;115;280;35";
            this.pb4._DisabledPosition = "284;115;280;35";
            this.pb4._OverPosition = "284;115;280;35";
            this.pb4._SourceImg = global::CalorieCounter.Properties.Resources.appCounterButtons;
            this.pb4.AllowRightClick = false;
            this.pb4.BackColor = System.Drawing.Color.Transparent;
            this.pb4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pb4.IsDefault = false;
            this.pb4.IsEnabled = true;
            this.pb4.IsResizable = false;
            this.pb4.Location = new System.Drawing.Point(4, 115);
            this.pb4.Margin = new System.Windows.Forms.Padding(1);
            this.pb4.Name = "pb4";
            this.pb4.Size = new System.Drawing.Size(280, 35);
            this.pb4.TabIndex = 39;
            this.pb4.Tag = "4";
            this.pb4.Click += new System.Windows.Forms.MouseEventHandler(this.ButtonCategoryClick);
            // 
            // pb3
            // 
            this.pb3._BasePosition = "1;77;280;35";
            this.pb3._ClickPosition = "284;77;280;35";
            this.pb3._DisabledPosition = "284;77;280;35";
            this.pb3._OverPosition = "284;77;280;35";
            this.pb3._SourceImg = global::CalorieCounter.Properties.Resources.appCounterButtons;
            this.pb3.AllowRightClick = false;
            this.pb3.BackColor = System.Drawing.Color.Transparent;
            this.pb3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pb3.IsDefault = false;
            this.pb3.IsEnabled = true;
            this.pb3.IsResizable = false;
            this.pb3.Location = new System.Drawing.Point(4, 78);
            this.pb3.Margin = new System.Windows.Forms.Padding(1);
            this.pb3.Name = "pb3";
            this.pb3.Size = new System.Drawing.Size(280, 35);
            this.pb3.TabIndex = 38;
            this.pb3.Tag = "3";
            this.pb3.Click += new System.Windows.Forms.MouseEventHandler(this.ButtonCategoryClick);
            // 
            // pb2
            // 
            this.pb2._BasePosition = "1;39;280;35";
            this.pb2._ClickPosition = "284;39;280;35";
            this.pb2._DisabledPosition = "284;39;280;35";
            this.pb2._OverPosition = "284;39;280;35";
            this.pb2._SourceImg = global::CalorieCounter.Properties.Resources.appCounterButtons;
            this.pb2.AllowRightClick = false;
            this.pb2.BackColor = System.Drawing.Color.Transparent;
            this.pb2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pb2.IsDefault = false;
            this.pb2.IsEnabled = true;
            this.pb2.IsResizable = false;
            this.pb2.Location = new System.Drawing.Point(4, 41);
            this.pb2.Margin = new System.Windows.Forms.Padding(1);
            this.pb2.Name = "pb2";
            this.pb2.Size = new System.Drawing.Size(280, 35);
            this.pb2.TabIndex = 37;
            this.pb2.Tag = "2";
            this.pb2.Click += new System.Windows.Forms.MouseEventHandler(this.ButtonCategoryClick);
            // 
            // pb1
            // 
            this.pb1._BasePosition = "1;1;280;35";
            this.pb1._ClickPosition = "284;1;280;35";
            this.pb1._DisabledPosition = "284;1;280;35";
            this.pb1._OverPosition = "284;1;280;35";
            this.pb1._SourceImg = global::CalorieCounter.Properties.Resources.appCounterButtons;
            this.pb1.AllowRightClick = false;
            this.pb1.BackColor = System.Drawing.Color.Transparent;
            this.pb1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pb1.IsDefault = false;
            this.pb1.IsEnabled = true;
            this.pb1.IsResizable = false;
            this.pb1.Location = new System.Drawing.Point(4, 4);
            this.pb1.Margin = new System.Windows.Forms.Padding(1);
            this.pb1.Name = "pb1";
            this.pb1.Size = new System.Drawing.Size(280, 35);
            this.pb1.TabIndex = 36;
            this.pb1.Tag = "1";
            this.pb1.Click += new System.Windows.Forms.MouseEventHandler(this.ButtonCategoryClick);
            // 
            // CounterPage1View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.counterProductsSelection);
            this.Controls.Add(this.pnlCounterButtons);
            this.Name = "CounterPage1View";
            this.Size = new System.Drawing.Size(651, 489);
            this.pnlCounterButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        public CounterPage1View()
        {
            InitializeComponent();

            // The order matches the Tags "1" to "18". This array is used only to re-enable the
            // buttons that were not clicked.
            _pbArr = new PNGButton[] { pb1, pb2, pb3, pb4, pb5, pb6, pb7, pb8, pb9, pb10, pb11, pb12, pb13, pb14, pb15, pb16, pb17, pb18 };
        }

        private void ButtonCategoryClick(object sender, MouseEventArgs e)
        {
            PNGButton clickedButton = (PNGButton)sender;

            // The Tag text becomes the category key, so it must be a number from 1 to 18.
            int index = Convert.ToInt32(clickedButton.Tag);

            // The clicked button stays disabled to mark the current category. Re-enabling all the
            // others keeps exactly one button disabled.
            clickedButton.IsEnabled = false;

            foreach (PNGButton pb in _pbArr)
            {

                if (pb != clickedButton) { pb.IsEnabled = true; }
            }


            // DisplayProductsByCategory looks up the index as a dictionary key and stores it. For
            // example, clicking pb3 (Tag "3") shows category 3, and a later clear rebuilds that
            // same list.
            counterProductsSelection.DisplayProductsByCategory(index);
            pnlCounterButtons.Focus();
        }

        /// <summary>
        /// Unticks products in categories 1 to 18. The list is rebuilt only if a category button
        /// has been clicked before.
        /// </summary>
        public void ClearProductSelections()
        {
            counterProductsSelection.ClearProductSelections();
        }
    }
}
