/*
 * Holds the state of a label-sheet layout form: a list of text items, each with a position, size,
 * angle, spacing, font size and text, plus sheet settings for columns, rows, label size, margins
 * and gaps. It also keeps a drawing path, corner points, a selected index, input controls and a
 * print dialog. The constructor builds the controls, and Dispose releases the component container.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed partial class LabelDesigner : Form
{
	/// <summary>
	/// TextItem is a struct, so reading one from textItems gives a copy, and a changed copy must be
	/// stored back into the list to take effect.
	/// </summary>
	private struct TextItem
	{
		public float X;

		public float Y;

		public float Width;

		public float Height;

		public float Angle;

		public float Spacing;

		public float FontSize;

		public string Text;
	}

	/// <summary>
	/// Stays null unless components are added to it, which is why Dispose checks it first.
	/// </summary>
	private IContainer components = null;

	private List<TextItem> textItems;

	private GraphicsPath path;

	private int selectedIndex;

	private int columns;

	private int rows;

	private float labelWidth;

	private float labelHeight;

	private float marginLeft;

	private float marginTop;

	private float horizontalGap;

	private float verticalGap;

	private PointF[] cornerPoints;

	private GroupBox groupBox1;

	private GroupBox groupBox2;

	private RadioButton radioButton1;

	private RadioButton radioButton2;

	private Label label1;

	private Label label2;

	private Label label3;

	private NumericUpDown numericUpDown1;

	private NumericUpDown numericUpDown2;

	private NumericUpDown numericUpDown3;

	private NumericUpDown numericUpDown4;

	private NumericUpDown numericUpDown5;

	private Label label4;

	private Label label5;

	private GroupBox groupBox3;

	private GroupBox groupBox4;

	private RadioButton radioButton3;

	private RadioButton radioButton4;

	private GroupBox groupBox5;

	private RadioButton radioButton5;

	private RadioButton radioButton6;

	private ComboBox comboBox1;

	private Label label6;

	private Label label7;

	private ComboBox comboBox2;

	private Label label8;

	private Label label9;

	private Label label10;

	private Label label11;

	private Button button1;

	private TextBox textBox1;

	private Label label12;

	private Label label13;

	private Label label14;

	private Label label15;

	private TextBox textBox2;

	private Label label16;

	private Label label17;

	private TextBox textBox3;

	private Label label18;

	private Label label19;

	private TextBox textBox4;

	private Label label20;

	private Label label21;

	private TextBox textBox5;

	private Panel panel1;

	private Label label22;

	private Panel panel2;

	private Label label23;

	private Label label24;

	private TextBox textBox6;

	private TextBox textBox7;

	private Button button2;

	private PrintDialog printDialog1;

	public LabelDesigner()
	{
		InitializeComponent();
	}

	protected override void Dispose(bool disposing)
	{
		// When disposing is false, other managed objects must not be touched, so the container is
		// released only on an explicit dispose.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}
