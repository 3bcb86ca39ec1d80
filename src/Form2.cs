/*
 * Splash form that Main shows without blocking before the game form: loading it plays the start
 * sound without waiting, and closeme, an event handler, closes it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using tonysound;  
	namespace WindowsApplication3
	{
	/// <summary>
	/// Summary description for Form2.
	/// </summary>
	public partial class Form2 : System.Windows.Forms.Form
	{
		private const string introsound = "start.wav";

		private System.Windows.Forms.Label label1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Timer timer1;
		public Form2()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				timer1.Stop();
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void Form2_Load(object sender, System.EventArgs e)
		{
			// SND_ASYNC makes Sound.Play return at once, so the form appears while the sound
			// plays.
			Sound.Play(introsound,PlaySoundFlags.SND_ASYNC | PlaySoundFlags.SND_FILENAME);		
		
		
		
		}

		private void closeme(object sender, System.EventArgs e)
		{
			// Only this window closes; the game keeps running under Application.Run.
			this.Close();

		}




		}
}
