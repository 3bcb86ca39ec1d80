namespace WindowsApplication3
{
	public partial class Form1
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.timer2 = new System.Windows.Forms.Timer(this.components);
			this.timer3 = new System.Windows.Forms.Timer(this.components);
			this.timer4 = new System.Windows.Forms.Timer(this.components);
			this.timer5 = new System.Windows.Forms.Timer(this.components);
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.instructions = new System.Windows.Forms.Label();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.SuspendLayout();
			// 
			// timer1
			// 
			this.timer1.Interval = 50;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// timer2
			// 
			this.timer2.Interval = 1000;
			this.timer2.Tick += new System.EventHandler(this.timerslider);
			// 
			// timer3
			// 
			this.timer3.Interval = 2000;
			this.timer3.Tick += new System.EventHandler(this.leveladvancetimer);
			// 
			// timer4
			// 
			this.timer4.Enabled = true;
			this.timer4.Interval = 3000;
			this.timer4.Tick += new System.EventHandler(this.snakeappear);
			// 
			// timer5
			// 
			this.timer5.Enabled = true;
			this.timer5.Interval = 200;
			this.timer5.Tick += new System.EventHandler(this.timer5_Tick);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = System.Drawing.Image.FromFile("FroggerFrog.gif");
			this.pictureBox1.Location = new System.Drawing.Point(392, 536);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(28, 28);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = System.Drawing.Image.FromFile("FroggerFrog.gif");
			this.pictureBox2.Location = new System.Drawing.Point(424, 536);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(28, 28);
			this.pictureBox2.TabIndex = 1;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = System.Drawing.Image.FromFile("FroggerFrog.gif");
			this.pictureBox3.Location = new System.Drawing.Point(456, 536);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(28, 28);
			this.pictureBox3.TabIndex = 2;
			this.pictureBox3.TabStop = false;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Yellow;
			this.panel1.Location = new System.Drawing.Point(512, 542);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(40, 16);
			this.panel1.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(8, 542);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 16);
			this.label1.TabIndex = 4;
			this.label1.Text = "SCORE";
			// 
			// label2
			// 
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(64, 542);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 16);
			this.label2.TabIndex = 5;
			// 
			// label3
			// 
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(144, 542);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(48, 16);
			this.label3.TabIndex = 6;
			this.label3.Text = "BEST";
			// 
			// label4
			// 
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(192, 542);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(120, 16);
			this.label4.TabIndex = 7;
			// 
			// label5
			// 
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.Location = new System.Drawing.Point(312, 542);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(64, 16);
			this.label5.TabIndex = 8;
			// 
			// instructions
			// 
			this.instructions.BackColor = System.Drawing.Color.Black;
			this.instructions.ForeColor = System.Drawing.Color.Yellow;
			this.instructions.Location = new System.Drawing.Point(176, 240);
			this.instructions.Name = "instructions";
			this.instructions.Size = new System.Drawing.Size(320, 32);
			this.instructions.TabIndex = 9;
			this.instructions.Text = "PRESS ENTER TO PLAY";
			this.instructions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.instructions.MouseDown += new System.Windows.Forms.MouseEventHandler(this.instructions_MouseDown);
			this.instructions.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mouse_moved);
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem1,
																					  this.menuItem2});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.Text = "Pause/About";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 1;
			this.menuItem2.Text = "New Game";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// Form1
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(672, 568);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.instructions,
																		  this.label5,
																		  this.label4,
																		  this.label3,
																		  this.label2,
																		  this.label1,
																		  this.panel1,
																		  this.pictureBox3,
																		  this.pictureBox2,
																		  this.pictureBox1});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Menu = this.mainMenu1;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Frog Crossing";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyPress);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
