using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

public sealed partial class InputDialog : Form
{
	public string Caption;

	public string Input;

	public string DefaultText;

	private string prompt;

	/// <summary>
	/// Null until the designer assigns it; the null check in Dispose covers that case.
	/// </summary>
	private IContainer components = null;

	private Label label1;

	private Label label2;

	private TextBox textBox1;

	private Button button1;

	private Label label3;

	private TextBox textBox2;

	private Label label4;

	private TextBox textBox3;

	private Label label5;

	private Label label6;

	private Button button2;

	public InputDialog()
	{
		InitializeComponent();
	}

	public InputDialog(string prompt, string defaultText)
	{
		InitializeComponent();
		this.prompt = prompt;
		DefaultText = defaultText;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}

public sealed partial class SplashForm : Form
{
	private IContainer components = null;

	private PictureBox pictureBox1;

	public SplashForm()
	{
		InitializeComponent();
		// The constructor returns without waiting for this thread to finish.
		Thread thread = new Thread(new ThreadStart(ShowSplash));
		// A background thread does not keep the process alive once the forms have closed.
		thread.IsBackground = true;
		thread.Start();
	}

	/// <summary>
	/// Keeps the splash up for a fixed pause, then closes it on the form's own thread. A window
	/// that is already gone, or was never shown, is left as it is.
	/// </summary>
	private void ShowSplash()
	{
		Thread.Sleep(2000);
		try
		{
			BeginInvoke(new MethodInvoker(Close));
		}
		catch (InvalidOperationException)
		{
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}
