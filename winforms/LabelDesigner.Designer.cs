using System.Windows.Forms;

partial class LabelDesigner
{
	#region Windows Form Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.groupBox1 = new System.Windows.Forms.GroupBox();
		this.label1 = new System.Windows.Forms.Label();
		this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
		this.label2 = new System.Windows.Forms.Label();
		this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
		this.label3 = new System.Windows.Forms.Label();
		this.textBox1 = new System.Windows.Forms.TextBox();
		this.label12 = new System.Windows.Forms.Label();
		this.label13 = new System.Windows.Forms.Label();
		this.textBox2 = new System.Windows.Forms.TextBox();
		this.label14 = new System.Windows.Forms.Label();
		this.groupBox3 = new System.Windows.Forms.GroupBox();
		this.label15 = new System.Windows.Forms.Label();
		this.textBox3 = new System.Windows.Forms.TextBox();
		this.label16 = new System.Windows.Forms.Label();
		this.label17 = new System.Windows.Forms.Label();
		this.textBox4 = new System.Windows.Forms.TextBox();
		this.label18 = new System.Windows.Forms.Label();
		this.label19 = new System.Windows.Forms.Label();
		this.textBox5 = new System.Windows.Forms.TextBox();
		this.label20 = new System.Windows.Forms.Label();
		this.label21 = new System.Windows.Forms.Label();
		this.textBox6 = new System.Windows.Forms.TextBox();
		this.label24 = new System.Windows.Forms.Label();
		this.groupBox2 = new System.Windows.Forms.GroupBox();
		this.radioButton1 = new System.Windows.Forms.RadioButton();
		this.radioButton2 = new System.Windows.Forms.RadioButton();
		this.label7 = new System.Windows.Forms.Label();
		this.textBox7 = new System.Windows.Forms.TextBox();
		this.button1 = new System.Windows.Forms.Button();
		this.label8 = new System.Windows.Forms.Label();
		this.comboBox2 = new System.Windows.Forms.ComboBox();
		this.label6 = new System.Windows.Forms.Label();
		this.comboBox1 = new System.Windows.Forms.ComboBox();
		this.label4 = new System.Windows.Forms.Label();
		this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
		this.label5 = new System.Windows.Forms.Label();
		this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
		this.label9 = new System.Windows.Forms.Label();
		this.label10 = new System.Windows.Forms.Label();
		this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
		this.groupBox4 = new System.Windows.Forms.GroupBox();
		this.radioButton3 = new System.Windows.Forms.RadioButton();
		this.radioButton4 = new System.Windows.Forms.RadioButton();
		this.groupBox5 = new System.Windows.Forms.GroupBox();
		this.radioButton5 = new System.Windows.Forms.RadioButton();
		this.radioButton6 = new System.Windows.Forms.RadioButton();
		this.panel1 = new System.Windows.Forms.Panel();
		this.label22 = new System.Windows.Forms.Label();
		this.panel2 = new System.Windows.Forms.Panel();
		this.label23 = new System.Windows.Forms.Label();
		this.label11 = new System.Windows.Forms.Label();
		this.button2 = new System.Windows.Forms.Button();
		this.printDialog1 = new System.Windows.Forms.PrintDialog();
		this.groupBox1.SuspendLayout();
		this.groupBox3.SuspendLayout();
		this.groupBox2.SuspendLayout();
		this.groupBox4.SuspendLayout();
		this.groupBox5.SuspendLayout();
		this.panel1.SuspendLayout();
		this.panel2.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
		this.SuspendLayout();
		// 
		// groupBox1
		// 
		this.groupBox1.Controls.Add(this.label1);
		this.groupBox1.Controls.Add(this.numericUpDown1);
		this.groupBox1.Controls.Add(this.label2);
		this.groupBox1.Controls.Add(this.numericUpDown2);
		this.groupBox1.Controls.Add(this.label3);
		this.groupBox1.Controls.Add(this.textBox1);
		this.groupBox1.Controls.Add(this.label12);
		this.groupBox1.Controls.Add(this.label13);
		this.groupBox1.Controls.Add(this.textBox2);
		this.groupBox1.Controls.Add(this.label14);
		this.groupBox1.Location = new System.Drawing.Point(12, 12);
		this.groupBox1.Name = "groupBox1";
		this.groupBox1.Size = new System.Drawing.Size(360, 150);
		this.groupBox1.TabIndex = 0;
		this.groupBox1.Text = "Sheet";
		// 
		// label1
		// 
		this.label1.AutoSize = true;
		this.label1.Location = new System.Drawing.Point(15, 28);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(56, 13);
		this.label1.TabIndex = 1;
		this.label1.Text = "Columns:";
		// 
		// numericUpDown1
		// 
		this.numericUpDown1.Location = new System.Drawing.Point(160, 26);
		this.numericUpDown1.Maximum = new decimal(new int[] {
			20,
			0,
			0,
			0});
		this.numericUpDown1.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
		this.numericUpDown1.Name = "numericUpDown1";
		this.numericUpDown1.Size = new System.Drawing.Size(80, 20);
		this.numericUpDown1.TabIndex = 2;
		this.numericUpDown1.Value = new decimal(new int[] {
			2,
			0,
			0,
			0});
		// 
		// label2
		// 
		this.label2.AutoSize = true;
		this.label2.Location = new System.Drawing.Point(15, 58);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(35, 13);
		this.label2.TabIndex = 3;
		this.label2.Text = "Rows:";
		// 
		// numericUpDown2
		// 
		this.numericUpDown2.Location = new System.Drawing.Point(160, 56);
		this.numericUpDown2.Maximum = new decimal(new int[] {
			40,
			0,
			0,
			0});
		this.numericUpDown2.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
		this.numericUpDown2.Name = "numericUpDown2";
		this.numericUpDown2.Size = new System.Drawing.Size(80, 20);
		this.numericUpDown2.TabIndex = 4;
		this.numericUpDown2.Value = new decimal(new int[] {
			5,
			0,
			0,
			0});
		// 
		// label3
		// 
		this.label3.AutoSize = true;
		this.label3.Location = new System.Drawing.Point(15, 88);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(84, 13);
		this.label3.TabIndex = 5;
		this.label3.Text = "Label width:";
		// 
		// textBox1
		// 
		this.textBox1.Location = new System.Drawing.Point(160, 85);
		this.textBox1.Name = "textBox1";
		this.textBox1.Size = new System.Drawing.Size(80, 20);
		this.textBox1.TabIndex = 6;
		this.textBox1.Text = "90";
		// 
		// label12
		// 
		this.label12.AutoSize = true;
		this.label12.Location = new System.Drawing.Point(246, 88);
		this.label12.Name = "label12";
		this.label12.Size = new System.Drawing.Size(14, 13);
		this.label12.TabIndex = 7;
		this.label12.Text = "mm";
		// 
		// label13
		// 
		this.label13.AutoSize = true;
		this.label13.Location = new System.Drawing.Point(15, 118);
		this.label13.Name = "label13";
		this.label13.Size = new System.Drawing.Size(91, 13);
		this.label13.TabIndex = 8;
		this.label13.Text = "Label height:";
		// 
		// textBox2
		// 
		this.textBox2.Location = new System.Drawing.Point(160, 115);
		this.textBox2.Name = "textBox2";
		this.textBox2.Size = new System.Drawing.Size(80, 20);
		this.textBox2.TabIndex = 9;
		this.textBox2.Text = "50";
		// 
		// label14
		// 
		this.label14.AutoSize = true;
		this.label14.Location = new System.Drawing.Point(246, 118);
		this.label14.Name = "label14";
		this.label14.Size = new System.Drawing.Size(14, 13);
		this.label14.TabIndex = 10;
		this.label14.Text = "mm";
		// 
		// groupBox3
		// 
		this.groupBox3.Controls.Add(this.label15);
		this.groupBox3.Controls.Add(this.textBox3);
		this.groupBox3.Controls.Add(this.label16);
		this.groupBox3.Controls.Add(this.label17);
		this.groupBox3.Controls.Add(this.textBox4);
		this.groupBox3.Controls.Add(this.label18);
		this.groupBox3.Controls.Add(this.label19);
		this.groupBox3.Controls.Add(this.textBox5);
		this.groupBox3.Controls.Add(this.label20);
		this.groupBox3.Controls.Add(this.label21);
		this.groupBox3.Controls.Add(this.textBox6);
		this.groupBox3.Controls.Add(this.label24);
		this.groupBox3.Location = new System.Drawing.Point(12, 170);
		this.groupBox3.Name = "groupBox3";
		this.groupBox3.Size = new System.Drawing.Size(360, 150);
		this.groupBox3.TabIndex = 11;
		this.groupBox3.Text = "Margins and gaps";
		// 
		// label15
		// 
		this.label15.AutoSize = true;
		this.label15.Location = new System.Drawing.Point(15, 28);
		this.label15.Name = "label15";
		this.label15.Size = new System.Drawing.Size(84, 13);
		this.label15.TabIndex = 12;
		this.label15.Text = "Left margin:";
		// 
		// textBox3
		// 
		this.textBox3.Location = new System.Drawing.Point(160, 25);
		this.textBox3.Name = "textBox3";
		this.textBox3.Size = new System.Drawing.Size(80, 20);
		this.textBox3.TabIndex = 13;
		this.textBox3.Text = "15";
		// 
		// label16
		// 
		this.label16.AutoSize = true;
		this.label16.Location = new System.Drawing.Point(246, 28);
		this.label16.Name = "label16";
		this.label16.Size = new System.Drawing.Size(14, 13);
		this.label16.TabIndex = 14;
		this.label16.Text = "mm";
		// 
		// label17
		// 
		this.label17.AutoSize = true;
		this.label17.Location = new System.Drawing.Point(15, 58);
		this.label17.Name = "label17";
		this.label17.Size = new System.Drawing.Size(77, 13);
		this.label17.TabIndex = 15;
		this.label17.Text = "Top margin:";
		// 
		// textBox4
		// 
		this.textBox4.Location = new System.Drawing.Point(160, 55);
		this.textBox4.Name = "textBox4";
		this.textBox4.Size = new System.Drawing.Size(80, 20);
		this.textBox4.TabIndex = 16;
		this.textBox4.Text = "10";
		// 
		// label18
		// 
		this.label18.AutoSize = true;
		this.label18.Location = new System.Drawing.Point(246, 58);
		this.label18.Name = "label18";
		this.label18.Size = new System.Drawing.Size(14, 13);
		this.label18.TabIndex = 17;
		this.label18.Text = "mm";
		// 
		// label19
		// 
		this.label19.AutoSize = true;
		this.label19.Location = new System.Drawing.Point(15, 88);
		this.label19.Name = "label19";
		this.label19.Size = new System.Drawing.Size(105, 13);
		this.label19.TabIndex = 18;
		this.label19.Text = "Horizontal gap:";
		// 
		// textBox5
		// 
		this.textBox5.Location = new System.Drawing.Point(160, 85);
		this.textBox5.Name = "textBox5";
		this.textBox5.Size = new System.Drawing.Size(80, 20);
		this.textBox5.TabIndex = 19;
		this.textBox5.Text = "0";
		// 
		// label20
		// 
		this.label20.AutoSize = true;
		this.label20.Location = new System.Drawing.Point(246, 88);
		this.label20.Name = "label20";
		this.label20.Size = new System.Drawing.Size(14, 13);
		this.label20.TabIndex = 20;
		this.label20.Text = "mm";
		// 
		// label21
		// 
		this.label21.AutoSize = true;
		this.label21.Location = new System.Drawing.Point(15, 118);
		this.label21.Name = "label21";
		this.label21.Size = new System.Drawing.Size(91, 13);
		this.label21.TabIndex = 21;
		this.label21.Text = "Vertical gap:";
		// 
		// textBox6
		// 
		this.textBox6.Location = new System.Drawing.Point(160, 115);
		this.textBox6.Name = "textBox6";
		this.textBox6.Size = new System.Drawing.Size(80, 20);
		this.textBox6.TabIndex = 22;
		this.textBox6.Text = "0";
		// 
		// label24
		// 
		this.label24.AutoSize = true;
		this.label24.Location = new System.Drawing.Point(246, 118);
		this.label24.Name = "label24";
		this.label24.Size = new System.Drawing.Size(14, 13);
		this.label24.TabIndex = 23;
		this.label24.Text = "mm";
		// 
		// groupBox2
		// 
		this.groupBox2.Controls.Add(this.radioButton1);
		this.groupBox2.Controls.Add(this.radioButton2);
		this.groupBox2.Location = new System.Drawing.Point(12, 328);
		this.groupBox2.Name = "groupBox2";
		this.groupBox2.Size = new System.Drawing.Size(360, 50);
		this.groupBox2.TabIndex = 24;
		this.groupBox2.Text = "Orientation";
		// 
		// radioButton1
		// 
		this.radioButton1.AutoSize = true;
		this.radioButton1.Checked = true;
		this.radioButton1.Location = new System.Drawing.Point(15, 20);
		this.radioButton1.Name = "radioButton1";
		this.radioButton1.Size = new System.Drawing.Size(76, 17);
		this.radioButton1.TabIndex = 25;
		this.radioButton1.TabStop = true;
		this.radioButton1.Text = "Portrait";
		this.radioButton1.UseVisualStyleBackColor = true;
		// 
		// radioButton2
		// 
		this.radioButton2.AutoSize = true;
		this.radioButton2.Location = new System.Drawing.Point(160, 20);
		this.radioButton2.Name = "radioButton2";
		this.radioButton2.Size = new System.Drawing.Size(83, 17);
		this.radioButton2.TabIndex = 26;
		this.radioButton2.Text = "Landscape";
		this.radioButton2.UseVisualStyleBackColor = true;
		// 
		// label7
		// 
		this.label7.AutoSize = true;
		this.label7.Location = new System.Drawing.Point(384, 20);
		this.label7.Name = "label7";
		this.label7.Size = new System.Drawing.Size(35, 13);
		this.label7.TabIndex = 27;
		this.label7.Text = "Text:";
		// 
		// textBox7
		// 
		this.textBox7.Location = new System.Drawing.Point(480, 17);
		this.textBox7.Name = "textBox7";
		this.textBox7.Size = new System.Drawing.Size(180, 20);
		this.textBox7.TabIndex = 28;
		this.textBox7.Text = "";
		// 
		// button1
		// 
		this.button1.Location = new System.Drawing.Point(668, 15);
		this.button1.Name = "button1";
		this.button1.Size = new System.Drawing.Size(80, 25);
		this.button1.TabIndex = 29;
		this.button1.Text = "Add text";
		this.button1.UseVisualStyleBackColor = true;
		// 
		// label8
		// 
		this.label8.AutoSize = true;
		this.label8.Location = new System.Drawing.Point(384, 50);
		this.label8.Name = "label8";
		this.label8.Size = new System.Drawing.Size(77, 13);
		this.label8.TabIndex = 30;
		this.label8.Text = "Text items:";
		// 
		// comboBox2
		// 
		this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBox2.FormattingEnabled = true;
		this.comboBox2.Location = new System.Drawing.Point(480, 47);
		this.comboBox2.Name = "comboBox2";
		this.comboBox2.Size = new System.Drawing.Size(268, 21);
		this.comboBox2.TabIndex = 31;
		// 
		// label6
		// 
		this.label6.AutoSize = true;
		this.label6.Location = new System.Drawing.Point(384, 80);
		this.label6.Name = "label6";
		this.label6.Size = new System.Drawing.Size(35, 13);
		this.label6.TabIndex = 32;
		this.label6.Text = "Font:";
		// 
		// comboBox1
		// 
		this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBox1.FormattingEnabled = true;
		this.comboBox1.Items.AddRange(new object[] {
			"Arial",
			"Courier New",
			"Times New Roman"});
		this.comboBox1.Location = new System.Drawing.Point(480, 77);
		this.comboBox1.Name = "comboBox1";
		this.comboBox1.Size = new System.Drawing.Size(268, 21);
		this.comboBox1.TabIndex = 33;
		// 
		// label4
		// 
		this.label4.AutoSize = true;
		this.label4.Location = new System.Drawing.Point(384, 110);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(70, 13);
		this.label4.TabIndex = 34;
		this.label4.Text = "Font size:";
		// 
		// numericUpDown3
		// 
		this.numericUpDown3.Location = new System.Drawing.Point(480, 108);
		this.numericUpDown3.Maximum = new decimal(new int[] {
			72,
			0,
			0,
			0});
		this.numericUpDown3.Minimum = new decimal(new int[] {
			6,
			0,
			0,
			0});
		this.numericUpDown3.Name = "numericUpDown3";
		this.numericUpDown3.Size = new System.Drawing.Size(80, 20);
		this.numericUpDown3.TabIndex = 35;
		this.numericUpDown3.Value = new decimal(new int[] {
			12,
			0,
			0,
			0});
		// 
		// label5
		// 
		this.label5.AutoSize = true;
		this.label5.Location = new System.Drawing.Point(384, 140);
		this.label5.Name = "label5";
		this.label5.Size = new System.Drawing.Size(42, 13);
		this.label5.TabIndex = 36;
		this.label5.Text = "Angle:";
		// 
		// numericUpDown4
		// 
		this.numericUpDown4.Location = new System.Drawing.Point(480, 138);
		this.numericUpDown4.Maximum = new decimal(new int[] {
			359,
			0,
			0,
			0});
		this.numericUpDown4.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
		this.numericUpDown4.Name = "numericUpDown4";
		this.numericUpDown4.Size = new System.Drawing.Size(80, 20);
		this.numericUpDown4.TabIndex = 37;
		this.numericUpDown4.Value = new decimal(new int[] {
			0,
			0,
			0,
			0});
		// 
		// label9
		// 
		this.label9.AutoSize = true;
		this.label9.Location = new System.Drawing.Point(566, 140);
		this.label9.Name = "label9";
		this.label9.Size = new System.Drawing.Size(49, 13);
		this.label9.TabIndex = 38;
		this.label9.Text = "degrees";
		// 
		// label10
		// 
		this.label10.AutoSize = true;
		this.label10.Location = new System.Drawing.Point(384, 170);
		this.label10.Name = "label10";
		this.label10.Size = new System.Drawing.Size(56, 13);
		this.label10.TabIndex = 39;
		this.label10.Text = "Spacing:";
		// 
		// numericUpDown5
		// 
		this.numericUpDown5.Location = new System.Drawing.Point(480, 168);
		this.numericUpDown5.Maximum = new decimal(new int[] {
			20,
			0,
			0,
			0});
		this.numericUpDown5.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
		this.numericUpDown5.Name = "numericUpDown5";
		this.numericUpDown5.Size = new System.Drawing.Size(80, 20);
		this.numericUpDown5.TabIndex = 40;
		this.numericUpDown5.Value = new decimal(new int[] {
			0,
			0,
			0,
			0});
		// 
		// groupBox4
		// 
		this.groupBox4.Controls.Add(this.radioButton3);
		this.groupBox4.Controls.Add(this.radioButton4);
		this.groupBox4.Location = new System.Drawing.Point(384, 200);
		this.groupBox4.Name = "groupBox4";
		this.groupBox4.Size = new System.Drawing.Size(180, 50);
		this.groupBox4.TabIndex = 41;
		this.groupBox4.Text = "Alignment";
		// 
		// radioButton3
		// 
		this.radioButton3.AutoSize = true;
		this.radioButton3.Checked = true;
		this.radioButton3.Location = new System.Drawing.Point(10, 20);
		this.radioButton3.Name = "radioButton3";
		this.radioButton3.Size = new System.Drawing.Size(48, 17);
		this.radioButton3.TabIndex = 42;
		this.radioButton3.TabStop = true;
		this.radioButton3.Text = "Left";
		this.radioButton3.UseVisualStyleBackColor = true;
		// 
		// radioButton4
		// 
		this.radioButton4.AutoSize = true;
		this.radioButton4.Location = new System.Drawing.Point(90, 20);
		this.radioButton4.Name = "radioButton4";
		this.radioButton4.Size = new System.Drawing.Size(62, 17);
		this.radioButton4.TabIndex = 43;
		this.radioButton4.Text = "Center";
		this.radioButton4.UseVisualStyleBackColor = true;
		// 
		// groupBox5
		// 
		this.groupBox5.Controls.Add(this.radioButton5);
		this.groupBox5.Controls.Add(this.radioButton6);
		this.groupBox5.Location = new System.Drawing.Point(568, 200);
		this.groupBox5.Name = "groupBox5";
		this.groupBox5.Size = new System.Drawing.Size(180, 50);
		this.groupBox5.TabIndex = 44;
		this.groupBox5.Text = "Style";
		// 
		// radioButton5
		// 
		this.radioButton5.AutoSize = true;
		this.radioButton5.Checked = true;
		this.radioButton5.Location = new System.Drawing.Point(10, 20);
		this.radioButton5.Name = "radioButton5";
		this.radioButton5.Size = new System.Drawing.Size(69, 17);
		this.radioButton5.TabIndex = 45;
		this.radioButton5.TabStop = true;
		this.radioButton5.Text = "Regular";
		this.radioButton5.UseVisualStyleBackColor = true;
		// 
		// radioButton6
		// 
		this.radioButton6.AutoSize = true;
		this.radioButton6.Location = new System.Drawing.Point(90, 20);
		this.radioButton6.Name = "radioButton6";
		this.radioButton6.Size = new System.Drawing.Size(48, 17);
		this.radioButton6.TabIndex = 46;
		this.radioButton6.Text = "Bold";
		this.radioButton6.UseVisualStyleBackColor = true;
		// 
		// panel1
		// 
		this.panel1.Controls.Add(this.label22);
		this.panel1.BackColor = System.Drawing.Color.White;
		this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.panel1.Location = new System.Drawing.Point(384, 260);
		this.panel1.Name = "panel1";
		this.panel1.Size = new System.Drawing.Size(364, 118);
		this.panel1.TabIndex = 47;
		// 
		// label22
		// 
		this.label22.AutoSize = true;
		this.label22.Location = new System.Drawing.Point(5, 5);
		this.label22.Name = "label22";
		this.label22.Size = new System.Drawing.Size(49, 13);
		this.label22.TabIndex = 48;
		this.label22.Text = "Preview";
		// 
		// panel2
		// 
		this.panel2.Controls.Add(this.label23);
		this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.panel2.Location = new System.Drawing.Point(12, 386);
		this.panel2.Name = "panel2";
		this.panel2.Size = new System.Drawing.Size(736, 40);
		this.panel2.TabIndex = 49;
		// 
		// label23
		// 
		this.label23.AutoSize = true;
		this.label23.Location = new System.Drawing.Point(8, 12);
		this.label23.Name = "label23";
		this.label23.Size = new System.Drawing.Size(161, 13);
		this.label23.TabIndex = 50;
		this.label23.Text = "Sheet: A4, 210 x 297 mm";
		// 
		// label11
		// 
		this.label11.AutoSize = true;
		this.label11.Location = new System.Drawing.Point(12, 441);
		this.label11.Name = "label11";
		this.label11.Size = new System.Drawing.Size(357, 13);
		this.label11.TabIndex = 51;
		this.label11.Text = "Text items are printed on every label of the sheet.";
		// 
		// button2
		// 
		this.button2.Location = new System.Drawing.Point(668, 436);
		this.button2.Name = "button2";
		this.button2.Size = new System.Drawing.Size(80, 27);
		this.button2.TabIndex = 52;
		this.button2.Text = "Print...";
		this.button2.UseVisualStyleBackColor = true;
		// 
		// printDialog1
		// 
		this.printDialog1.UseEXDialog = true;
		// 
		// LabelDesigner
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(760, 476);
		this.Controls.Add(this.button2);
		this.Controls.Add(this.label11);
		this.Controls.Add(this.panel2);
		this.Controls.Add(this.panel1);
		this.Controls.Add(this.groupBox5);
		this.Controls.Add(this.groupBox4);
		this.Controls.Add(this.numericUpDown5);
		this.Controls.Add(this.label10);
		this.Controls.Add(this.label9);
		this.Controls.Add(this.numericUpDown4);
		this.Controls.Add(this.label5);
		this.Controls.Add(this.numericUpDown3);
		this.Controls.Add(this.label4);
		this.Controls.Add(this.comboBox1);
		this.Controls.Add(this.label6);
		this.Controls.Add(this.comboBox2);
		this.Controls.Add(this.label8);
		this.Controls.Add(this.button1);
		this.Controls.Add(this.textBox7);
		this.Controls.Add(this.label7);
		this.Controls.Add(this.groupBox2);
		this.Controls.Add(this.groupBox3);
		this.Controls.Add(this.groupBox1);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.Name = "LabelDesigner";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Label Designer";
		this.groupBox1.ResumeLayout(false);
		this.groupBox1.PerformLayout();
		this.groupBox3.ResumeLayout(false);
		this.groupBox3.PerformLayout();
		this.groupBox2.ResumeLayout(false);
		this.groupBox2.PerformLayout();
		this.groupBox4.ResumeLayout(false);
		this.groupBox4.PerformLayout();
		this.groupBox5.ResumeLayout(false);
		this.groupBox5.PerformLayout();
		this.panel1.ResumeLayout(false);
		this.panel1.PerformLayout();
		this.panel2.ResumeLayout(false);
		this.panel2.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();

	}

	#endregion
}
