/*
 * Collects height, weight, age and sex, validates them and publishes them through read-only
 * properties and events. The constructor refills the text boxes from the file saved in isolated
 * storage, but the fields stay at their defaults until Continue is pressed. Continue first
 * validates every box, then parses the values. It raises WeightChanged and BMRChanged only when
 * those values differ from before, saves the inputs, raises InfoSet and slides the panel out.
 * ShowPanel brings the panel back.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Text.RegularExpressions;
using System.IO.IsolatedStorage;
using System.IO;

namespace CalorieCounter
{
    /// <summary>
    /// BasicInfo Panelに影を付けて浮遊感を持たす。パネルの動きを実装
    /// </summary>
    public partial class BasicInfo : UserControl
    {
        public delegate void BasicInfoEvent();
        /// <summary>
        /// Raised after every successful Continue, after WeightChanged and BMRChanged if they fire.
        /// </summary>
        public event BasicInfoEvent InfoSet;
        public event BasicInfoEvent WeightChanged;
        public event BasicInfoEvent BMRChanged;

        const string NO_INPUT = "入力は必須";
        const string NONNUMBER_INPUT = "半角数字を入力\nしてください";
        const string INVALID_INPUT = "適当な値を入力\nしてください";

        /// <summary>
        /// When true, initControls overwrites any loaded values with fixed sample inputs.
        /// </summary>
        private bool isTestMode = false;    //テスト用 あらかじめ値が入っている状態

        /// <summary>
        /// Holds the last age text that was non-empty and digits only.
        /// </summary>
        private string prevText = "0";

        #region プライベート変数
        /// <summary>
        /// Ranges below are those enforced by checkDecimalNumber and checkAge before a value is
        /// stored here.
        /// </summary>
        private double height;  //身長(範囲1-300)
        private double weight;  //体重(範囲1-600)
        private int age;        //年齢(int 範囲1-125)
        private bool isMale;    //性別 true:male false:female
        /// <summary>
        /// Result of Formula.BMR for the current inputs; 0 until the first successful Continue.
        /// </summary>
        private int bmr;    //基礎代謝
        #endregion
        #region プロパティ
        public double PeopleHeight
        {
            get { return height; }
        }
        public double PeopleWeight
        {
            get { return weight; }
        }
        public int Age
        {
            get { return age; }
        }
        public bool IsMale
        {
            get { return isMale; }
        }
        public int BMR
        {
            get { return bmr; }
        }
        #endregion

        #region コンストラクタ
        public BasicInfo()
        {
            InitializeComponent();

            // A missing file yields an empty string, so the boxes are only filled when data was
            // saved earlier.
            string BasicInfoData = LoadData("BasicInfoData.txt");
            if (BasicInfoData != "")
                fillData(BasicInfoData);

            initControls();
            ShiningBorder.Begin();
        }
        #endregion

        private void fillData(string data)
        {
            // Expects "height,weight,age,isMale", the same order SaveData is given in
            // BtnContinue_Click.
            string[] datas = data.Split(',');
            TbHeight.Text = datas[0];
            TbWeight.Text = datas[1];
            TbAge.Text = datas[2];

            // The flag was written with bool.ToString, so it reads back as "True" or "False".
            bool isMale = bool.Parse(datas[3]);
            if (isMale)
            {
                RbMale.IsChecked = true;
            }
            else
                RbFemale.IsChecked = true;
        }

        #region 初期化メソッド
        private void initControls()
        {
            BtnReset.Click += new RoutedEventHandler(BtnReset_Click);
            BtnContinue.Click += new RoutedEventHandler(BtnContinue_Click);
            TbAge.TextChanged += new TextChangedEventHandler(TbAge_TextChanged);
            // Runs after fillData, so test values replace anything loaded from storage.
            if (isTestMode)
            {
                TbHeight.Text = "162.8";
                TbWeight.Text = "65";
                TbAge.Text = "30";

            }
        }
        #endregion

        private void TbAge_TextChanged(object sender, TextChangedEventArgs e)
        {
            string pattern = "[^0-9]";
            Regex reg = new Regex(pattern);

            if (reg.IsMatch(TbAge.Text))
            {
                int tmp = TbAge.SelectionStart;
                // Strips every non-digit. The caret moves back one place on the assumption that a
                // single character was typed. Setting Text raises this handler again, and that
                // second pass takes the else branch.
                TbAge.Text = reg.Replace(TbAge.Text, "");
                if (tmp != 0)
                    TbAge.SelectionStart = tmp - 1;
            }
            else
            {
                if (TbAge.Text != "")
                {
                    prevText = TbAge.Text;
                }
            }
        }

        #region コントロール
        private void BtnContinue_Click(object sender, RoutedEventArgs e)
        {
            clearErrorMessages();

            // Fields, events and storage change only if every box passes validation.
            if (checkInput())
            {
                //パース
                height = double.Parse(TbHeight.Text, CultureInfo.InvariantCulture);   //p2,p3は間違いがないので安全にパースしていく
                age = int.Parse(TbAge.Text);
                isMale = (bool)RbMale.IsChecked;

                double tmpWeight = double.Parse(TbWeight.Text, CultureInfo.InvariantCulture);
                // weight starts at 0 and a valid weight is at least 1, so the first successful
                // Continue always raises WeightChanged.
                if (tmpWeight != weight)
                {
                    weight = tmpWeight;
                    WeightChanged();
                }

                // Uses the freshly parsed values, so the weight and height above must be updated
                // before this call.
                int tmpBmr = Formula.BMR(weight, height, age, isMale);
                if (tmpBmr != bmr)
                {
                    bmr = tmpBmr;
                    BMRChanged();
                }       //bmrの値が変わったら通知する

                // Invariant culture keeps '.' as the decimal separator, so fillData's values pass
                // checkDecimalNumber again on the next Continue.
                SaveData(this.PeopleHeight.ToString(CultureInfo.InvariantCulture) + "," + this.PeopleWeight.ToString(CultureInfo.InvariantCulture) + "," + this.Age + "," + this.IsMale, "BasicInfoData.txt");
                InfoSet();
                SlideOut.Begin();

            }
        }

        /// <summary>
        /// Clears only the inputs; the stored fields, the saved file and the events are left
        /// untouched.
        /// </summary>
        private void BtnReset_Click(object sender, RoutedEventArgs e)
        {
            TbHeight.Text = "";
            TbWeight.Text = "";
            TbAge.Text = "";
            RbMale.IsChecked = true;
            clearErrorMessages();
        }
        #endregion

        #region エラーメッセージのクリア
        private void clearErrorMessages()
        {
            TbeAge.Visibility = Visibility.Collapsed;
            TbeHeight.Visibility = Visibility.Collapsed;
            TbeWeight.Visibility = Visibility.Collapsed;
        }
        #endregion
        #region 入力チェック
        private bool checkInput()
        {
            //inputValidはBasic Infoで入力された値がすべて判定に適合する場合にtrueが返るのだが
            //すべての項目に目を通すためにとりあえずfalseを作る
            bool[] inputValid = new bool[3];
            inputValid[0] = checkDecimalNumber(TbHeight);
            inputValid[1] = checkDecimalNumber(TbWeight);
            inputValid[2] = checkAge();

            for (int i = 0; i < inputValid.Length; i++)
            {
                if (inputValid[i] == false)
                    return false;
            }
            return true;
        }
        /// <summary>
        /// 小数点一桁までの数字入力を受け付ける
        /// </summary>
        private bool checkDecimalNumber(TextBox tb) //身長と体重が文字数とかの制限はなくても全く同じなのでこっちに箇条化
        {
            bool IsValid = true;
            // The error TextBlock's name is found by inserting "e" after "Tb", e.g. "TbHeight"
            // gives "TbeHeight".
            TextBlock tbe = (TextBlock)LayoutRoot.FindName(tb.Name.Insert(2, "e"));

            //入力されてるかどうか

            if (tb.Text.Equals(""))
            {
                IsValid = false;
                tbe.Text = NO_INPUT;
                tbe.Visibility = Visibility.Visible;
                return IsValid;

            }
            //桁数がおかしくないかどうか
            string pattern = "^[0-9]{1,3}\\.?[0-9]?$";

            Regex reg = new Regex(pattern);
            if (reg.IsMatch(tb.Text) == false)
            {
                IsValid = false;
                tbe.Text = NONNUMBER_INPUT;
                tbe.Visibility = Visibility.Visible;
                return IsValid;

            }
            //正常な値かどうか 適当な値の時はダメ
            double value = double.Parse(tb.Text, CultureInfo.InvariantCulture);
            // Weight is limited to 1–600 and height to 1–300; the box name decides which limit
            // applies.
            double max = 600;
            if (tb.Name.Equals("TbHeight"))
                max = 300;
            if (value < 1 || value > max)
            {
                IsValid = false;
                tbe.Text = INVALID_INPUT;
                tbe.Visibility = Visibility.Visible;
                return IsValid;

            }

            // Writes the parsed number back, normalising e.g. "065.0" to "65".
            tb.Text = value.ToString(CultureInfo.InvariantCulture);

            return IsValid;
        }

        /// <summary>
        /// 入力された年齢が予期の範囲内にあるかどうかを確認
        /// </summary>
        private bool checkAge()
        {
            bool IsValid = true;
            //入力されてるかどうか
            if (TbAge.Text.Equals(""))
            {
                IsValid = false;
                TbeAge.Text = NO_INPUT;
                TbeAge.Visibility = Visibility.Visible;
                return IsValid;

            }

            //桁数がおかしくないかどうか
            string pattern = "^[0-9]{1,3}$";

            Regex reg = new Regex(pattern);
            if (reg.IsMatch(TbAge.Text) == false)
            {
                IsValid = false;
                TbeAge.Text = NONNUMBER_INPUT;
                TbeAge.Visibility = Visibility.Visible;
                return IsValid;

            }
            //正常な値かどうか 適当な値の時はダメ
            int value = int.Parse(TbAge.Text);
            if (value < 1 || value > 125)
            {
                IsValid = false;
                TbeAge.Text = "適当な年齢を入力\nしてください";
                TbeAge.Visibility = Visibility.Visible;
                return IsValid;

            }

            // Normalises leading zeros, e.g. "007" to "7".
            TbAge.Text = value.ToString();

            //全部OK
            return IsValid;
        }
        #endregion

        private void SlideOut_Completed(object sender, EventArgs e) //SlideOutが完了した時
        {
            // Stops the slide-in and border storyboards once the panel is out; ShowPanel starts
            // them again.
            SlideIn.Stop();
            ShiningBorder.Stop();
        }
        public void ShowPanel()
        {
            ShiningBorder.Begin();  //ボーダーを光らせるアニメーション
            SlideIn.Begin();
        }

        #region Isolated Storage using
        private void SaveData(string data, string fileName)
        {
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
            {
                // FileMode.Create overwrites any earlier save, so the file only ever holds the
                // latest inputs.
                using (IsolatedStorageFileStream stream = new IsolatedStorageFileStream(fileName, FileMode.Create, store))
                {
                    using (StreamWriter writer = new StreamWriter(stream))
                    {
                        writer.Write(data);
                        writer.Close();

                    }
                }
            }
        }

        private string LoadData(string fileName)
        {
            string LoadedData = string.Empty;

            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
            {
                if (!store.FileExists(fileName))
                    return LoadedData;

                using (IsolatedStorageFileStream stream = new IsolatedStorageFileStream(fileName, FileMode.Open, store))
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        string line = string.Empty;
                        // Lines are joined without separators, so line breaks in the file are
                        // dropped.
                        while ((line = reader.ReadLine()) != null)
                        {
                            LoadedData += line;
                        }
                    }

                }

            }
            return LoadedData;

        }

        #endregion
    }
}
