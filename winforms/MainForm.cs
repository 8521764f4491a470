using System;
using System.Windows.Forms;

namespace CalorieCounter
{
    /// <summary>
    /// The main window: the counter page and a button that clears the ticked products.
    /// </summary>
    public class MainForm : Form
    {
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

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private CounterPage1View counterPage1View;
        private System.Windows.Forms.Button btnClear;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.counterPage1View = new CalorieCounter.CounterPage1View();
            this.btnClear = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // counterPage1View
            // 
            this.counterPage1View.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.counterPage1View.Location = new System.Drawing.Point(0, 0);
            this.counterPage1View.Name = "counterPage1View";
            this.counterPage1View.Size = new System.Drawing.Size(651, 489);
            this.counterPage1View.TabIndex = 0;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnClear.Location = new System.Drawing.Point(491, 497);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(150, 27);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "Очистить выбор";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.ButtonClearClick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(651, 532);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.counterPage1View);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Счётчик калорий";
            this.ResumeLayout(false);

        }

        #endregion
        public MainForm()
        {
            InitializeComponent();
        }

        private void ButtonClearClick(object sender, EventArgs e)
        {
            counterPage1View.ClearProductSelections();
        }
    }
}
