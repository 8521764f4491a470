using System.Windows.Forms;

partial class InputDialog
{
	#region Windows Form Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.label1 = new System.Windows.Forms.Label();
		this.label2 = new System.Windows.Forms.Label();
		this.textBox1 = new System.Windows.Forms.TextBox();
		this.label3 = new System.Windows.Forms.Label();
		this.textBox2 = new System.Windows.Forms.TextBox();
		this.label4 = new System.Windows.Forms.Label();
		this.textBox3 = new System.Windows.Forms.TextBox();
		this.label5 = new System.Windows.Forms.Label();
		this.label6 = new System.Windows.Forms.Label();
		this.button1 = new System.Windows.Forms.Button();
		this.button2 = new System.Windows.Forms.Button();
		this.SuspendLayout();
		// 
		// label1
		// 
		this.label1.AutoSize = true;
		this.label1.Location = new System.Drawing.Point(12, 12);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(161, 13);
		this.label1.TabIndex = 0;
		this.label1.Text = "Enter the values below.";
		// 
		// label2
		// 
		this.label2.AutoSize = true;
		this.label2.Location = new System.Drawing.Point(12, 42);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(56, 13);
		this.label2.TabIndex = 1;
		this.label2.Text = "Caption:";
		// 
		// textBox1
		// 
		this.textBox1.Location = new System.Drawing.Point(110, 39);
		this.textBox1.Name = "textBox1";
		this.textBox1.Size = new System.Drawing.Size(238, 20);
		this.textBox1.TabIndex = 2;
		this.textBox1.Text = "";
		// 
		// label3
		// 
		this.label3.AutoSize = true;
		this.label3.Location = new System.Drawing.Point(12, 72);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(42, 13);
		this.label3.TabIndex = 3;
		this.label3.Text = "Input:";
		// 
		// textBox2
		// 
		this.textBox2.Location = new System.Drawing.Point(110, 69);
		this.textBox2.Name = "textBox2";
		this.textBox2.Size = new System.Drawing.Size(238, 20);
		this.textBox2.TabIndex = 4;
		this.textBox2.Text = "";
		// 
		// label4
		// 
		this.label4.AutoSize = true;
		this.label4.Location = new System.Drawing.Point(12, 102);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(91, 13);
		this.label4.TabIndex = 5;
		this.label4.Text = "Default text:";
		// 
		// textBox3
		// 
		this.textBox3.Location = new System.Drawing.Point(110, 99);
		this.textBox3.Name = "textBox3";
		this.textBox3.Size = new System.Drawing.Size(238, 20);
		this.textBox3.TabIndex = 6;
		this.textBox3.Text = "";
		// 
		// label5
		// 
		this.label5.AutoSize = true;
		this.label5.Location = new System.Drawing.Point(12, 135);
		this.label5.Name = "label5";
		this.label5.Size = new System.Drawing.Size(182, 13);
		this.label5.TabIndex = 7;
		this.label5.Text = "OK keeps what you entered.";
		// 
		// label6
		// 
		this.label6.AutoSize = true;
		this.label6.Location = new System.Drawing.Point(12, 155);
		this.label6.Name = "label6";
		this.label6.Size = new System.Drawing.Size(210, 13);
		this.label6.TabIndex = 8;
		this.label6.Text = "Cancel closes without changes.";
		// 
		// button1
		// 
		this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.button1.Location = new System.Drawing.Point(192, 190);
		this.button1.Name = "button1";
		this.button1.Size = new System.Drawing.Size(75, 25);
		this.button1.TabIndex = 9;
		this.button1.Text = "OK";
		this.button1.UseVisualStyleBackColor = true;
		// 
		// button2
		// 
		this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.button2.Location = new System.Drawing.Point(273, 190);
		this.button2.Name = "button2";
		this.button2.Size = new System.Drawing.Size(75, 25);
		this.button2.TabIndex = 10;
		this.button2.Text = "Cancel";
		this.button2.UseVisualStyleBackColor = true;
		// 
		// InputDialog
		// 
		this.AcceptButton = this.button1;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.button2;
		this.ClientSize = new System.Drawing.Size(360, 227);
		this.Controls.Add(this.button2);
		this.Controls.Add(this.button1);
		this.Controls.Add(this.label6);
		this.Controls.Add(this.label5);
		this.Controls.Add(this.textBox3);
		this.Controls.Add(this.label4);
		this.Controls.Add(this.textBox2);
		this.Controls.Add(this.label3);
		this.Controls.Add(this.textBox1);
		this.Controls.Add(this.label2);
		this.Controls.Add(this.label1);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "InputDialog";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Input";
		this.ResumeLayout(false);
		this.PerformLayout();

	}

	#endregion
}
