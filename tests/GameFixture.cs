using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using WindowsApplication3;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsApplication3.Tests
{
	/// <summary>
	/// Runs each test from the folder that holds the game's files, as the program is started,
	/// and puts Score.txt and the shared score back afterwards.
	/// </summary>
	public abstract class GameFixture : IDisposable
	{
		private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
		private readonly string savedScores;

		protected GameFixture()
		{
			Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
			savedScores = File.ReadAllText("Score.txt");
			Form1.score = 0;
		}

		public void Dispose()
		{
			foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
			{
				form.Close();
			}
			File.WriteAllText("Score.txt", savedScores);
			Form1.score = 0;
		}

		/// <summary>
		/// Form1 as Main builds it, shown so that its Load runs and its controls are visible.
		/// </summary>
		protected static Form1 StartGame()
		{
			Form1 game = new Form1();
			game.Show();
			return game;
		}

		protected static T Get<T>(object target, string name)
		{
			return (T)target.GetType().GetField(name, Any).GetValue(target);
		}

		protected static void Set(object target, string name, object value)
		{
			target.GetType().GetField(name, Any).SetValue(target, value);
		}

		/// <summary>
		/// Calls a protected or private method, such as a control's OnKeyDown, which raises the
		/// event that the designer wired.
		/// </summary>
		protected static void Call(object target, string name, params object[] args)
		{
			target.GetType().GetMethod(name, Any).Invoke(target, args);
		}

		protected static void Tick(Form1 game, string timer)
		{
			Call(Get<Timer>(game, timer), "OnTick", EventArgs.Empty);
		}

		/// <summary>
		/// One game step with the frog put at (frogx, frogy).
		/// </summary>
		protected static void Step(Form1 game, int frogx, int frogy)
		{
			Set(game, "Frogx", frogx);
			Set(game, "Frogy", frogy);
			Tick(game, "timer1");
		}

		/// <summary>
		/// Takes homes 1 to 3 and steps the frog into a free fourth, the last home of a level.
		/// </summary>
		protected static void FillTheHomes(Form1 game)
		{
			Set(game, "snake4taken", false);
			Set(game, "target1taken", true);
			Set(game, "target2taken", true);
			Set(game, "target3taken", true);
			Step(game, 612, 16);
		}

		protected static void Press(Form1 game, Keys key)
		{
			Call(game, "OnKeyDown", new KeyEventArgs(key));
		}

		protected static bool IsOpen<T>() where T : Form
		{
			foreach (Form form in Application.OpenForms)
			{
				if (form is T)
				{
					return true;
				}
			}
			return false;
		}
	}
}
