/*
 * Runs a frog-crossing game on one form. The game step, timer1_Tick, moves every car, log and
 * turtle along an 896-pixel loop with Slide and rebuilds their rectangles with Sprite. It then
 * tests the frog against them with Meets and Home, updates lives, score and level, and calls
 * Invalidate so OnPaint redraws everything through DrawStuff from the same position fields. Arrow
 * keys move the frog in 30-pixel hops, and Enter starts timer1 and timer2; other tick handlers
 * shrink the time bar, hide the level banner, move the snake between the four homes and cycle
 * animation frames. A background thread loops the music through the filter graph in mc, and
 * Score.txt supplies the best name and score on construction and on each new game.
 */
using System;
using System.Drawing;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using tonysound;  
		namespace WindowsApplication3
		{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		///////////////////////////////////////////////////////////////////
		////////////////////  S  O  U  N  D  S  ///////////////////////////
		///////////////////////////////////////////////////////////////////
		private const string hopsound = "hop.wav";
		/// <summary>
		/// Wave files that Sound.Play opens by name, as the SND_FILENAME flag tells it.
		/// </summary>
		private const string plunk = "plunk.wav";
		private const string beepbeep = "beepbeep.wav";
		private const string cowsound = "moo.wav";
		///////////////////////////////////////////////////////////////////////////
		///////////////////////////////////////////////////////////////////////////

		public System.Drawing.Point xycord;

		/// <summary>
		/// Static, so it outlives a single game until the new-game handler sets it to 0, and other
		/// forms can read it as Form1.score.
		/// </summary>
		public static int score = 0;
		/// <summary>
		/// Runs soundbackground; created in the constructor, started in Form1_Load and aborted in
		/// Dispose.
		/// </summary>
		private System.Threading.Thread backgroundplay;
		private System.Windows.Forms.Timer timer1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Lives left. timer1_Tick takes one per death and livesfunction treats a value below zero
		/// as game over, so a game allows four deaths: 3 to 2, 2 to 1, 1 to 0, and 0 to -1 ends it.
		/// </summary>
		public int lives;
		/// <summary>
		/// DirectShow filter graph playing the background music; the music thread runs it and
		/// Dispose on the UI thread stops it.
		/// </summary>
		public QuartzTypeLib.FilgraphManagerClass mc;
		private System.Windows.Forms.Timer timer2;
		/// <summary>
		/// Bounding boxes that timer1_Tick rebuilds every step from the same positions DrawStuff
		/// draws at; Meets and Home test them against RectangleFrog.
		/// </summary>
		public System.Drawing.Rectangle RectangleFrog;
		public System.Drawing.Rectangle RectangleCar3;
		public System.Drawing.Rectangle RectangleCar2;
		public System.Drawing.Rectangle RectangleCar1;
		public System.Drawing.Rectangle RectangleFastCar;
		public System.Drawing.Rectangle RectangleTractor;
		public System.Drawing.Rectangle RectangleCow;
		public System.Drawing.Rectangle RectangleLog1_Row1;
		public System.Drawing.Rectangle RectangleLog2_Row1;
		public System.Drawing.Rectangle RectangleLog3_Row1;
		public System.Drawing.Rectangle RectangleLog1_Row2;
		public System.Drawing.Rectangle RectangleLog2_Row2;
		public System.Drawing.Rectangle RectangleLog3_Row2;
		public System.Drawing.Rectangle RectangleLog1_Row3;
		public System.Drawing.Rectangle RectangleLog2_Row3;
		public System.Drawing.Rectangle RectangleLog3_Row3;
		public System.Drawing.Rectangle RectangleT1_Row1;
		public System.Drawing.Rectangle RectangleT2_Row1;
		public System.Drawing.Rectangle RectangleT3_Row1;
		public System.Drawing.Rectangle RectangleT4_Row1;
		public System.Drawing.Rectangle RectangleT5_Row1;
		public System.Drawing.Rectangle RectangleT6_Row1;
		public System.Drawing.Rectangle RectangleT7_Row1;
		public System.Drawing.Rectangle RectangleT8_Row1;
		public System.Drawing.Rectangle RectangleT9_Row1;
		public System.Drawing.Rectangle RectangleT1_Row2;
		public System.Drawing.Rectangle RectangleT2_Row2;
		public System.Drawing.Rectangle RectangleT3_Row2;
		public System.Drawing.Rectangle RectangleT4_Row2;
		public System.Drawing.Rectangle RectangleT5_Row2;
		public System.Drawing.Rectangle RectangleT6_Row2;
		public System.Drawing.Rectangle RectangleT7_Row2;
		public System.Drawing.Rectangle RectangleT8_Row2;
		public System.Drawing.Rectangle RectangleT9_Row2;
		public System.Drawing.Rectangle RectangleT1_Row3;
		public System.Drawing.Rectangle RectangleT2_Row3;
		public System.Drawing.Rectangle RectangleT3_Row3;
		public System.Drawing.Rectangle RectangleT4_Row3;
		public System.Drawing.Rectangle RectangleT5_Row3;
		public System.Drawing.Rectangle RectangleT6_Row3;
		public System.Drawing.Rectangle RectangleT7_Row3;
		public System.Drawing.Rectangle RectangleT8_Row3;
		public System.Drawing.Rectangle RectangleT9_Row3;
		/// <summary>
		/// The four homes along the top, at x 0, 203, 406 and 600, all sized from the Target1
		/// image.
		/// </summary>
		public System.Drawing.Rectangle RectangleTarget1;
		public System.Drawing.Rectangle RectangleTarget2;
		public System.Drawing.Rectangle RectangleTarget3;
		public System.Drawing.Rectangle RectangleTarget4;

		//////////////  Variables assigned for movement ///////////////////
		private int logset1speed=4;
		/// <summary>
		/// Speeds are pixels per step. The new-game handler resets them to these values.
		/// </summary>
		private int logset2speed=8;
		private int logset3speed=4;
		/// <summary>
		/// Lanes 1 and 2 move left (their speed is subtracted in timer1_Tick) and lane 3 moves
		/// right.
		/// </summary>
		private int Lane1speed=4;
		private int Lane2speed=6;
		private int Lane3speed=2;	
		/// <summary>
		/// turtlerow1speed moves both the first and the third turtle rows; turtlerow2speed moves
		/// only the second.
		/// </summary>
		private int turtlerow1speed=6;
		private int turtlerow2speed=3;
		/// <summary>
		/// Lines read from Score.txt: line1 is shown in label4, and line2 is shown in label5 and
		/// parsed into scorecompare.
		/// </summary>
		public string line1 = null;
		public string line2 = null;

		/// <summary>
		/// Starts at 1 and goes up when all four homes are taken; it is shown only in the level
		/// banner.
		/// </summary>
		private int level = 1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;



		//////////////  Variable storage for cars ///////////////////////////
		private int Lane1var1=224; //Speed:4
		/// <summary>
		/// The lane 1 jeeps start 224 apart at 224, 448 and 672, so on the 896 loop they fill three
		/// of its four 224-pixel slots and keep that spacing.
		/// </summary>
		private int Lane1var2=448; //Speed:4
		private int Lane1var3=672; //Speed:4
		private int Lane2var=672;  //Speed:6
		private int Lane3var=0;    //Speed:2
		private int Lane3var2=224;
		
		/// <summary>
		/// Frog's top-left corner; 312, 496 is the start spot that deaths, homes and new games
		/// return it to.
		/// </summary>
		private int Frogx = 312;  //The starting point
		private int Frogy = 496;
		//////////////// Logs rows 1-3 ///////////////////////
		private int log1varx=0;
		/// <summary>
		/// Each row's logs start at 0, -224 and -448, so as they move right they enter from the
		/// left edge one after another.
		/// </summary>
		private int log2varx=-224;
		private int log3varx=-448; //These logs use the variables for log1,2,3 rows 1-3
		private int log4varx=0;
		private int log5varx=-224;
		private int log6varx=-448;
		private int log7varx=0;
		private int log8varx=-224;
		private int log9varx=-448;
		////////////////////////////////////////////////////////////////////
		
		//////// The turtles are numbered to start in X positions 224=8cells 448=16cells 672=24cells///////
		private int turtle1row1_x=0;
		/// <summary>
		/// Turtles come in groups of three, 40 pixels apart, with groups starting 224 apart.
		/// </summary>
		private int turtle2row1_x=40;
		private int turtle3row1_x=80;
		private int turtle4row1_x=224;
		private int turtle5row1_x=264;
		private int turtle6row1_x=304;
		private int turtle7row1_x=448;
		private int turtle8row1_x=488;
		private int turtle9row1_x=528;
		
		private int turtle1row2_x=0;
		private int turtle2row2_x=40;
		private int turtle3row2_x=80;
		private int turtle4row2_x=224;
		private int turtle5row2_x=264;
		private int turtle6row2_x=304;
		private int turtle7row2_x=448;
		private int turtle8row2_x=488;
		private int turtle9row2_x=528;
		
		private int turtle1row3_x=0;
		private int turtle2row3_x=40;
		private int turtle3row3_x=80;
		private int turtle4row3_x=224;
		private int turtle5row3_x=264;
		private int turtle6row3_x=304;
		private int turtle7row3_x=448;
		private int turtle8row3_x=488;
		private int turtle9row3_x=528;
		////////////////////////////////////////////////////////////////




		/////////////////////////////////////////////////////////////////////////////
		////////////////////////////////////////////////////////////////////////////
		/////////////////////// S N A K E S /////////////////////////////////////////
		private bool snake1taken=false;
		/// <summary>
		/// snakeappear clears all four flags before setting one, so at most one is true; DrawStuff
		/// shows the snake in that home and Home refuses it.
		/// </summary>
		private bool snake2taken=false;
		private bool snake3taken=false;
		private bool snake4taken=false;
		private System.Random Snakerandom = new System.Random();
		private int snake=0;
		//////////////////////////////////////////////////////////////////////////
		/////////////////////////////////////////////////////////////////////////

		////////////////////////////////////////////
		////////////////
		////////////// fast car rotating frames //////////
		///////// tractor rotating frames ///////////
		////////// cow rotating frames //////////
		private int fastcarframe = 1;
		/// <summary>
		/// Frame counters that timer5_Tick advances and DrawStuff reads to choose an image: the
		/// fast car uses 1 to 3, the cow and tractor 1 and 2.
		/// </summary>
		private int cowframe = 1;
		private int tractorframe = 1;
		/// <summary>
		/// Best score from Score.txt; livesfunction shows Form4 when a finished game beats it. It
		/// keeps its old value if the file can't be opened or parsed.
		/// </summary>
		private int scorecompare = 0;


		private int timelabel = 60;
		private System.Windows.Forms.Label instructions;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.Timer timer3;
		private System.Windows.Forms.Timer timer4;

		//////////// S A V E //////////////
		private bool target1taken=false;
		/// <summary>
		/// Home sets one of these when the frog reaches a free home; once all four are true,
		/// timer1_Tick raises the level and clears them.
		/// </summary>
		private bool target2taken=false;
		private bool target3taken=false;
		private bool target4taken=false;
		private System.Random number = new System.Random();		
		/// <summary>
		/// Out parameter that WaitForCompletion fills in the music loop.
		/// </summary>
		private int soundvar = 0;
		private System.Windows.Forms.Timer timer5;
		private System.Windows.Forms.MenuItem menuItem1;

		//////////////////////////////////////////////////////////////////////////
		///////////////// Load the pictures here /////////
		private System.Drawing.Image Jeep1_Lane1 = System.Drawing.Image.FromFile("car013.gif");
		/// <summary>
		/// Field initializers run before the constructor body, so every image is loaded by file
		/// name as the form is created; Image.FromFile throws if a file is missing.
		/// </summary>
		private System.Drawing.Image background = System.Drawing.Image.FromFile("background.jpg");
		private System.Drawing.Image Jeep2_Lane1 = System.Drawing.Image.FromFile("car013.gif");
		private System.Drawing.Image Tracter = System.Drawing.Image.FromFile("tractor.gif");
		private System.Drawing.Image Tracter2 = System.Drawing.Image.FromFile("tractor2.gif");
		private System.Drawing.Image Cow = System.Drawing.Image.FromFile("cow.gif");
		private System.Drawing.Image Cow2 = System.Drawing.Image.FromFile("cow.gif");
		private System.Drawing.Image Snake = System.Drawing.Image.FromFile("snake.gif");

		/// <summary>
		/// Row 1 has nine image fields, while rows 2 and 3 draw Turtle1_Row1 for every turtle.
		/// </summary>
		private System.Drawing.Image Turtle1_Row1 = System.Drawing.Image.FromFile("turtle1.gif");
		private System.Drawing.Image Turtle2_Row1 = System.Drawing.Image.FromFile("turtle1.gif");
		private System.Drawing.Image Turtle3_Row1 = System.Drawing.Image.FromFile("turtle1.gif");
		private System.Drawing.Image Turtle4_Row1 = System.Drawing.Image.FromFile("turtle1.gif");
		private System.Drawing.Image Turtle5_Row1 = System.Drawing.Image.FromFile("turtle1.gif");
		private System.Drawing.Image Turtle6_Row1 = System.Drawing.Image.FromFile("turtle1.gif");
		private System.Drawing.Image Turtle7_Row1 = System.Drawing.Image.FromFile("turtle1.gif");
		private System.Drawing.Image Turtle8_Row1 = System.Drawing.Image.FromFile("turtle1.gif");
		private System.Drawing.Image Turtle9_Row1 = System.Drawing.Image.FromFile("turtle1.gif");

		/// <summary>
		/// Target1 is drawn on free homes and Home1 on taken ones.
		/// </summary>
		private System.Drawing.Image Target1 = System.Drawing.Image.FromFile("image1.gif");
		private System.Drawing.Image Home1 = System.Drawing.Image.FromFile("Home.gif");
		/// <summary>
		/// The frog's image size also sets RectangleFrog and the right-edge limit in timer1_Tick.
		/// </summary>
		private System.Drawing.Image Frog = System.Drawing.Image.FromFile("FroggerFrog.gif");

		//////////////////////////////////////  Normal Logs 
		private System.Drawing.Image Log1_Row1 = System.Drawing.Image.FromFile("logbig.gif");	
		private System.Drawing.Image Log2_Row1 = System.Drawing.Image.FromFile("logbig.gif");	
		private System.Drawing.Image Log3_Row1 = System.Drawing.Image.FromFile("logbig.gif");

		//////////////////////////////////////  Submerging Logs
		private System.Drawing.Image log4 = System.Drawing.Image.FromFile("logbig.gif");
		
		//////// fastcar gifs ///////////////
		private System.Drawing.Image FastCar = System.Drawing.Image.FromFile("fastcar.gif");
		/// <summary>
		/// Only the drawing switches between these frames; the collision rectangle always uses
		/// FastCar's size.
		/// </summary>
		private System.Drawing.Image FastCar2 = System.Drawing.Image.FromFile("fastcar2.gif");
		private System.Drawing.Image FastCar3 = System.Drawing.Image.FromFile("fastcar3.gif");
		
	
		////////////////////////////////////////////////////////////////////////

		public Form1()
		{
			// Creates the designer controls, so the label, timer and panel fields used below are
			// set only after this call.
			InitializeComponent();
	 		// OnPaint redraws the whole scene each time the game step calls Invalidate.
	 		this.Paint +=new PaintEventHandler(this.OnPaint); 
	 		lives=3;			
			// The thread is only created here; Form1_Load starts it, once mc exists.
			backgroundplay=new Thread(new ThreadStart(soundbackground));
			label2.Text = Form1.score.ToString();
			// Nothing moves until Enter starts the timers.
			timer1.Stop();
			timer2.Stop();
			timer3.Stop();

			//////////////////////////////////////
			////////////////////////////////////// Load the current highscore to be viewed as best score
			try	
			{
				// Score.txt is read as two lines: a name, then the best score.
				System.IO.StreamReader sr = System.IO.File.OpenText("Score.txt");
				
				line1=sr.ReadLine();
				line2=sr.ReadLine();
				sr.Close();
				// A failure while opening, reading or parsing lands in the catch below; label4 and
				// label5 are set only after a successful parse.
				scorecompare=System.Convert.ToInt32(line2);
				label4.Text=line1;
				label5.Text=line2;
			}
			catch
			{
				System.Windows.Forms.MessageBox.Show("Can't find Score.txt");
			}
			//////////////////////////////////////////////
			/////////////////////////////////////////////
			///////////////////////////////////// to make it smoother add these entries
			// The music thread reads mc only after Form1_Load, so the graph is made before it starts.
			this.mc = new QuartzTypeLib.FilgraphManagerClass();
			
			// The form paints into an off-screen buffer and skips a separate background erase, so
			// each full redraw appears at once.
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.UserPaint, true);
		}

		


		//////////////////////////////////////
		//////////////////////////////////////
		////////////  -------> Keyboard control function
		public void OnKeyPress(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter starts or resumes play after the first screen, a pause, a new game or a game
			// over.
			if (e.KeyCode==System.Windows.Forms.Keys.Enter)
			{
				timer1.Start();
				timer2.Start();
				instructions.Visible=false;
			}			
			// Each arrow key moves the frog one 30-pixel hop with no check here; timer1_Tick
			// decides on the next step whether the new spot kills it.
			if (e.KeyCode==Keys.Left)
			{
				Frogx=Frogx-30;
				// With SND_NOSTOP, if another sound is still playing, the hop sound is skipped
				// rather than cutting it off.
				Sound.Play(hopsound,PlaySoundFlags.SND_ASYNC | PlaySoundFlags.SND_NOSTOP | PlaySoundFlags.SND_FILENAME);
			}
			if (e.KeyCode==Keys.Right)
			{
				Frogx=Frogx+30;
				Sound.Play(hopsound,PlaySoundFlags.SND_ASYNC | PlaySoundFlags.SND_NOSTOP | PlaySoundFlags.SND_FILENAME);
			}
			if (e.KeyCode==Keys.Down)
			{
				Frogy=Frogy+30;
				Sound.Play(hopsound,PlaySoundFlags.SND_ASYNC | PlaySoundFlags.SND_NOSTOP | PlaySoundFlags.SND_FILENAME);
			}
			if (e.KeyCode==Keys.Up)
			{
				Frogy=Frogy-30;
				Sound.Play(hopsound,PlaySoundFlags.SND_ASYNC | PlaySoundFlags.SND_NOSTOP | PlaySoundFlags.SND_FILENAME);
			}		
		}

		//////////////////////////////////////
		//////////////////////////////////////
		////////////  ------->  Mouse Control
		public void mouse_moved(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Drags the sender: xycord holds the grab point, stored by instructions_MouseDown, in
			// the control's own coordinates. Example: grab at (10,5), mouse now at (14,5), delta
			// -4, so the control moves 4 pixels right and the grab point stays under the cursor.
			System.Windows.Forms.Control s =(System.Windows.Forms.Control)sender;
			// Keeps the dragged control above the others while it moves.
			s.BringToFront();
			int myDeltaX = xycord.X - e.X;
			int myDeltaY = xycord.Y - e.Y;
			if (e.Button == MouseButtons.Left)
			{
				s.SetBounds(s.Location.X - myDeltaX, s.Location.Y - myDeltaY, s.Width, s.Height);
			}
		}		

		private void instructions_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The grab point that mouse_moved measures from.
			xycord=new System.Drawing.Point(e.X,e.Y);
		}

	

		///////////////////////////////////////////////
		//////////////////////////////////////////////
		////////////   Dispose ---------> Garbage
		protected override void Dispose( bool disposing )
		{
			// The thread is aborted before mc.Stop. Otherwise its loop could call Run again after
			// the stop.
			timer1.Stop();
			timer2.Stop();
			backgroundplay.Abort();
			mc.Stop();
			if( disposing )
			{				
				timer1.Dispose();
				timer2.Dispose();
				if(components != null)
				{
					components.Dispose();
				}
				
			}
			base.Dispose( disposing );
		}


		
		/// <summary>
		/// The WinForms message loop and COM objects such as the filter graph made on this thread
		/// both need a single-threaded apartment.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Form2 is shown without blocking before the message loop starts, so Application.Run
			// services it alongside Form1.
			Form2 f =new Form2();
		    f.Show();
			Application.Run(new Form1());
			



		}



		///////////////////////////////////////
		/////////////////////////////////////// 

		private void Form1_Load(object sender, System.EventArgs e)
		{
			// A background thread doesn't keep the process alive once Form1 closes.
			backgroundplay.IsBackground=true;
			backgroundplay.Start();
		}



		///////////////////////////////////////////////
		/////////////////////////////////////////////// 
		/////////////////////////////////////////////// Called to draw everthing on screen
		private void OnPaint(object sender,PaintEventArgs e) 
		{ 
			Graphics g = e.Graphics;
			this.DrawStuff(g);//draw images
		}

		/////////////////////////////////////////////// 
		/////////////////////////////////////////////// 
		/////////////////////////////////////////////// Draw all images
		private void DrawStuff(Graphics g)
		{
			// Draw order sets the layering: background, road traffic, turtles, homes, logs, and
			// the frog last, on top.
			g.DrawImage(background,0,0);
			/////////////////  Row 1 lane 1
			g.DrawImage(Jeep1_Lane1,Lane1var1,312);
			g.DrawImage(Jeep2_Lane1,Lane1var2,312);
			g.DrawImage(Jeep1_Lane1,Lane1var3,312);			
			
			////////////////// Row 2 //////////////////
			if (fastcarframe==1)
			{
				// The image follows fastcarframe, which timer5_Tick rotates through 1, 2 and 3.
				g.DrawImage(FastCar,Lane2var,350);
			}
			else if (fastcarframe==2)
			{
				g.DrawImage(FastCar2,Lane2var,350);
			}
			else if (fastcarframe==3)
			{
				g.DrawImage(FastCar3,Lane2var,350);
			}


			////////////////// Row 3 /////////////////
			if (tractorframe==1)
			{
				g.DrawImage(Tracter,Lane3var,370);
			}
			else if (tractorframe==2)
			{
				g.DrawImage(Tracter2,Lane3var,370);
			}

			if (cowframe==1)
			{
				g.DrawImage(Cow,Lane3var2,370);
			}
			else if (cowframe==2)
			{
				g.DrawImage(Cow2,Lane3var2,370);
			}
			////////////////////////////////////////////
			//////////// 1st Row of turtles
			///////////////////////////////////////////
			g.DrawImage(Turtle1_Row1,turtle1row1_x,80);
			g.DrawImage(Turtle2_Row1,turtle2row1_x,80);
			g.DrawImage(Turtle3_Row1,turtle3row1_x,80);
			g.DrawImage(Turtle4_Row1,turtle4row1_x,80);
			g.DrawImage(Turtle5_Row1,turtle5row1_x,80);
			g.DrawImage(Turtle6_Row1,turtle6row1_x,80);
			g.DrawImage(Turtle7_Row1,turtle7row1_x,80);
			g.DrawImage(Turtle8_Row1,turtle8row1_x,80);
			g.DrawImage(Turtle9_Row1,turtle9row1_x,80);

			/////////////////////////////////////////////
			/////////////////////////////////////////////
			g.DrawImage(Turtle1_Row1,turtle1row2_x,141);
			g.DrawImage(Turtle1_Row1,turtle2row2_x,141);
			g.DrawImage(Turtle1_Row1,turtle3row2_x,141);
			g.DrawImage(Turtle1_Row1,turtle4row2_x,141);
			g.DrawImage(Turtle1_Row1,turtle5row2_x,141);
			g.DrawImage(Turtle1_Row1,turtle6row2_x,141);
			g.DrawImage(Turtle1_Row1,turtle7row2_x,141);
			g.DrawImage(Turtle1_Row1,turtle8row2_x,141);
			g.DrawImage(Turtle1_Row1,turtle9row2_x,141);
			
			/////////////////////////////////////////////
			/////////////////////////////////////////////
			g.DrawImage(Turtle1_Row1,turtle1row3_x,200);
			g.DrawImage(Turtle1_Row1,turtle2row3_x,200);
			g.DrawImage(Turtle1_Row1,turtle3row3_x,200);
			g.DrawImage(Turtle1_Row1,turtle4row3_x,200);
			g.DrawImage(Turtle1_Row1,turtle5row3_x,200);
			g.DrawImage(Turtle1_Row1,turtle6row3_x,200);
			g.DrawImage(Turtle1_Row1,turtle7row3_x,200);
			g.DrawImage(Turtle1_Row1,turtle8row3_x,200);
			g.DrawImage(Turtle1_Row1,turtle9row3_x,200);
			/////////////////////////////////////////////
			/////////////////////////////////////////////
			/////////////////////////////////////////////
			/////////////////////////  P L A C E   M A R K E R S
			if (target1taken == false && snake1taken == false)
			{
				// A taken home shows Home1 even while the snake is there; a free home shows the
				// snake if it has it, otherwise Target1.
				g.DrawImage(Target1,0,0);
			}
			else if (snake1taken == true && target1taken == false)
			{
				g.DrawImage(Snake,0,0);
			}
			else
			{
				g.DrawImage(Home1,0,0);
			}

			if (target2taken == false && snake2taken == false)
			{
				g.DrawImage(Target1,203,0);
			}
			else if (snake2taken == true && target2taken == false)
			{
				g.DrawImage(Snake,203,0);
			}
			else
			{
				g.DrawImage(Home1,203,0);
			}

			if (target3taken == false && snake3taken == false)
			{
				g.DrawImage(Target1,406,0);
			}
			else if (snake3taken == true && target3taken == false)
			{
				g.DrawImage(Snake,406,0);
			}
			else
			{
				g.DrawImage(Home1,406,0);
			}

			if (target4taken == false && snake4taken == false)
			{
				g.DrawImage(Target1,600,0);
			}
			else if (snake4taken == true && target4taken == false)
			{
				g.DrawImage(Snake,600,0);
			}
			else
			{
				g.DrawImage(Home1,600,0);
			}
			////////////////////////////////////////
			////////// Logs use a variable 1,2,3 from setting 1 to slide in and out
			g.DrawImage(Log1_Row1,log1varx,58);
			// Logs are drawn after the turtles and homes, so where they overlap a log covers them.
			g.DrawImage(Log2_Row1,log2varx,58);
			g.DrawImage(Log3_Row1,log3varx,58);
			
			///////////////////// Setting 2 logs
			///////////////////// log4varx and below are logs for setting two
			g.DrawImage(Log1_Row1,log4varx,120);
			g.DrawImage(Log1_Row1,log5varx,120);
			g.DrawImage(Log1_Row1,log6varx,120);
			
			
			///////////////////// Setting 3 logs 
			g.DrawImage(Log1_Row1,log7varx,176);
			g.DrawImage(Log1_Row1,log8varx,176);
			g.DrawImage(Log1_Row1,log9varx,176);
			
			///////////////////// Frog is the main play character and his beginning position
			g.DrawImage(Frog,Frogx,Frogy,Frog.Width,Frog.Height);   
			/////////////////////////////////////////
			///////////////////////////////////////// 


		}

		/////////////////////////////////////////////// 
		/////////////////////////////////////////////// 
		/////////////////////////////////////////////// 
		//////////////////// M U S I C
		private void soundbackground()
		{
			// WaitForCompletion with -1 blocks without a timeout until the clip ends, then the
			// loop plays it again from the start.
			mc.RenderFile("backmusic.mp3");
			// The loop never returns; only the Abort in Dispose ends it.
			while(true)
			{	
				mc.Run();
				// If the clip sits at its end, it is rewound so Run plays it again rather than
				// ending at once.
				if(mc.CurrentPosition == mc.Duration)
				{
					mc.CurrentPosition=0;
				}				
				mc.WaitForCompletion(-1, out soundvar);
			}				
		}

		/////////////////////////////////////////////// 
		/////////////////////////////////////////////// 
		/////////////////////////////////////////////// 
		private void timerslider(object sender, System.EventArgs e)
		{
			// panel1 is the time bar. Each tick takes one pixel off the 40-pixel width it is reset
			// to, and timer1_Tick counts the frog dead at width 0, so a life lasts 40 ticks of
			// this timer.
			panel1.Width=panel1.Width-1;
		}

		/////////////////////////////////////////////// 
		/////////////////////////////////////////////// 
		/////////////////////////////////////////////// 
			
		private void livesfunction()
		{
			// Runs after timer1_Tick has already lowered lives; every death first refills the time
			// bar.
			panel1.Width=40;
			// Lives 2, 1 and 0 each hide one life icon and send the frog back to the start.
			if (lives==2)
			{
				Sound.Play(plunk,PlaySoundFlags.SND_ASYNC | PlaySoundFlags.SND_NOWAIT | PlaySoundFlags.SND_FILENAME);
				pictureBox3.Hide();
				Frogy=496;
				Frogx=312;
			}
			if (lives==1)
			{
				Sound.Play(plunk,PlaySoundFlags.SND_ASYNC | PlaySoundFlags.SND_NOWAIT | PlaySoundFlags.SND_FILENAME);
				pictureBox2.Hide();
				Frogy=496;
				Frogx=312;
			}
			if (lives==0)
			{
				Sound.Play(plunk,PlaySoundFlags.SND_ASYNC | PlaySoundFlags.SND_NOWAIT | PlaySoundFlags.SND_FILENAME);				
				pictureBox1.Hide();
				Frogy=496;
				Frogx=312;
			}
			////////////  When the lives reach -1 freeze the game
			////////////  Reset everthing back to the inits
			if (lives<0)
			{	
				// Game over: lives, level, homes and time bar go back to their starting values and
				// both timers stop. The score stays in Form1.score and label2 until a new game.
				lives=3;
				level=1;
				target1taken=false;
				target2taken=false;
				target3taken=false;
				target4taken=false;
				panel1.Width=40;
				label2.Text = Form1.score.ToString();
				Frogy=392;
				timer1.Stop();
				// Form4 appears only when this game's score is above the best read from Score.txt.
				if(scorecompare<Form1.score)
				{
					Form4 f4 = new Form4();
					f4.Show();					

				}
				timer2.Stop();
				instructions.Text="YOUR DEAD! Hit NewGame";
				instructions.Visible=true;
			}
		}

		////////////////////////////////////////////////
		///////////////////////// Main Menu

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			// Index is the item's place in its menu. At 0 the click pauses the game, so Enter
			// resumes it, and shows Form3, the about box, without blocking.
			if (menuItem1.Index==0)
			{
				timer1.Stop();
				timer2.Stop();
				instructions.Text="PAUSED PRESS ENTER TO RESUME";
				instructions.Visible=true;
				Form3 f3 = new Form3();
					f3.Show();
			}
		}

		//////////////
		///////////// New Game Function
		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			/////////////////////////////////////////////////
			///////////// first thing reset everything to init values
			try	
			{
				// Score.txt is read again so that a best score written since startup shows up.
				System.IO.StreamReader sr = System.IO.File.OpenText("Score.txt");
				
				line1=sr.ReadLine();
				line2=sr.ReadLine();
				sr.Close();
				scorecompare=System.Convert.ToInt32(line2);
				label4.Text=line1;
				label5.Text=line2;
			}
			catch
			{
				System.Windows.Forms.MessageBox.Show("Can't find Score.txt");
			}
			// Resets the game state as the game-over branch does, and also shows all three life
			// icons and restores every speed to its level-one value.
			lives=3;
			level=1;
			target1taken=false;
			target2taken=false;
			target3taken=false;
			target4taken=false;
			panel1.Width=40;
			instructions.Text="NEW GAME PRESS ENTER TO PLAY";
			instructions.Visible=true;
			label2.Text = Form1.score.ToString();
			
			///////////// Reset all position variables for all objects
			/////////////
			/////////////
			Frogy=392;
			// The timers stay stopped so that nothing moves until Enter.
			timer1.Stop();
			timer2.Stop();

			pictureBox1.Show();
			pictureBox2.Show();
			pictureBox3.Show();
			logset1speed=4;
			logset2speed=8;
			logset3speed=4;
			Lane1speed=4;
			Lane2speed=6;
			Lane3speed=2;	
			turtlerow1speed=6;
			turtlerow2speed=3;
			Frogx = 312;  //The starting point
			Frogy=496; 

			
			///////////////////// Reset///////////////////////
			/////////////////////////////////////////////////
			label4.Text=line1;
			label5.Text=line2;

			// Form1.score is static, so a new game clears it here.
			score=0;
		}

		/////////////////////////////////////////////// 
		/////////////////////////////////////////////// 
		/////////////////////////////////////////////// The game step
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			////////////  Move the traffic, logs and turtles
			Slide(ref Lane1var1,-Lane1speed);
			// Negative steps move left: lanes 1 and 2 and all turtle rows. Lane 3 and the logs
			// move right.
			Slide(ref Lane1var2,-Lane1speed);
			Slide(ref Lane1var3,-Lane1speed);
			Slide(ref Lane2var,-Lane2speed);
			Slide(ref Lane3var,Lane3speed);
			Slide(ref Lane3var2,Lane3speed);
			Slide(ref log1varx,logset1speed);
			Slide(ref log2varx,logset1speed);
			Slide(ref log3varx,logset1speed);
			Slide(ref log4varx,logset2speed);
			Slide(ref log5varx,logset2speed);
			Slide(ref log6varx,logset2speed);
			Slide(ref log7varx,logset3speed);
			Slide(ref log8varx,logset3speed);
			Slide(ref log9varx,logset3speed);
			Slide(ref turtle1row1_x,-turtlerow1speed);
			Slide(ref turtle2row1_x,-turtlerow1speed);
			Slide(ref turtle3row1_x,-turtlerow1speed);
			Slide(ref turtle4row1_x,-turtlerow1speed);
			Slide(ref turtle5row1_x,-turtlerow1speed);
			Slide(ref turtle6row1_x,-turtlerow1speed);
			Slide(ref turtle7row1_x,-turtlerow1speed);
			Slide(ref turtle8row1_x,-turtlerow1speed);
			Slide(ref turtle9row1_x,-turtlerow1speed);
			Slide(ref turtle1row2_x,-turtlerow2speed);
			Slide(ref turtle2row2_x,-turtlerow2speed);
			Slide(ref turtle3row2_x,-turtlerow2speed);
			Slide(ref turtle4row2_x,-turtlerow2speed);
			Slide(ref turtle5row2_x,-turtlerow2speed);
			Slide(ref turtle6row2_x,-turtlerow2speed);
			Slide(ref turtle7row2_x,-turtlerow2speed);
			Slide(ref turtle8row2_x,-turtlerow2speed);
			Slide(ref turtle9row2_x,-turtlerow2speed);
			// Row 3 turtles reuse turtlerow1speed.
			Slide(ref turtle1row3_x,-turtlerow1speed);
			Slide(ref turtle2row3_x,-turtlerow1speed);
			Slide(ref turtle3row3_x,-turtlerow1speed);
			Slide(ref turtle4row3_x,-turtlerow1speed);
			Slide(ref turtle5row3_x,-turtlerow1speed);
			Slide(ref turtle6row3_x,-turtlerow1speed);
			Slide(ref turtle7row3_x,-turtlerow1speed);
			Slide(ref turtle8row3_x,-turtlerow1speed);
			Slide(ref turtle9row3_x,-turtlerow1speed);

			////////////  Rectangles where DrawStuff draws the sprites
			RectangleFrog=Sprite(Frog,Frogx,Frogy);
			// RectangleFrog is taken above, before the ride below shifts Frogx, so every test in
			// this step uses the frog's place from before the ride.
			RectangleCar1=Sprite(Jeep1_Lane1,Lane1var1,312);
			RectangleCar2=Sprite(Jeep2_Lane1,Lane1var2,312);
			RectangleCar3=Sprite(Jeep1_Lane1,Lane1var3,312);
			// The fast car, tractor and cow use their first frame's size whichever frame is drawn.
			RectangleFastCar=Sprite(FastCar,Lane2var,350);
			RectangleTractor=Sprite(Tracter,Lane3var,370);
			RectangleCow=Sprite(Cow,Lane3var2,370);
			RectangleLog1_Row1=Sprite(Log1_Row1,log1varx,58);
			RectangleLog2_Row1=Sprite(Log1_Row1,log2varx,58);
			RectangleLog3_Row1=Sprite(Log1_Row1,log3varx,58);
			RectangleLog1_Row2=Sprite(Log1_Row1,log4varx,120);
			RectangleLog2_Row2=Sprite(Log1_Row1,log5varx,120);
			RectangleLog3_Row2=Sprite(Log1_Row1,log6varx,120);
			RectangleLog1_Row3=Sprite(Log1_Row1,log7varx,176);
			RectangleLog2_Row3=Sprite(Log1_Row1,log8varx,176);
			RectangleLog3_Row3=Sprite(Log1_Row1,log9varx,176);
			RectangleT1_Row1=Sprite(Turtle1_Row1,turtle1row1_x,80);
			RectangleT2_Row1=Sprite(Turtle2_Row1,turtle2row1_x,80);
			RectangleT3_Row1=Sprite(Turtle3_Row1,turtle3row1_x,80);
			RectangleT4_Row1=Sprite(Turtle4_Row1,turtle4row1_x,80);
			RectangleT5_Row1=Sprite(Turtle5_Row1,turtle5row1_x,80);
			RectangleT6_Row1=Sprite(Turtle6_Row1,turtle6row1_x,80);
			RectangleT7_Row1=Sprite(Turtle7_Row1,turtle7row1_x,80);
			RectangleT8_Row1=Sprite(Turtle8_Row1,turtle8row1_x,80);
			RectangleT9_Row1=Sprite(Turtle9_Row1,turtle9row1_x,80);
			RectangleT1_Row2=Sprite(Turtle1_Row1,turtle1row2_x,141);
			RectangleT2_Row2=Sprite(Turtle1_Row1,turtle2row2_x,141);
			RectangleT3_Row2=Sprite(Turtle1_Row1,turtle3row2_x,141);
			RectangleT4_Row2=Sprite(Turtle1_Row1,turtle4row2_x,141);
			RectangleT5_Row2=Sprite(Turtle1_Row1,turtle5row2_x,141);
			RectangleT6_Row2=Sprite(Turtle1_Row1,turtle6row2_x,141);
			RectangleT7_Row2=Sprite(Turtle1_Row1,turtle7row2_x,141);
			RectangleT8_Row2=Sprite(Turtle1_Row1,turtle8row2_x,141);
			RectangleT9_Row2=Sprite(Turtle1_Row1,turtle9row2_x,141);
			RectangleT1_Row3=Sprite(Turtle1_Row1,turtle1row3_x,200);
			RectangleT2_Row3=Sprite(Turtle1_Row1,turtle2row3_x,200);
			RectangleT3_Row3=Sprite(Turtle1_Row1,turtle3row3_x,200);
			RectangleT4_Row3=Sprite(Turtle1_Row1,turtle4row3_x,200);
			RectangleT5_Row3=Sprite(Turtle1_Row1,turtle5row3_x,200);
			RectangleT6_Row3=Sprite(Turtle1_Row1,turtle6row3_x,200);
			RectangleT7_Row3=Sprite(Turtle1_Row1,turtle7row3_x,200);
			RectangleT8_Row3=Sprite(Turtle1_Row1,turtle8row3_x,200);
			RectangleT9_Row3=Sprite(Turtle1_Row1,turtle9row3_x,200);
			// All four homes are sized from Target1, the image drawn on free homes.
			RectangleTarget1=Sprite(Target1,0,0);
			RectangleTarget2=Sprite(Target1,203,0);
			RectangleTarget3=Sprite(Target1,406,0);
			RectangleTarget4=Sprite(Target1,600,0);

			////////////  The frog rides a log, else a turtle, and drowns in the river on neither
			bool dead=false;
			// Only the first match applies, so a frog touching both a log and a turtle rides only
			// the log. The frog moves with what it stands on: plus the speed for logs, minus for
			// turtles, as Slide moves them.
			if (Meets(RectangleLog1_Row1,RectangleLog2_Row1,RectangleLog3_Row1))
			{
				Frogx=Frogx+logset1speed;
			}
			else if (Meets(RectangleLog1_Row2,RectangleLog2_Row2,RectangleLog3_Row2))
			{
				Frogx=Frogx+logset2speed;
			}
			else if (Meets(RectangleLog1_Row3,RectangleLog2_Row3,RectangleLog3_Row3))
			{
				Frogx=Frogx+logset3speed;
			}
			else if (Meets(RectangleT1_Row1,RectangleT2_Row1,RectangleT3_Row1,RectangleT4_Row1,RectangleT5_Row1,RectangleT6_Row1,RectangleT7_Row1,RectangleT8_Row1,RectangleT9_Row1))
			{
				Frogx=Frogx-turtlerow1speed;
			}
			else if (Meets(RectangleT1_Row2,RectangleT2_Row2,RectangleT3_Row2,RectangleT4_Row2,RectangleT5_Row2,RectangleT6_Row2,RectangleT7_Row2,RectangleT8_Row2,RectangleT9_Row2))
			{
				Frogx=Frogx-turtlerow2speed;
			}
			else if (Meets(RectangleT1_Row3,RectangleT2_Row3,RectangleT3_Row3,RectangleT4_Row3,RectangleT5_Row3,RectangleT6_Row3,RectangleT7_Row3,RectangleT8_Row3,RectangleT9_Row3))
			{
				Frogx=Frogx-turtlerow1speed;
			}
			else if (Frogy>=40 && Frogy<220)
			{
				// Riding nothing while Frogy is between 40 and 219 counts as drowning. Example:
				// from 496, nine hops up reach 226 and the tenth reaches 196, inside the river
				// band.
				dead=true;
			}

			////////////  Traffic, the edges and the time bar
			if (Meets(RectangleCar1,RectangleCar2,RectangleCar3,RectangleFastCar))
			{
				// Traffic is checked whatever happened above; a frog both drowned and hit still
				// loses only one life.
				Sound.Play(beepbeep,PlaySoundFlags.SND_ASYNC | PlaySoundFlags.SND_FILENAME);
				dead=true;
			}
			else if (Meets(RectangleCow))
			{
				Sound.Play(cowsound,PlaySoundFlags.SND_ASYNC | PlaySoundFlags.SND_FILENAME);
				dead=true;
			}
			else if (Meets(RectangleTractor))
			{
				dead=true;
			}
			// Uses Frogx after the ride, so being carried past x 0 or past 672 minus the frog's
			// width kills. Example: with a 32-pixel frog, Frogx 638 on a log at speed 4 becomes
			// 642, and 642 + 32 = 674 is over 672.
			if (Frogx<0 || Frogx+Frog.Width>672 || panel1.Width<=0)
			{
				dead=true;
			}

			////////////  The home row: only a free home without the snake saves the frog
			if (!dead && Frogy<40)
			{
				// The || stops at the first home that succeeds, so one touch takes one home.
				// Reaching the top row anywhere else, or on a taken or snake home, is a death.
				if (Home(RectangleTarget1,ref target1taken,snake1taken) || Home(RectangleTarget2,ref target2taken,snake2taken)
					|| Home(RectangleTarget3,ref target3taken,snake3taken) || Home(RectangleTarget4,ref target4taken,snake4taken))
				{
					// Each home is worth 100 points and sends the frog back to the start with a
					// full time bar.
					score=score+100;
					label2.Text = Form1.score.ToString();
					Frogx=312;
					Frogy=496;
					panel1.Width=40;
				}
				else
				{
					dead=true;
				}
			}
			if (dead)
			{
				// One life is lost per step at most, however many causes were found.
				lives--;
				livesfunction();
			}

			////////////  All four homes taken: the next level, faster
			if (target1taken && target2taken && target3taken && target4taken)
			{
				// This runs in the same step as the fourth home. Every speed goes up by one, so at
				// level 2 lane 1 moves 5 pixels per step and the logs in the second row move 9.
				level++;
				target1taken=false;
				target2taken=false;
				target3taken=false;
				target4taken=false;
				logset1speed++;
				logset2speed++;
				logset3speed++;
				Lane1speed++;
				Lane2speed++;
				Lane3speed++;
				turtlerow1speed++;
				turtlerow2speed++;
				instructions.Text="LEVEL "+level;
				instructions.Visible=true;
				// leveladvancetimer hides this banner and stops timer3.
				timer3.Start();
			}
			// Asks for a repaint, so OnPaint draws this step's positions.
			Invalidate();
		}

		/// <summary>
		/// Moves x by step. Every object travels a loop of 896 pixels, four gaps of 224: moving
		/// right it goes back at 672, moving left it comes forward at -224.
		/// </summary>
		private void Slide(ref int x, int step)
		{
			// Example: a log at 668 moving 8 reaches 676, at least 672, and wraps to -220; a car
			// at -222 moving -4 reaches -226 and wraps to 670.
			x=x+step;
			if (step>0 && x>=672)
			{
				x=x-896;
			}
			if (step<0 && x<=-224)
			{
				x=x+896;
			}
		}

		/// <summary>
		/// The size comes from the image, so the box matches what DrawStuff draws at the same x and
		/// y.
		/// </summary>
		private System.Drawing.Rectangle Sprite(System.Drawing.Image image, int x, int y)
		{
			return new System.Drawing.Rectangle(x,y,image.Width,image.Height);
		}

		/// <summary>
		/// True when the frog's rectangle meets any of these.
		/// </summary>
		private bool Meets(params System.Drawing.Rectangle[] rectangles)
		{
			// Returns at the first hit, so later rectangles go unchecked; an empty list gives
			// false.
			foreach (System.Drawing.Rectangle r in rectangles)
			{
				if (RectangleFrog.IntersectsWith(r))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Takes the home when the frog is on it, it is free and the snake is not there.
		/// </summary>
		private bool Home(System.Drawing.Rectangle target, ref bool taken, bool snaketaken)
		{
			// taken is passed by ref, so the caller's home flag becomes true only when this
			// returns true.
			if (taken || snaketaken || !RectangleFrog.IntersectsWith(target))
			{
				return false;
			}
			taken=true;
			return true;
		}

		/// <summary>
		/// Hides the level banner and stops timer3, so it fires once per level-up.
		/// </summary>
		private void leveladvancetimer(object sender, System.EventArgs e)
		{
			instructions.Visible=false;
			timer3.Stop();
		}

		/// <summary>
		/// Next(4) gives 0 to 3, one value per home. The flags are cleared first, so the snake
		/// moves rather than adding a home; it can land on a taken home, which DrawStuff still
		/// shows as Home1.
		/// </summary>
		private void snakeappear(object sender, System.EventArgs e)
		{
			snake=Snakerandom.Next(4);
			snake1taken=false;
			snake2taken=false;
			snake3taken=false;
			snake4taken=false;
			if (snake==0)
			{
				snake1taken=true;
			}
			if (snake==1)
			{
				snake2taken=true;
			}
			if (snake==2)
			{
				snake3taken=true;
			}
			if (snake==3)
			{
				snake4taken=true;
			}
		}

		/// <summary>
		/// Advances each animation by one frame: the fast car goes 1, 2, 3 and back to 1, while the
		/// cow and tractor switch between 1 and 2.
		/// </summary>
		private void timer5_Tick(object sender, System.EventArgs e)
		{
			if (fastcarframe==1)
			{
				fastcarframe=2;
			}
			else if (fastcarframe==2)
			{
				fastcarframe=3;
			}
			else if (fastcarframe==3)
			{
				fastcarframe=1;
			}
			

			if (cowframe==1)
			{
				cowframe=2;
			}
			else if (cowframe==2)
			{
				cowframe=1;
			}
			

			if (tractorframe==1)
			{
				tractorframe=2;
			}
			else if (tractorframe==2)
			{
				tractorframe=1;
			}


		}

		};
}
