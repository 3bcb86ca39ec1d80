using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication3.Tests
{
	public class StartAndMenuTests : GameFixture
	{
		[Fact]
		public void StartShowsTheBestNameAndScoreFromScoreTxt()
		{
			string[] best = File.ReadAllLines("Score.txt");
			Form1 game = StartGame();
			Assert.Equal(best[0], Get<Label>(game, "label4").Text);
			Assert.Equal(best[1], Get<Label>(game, "label5").Text);
		}

		[Fact]
		public void PauseStopsBothTimersAndOpensTheAboutBox()
		{
			Form1 game = StartGame();
			Press(game, Keys.Enter);
			Get<MenuItem>(game, "menuItem1").PerformClick();
			Assert.False(Get<Timer>(game, "timer1").Enabled);
			Assert.False(Get<Timer>(game, "timer2").Enabled);
			Assert.Equal("PAUSED PRESS ENTER TO RESUME", Get<Label>(game, "instructions").Text);
			Assert.True(IsOpen<Form3>());
		}

		[Fact]
		public void SavedBestScoreShowsAtTheNextNewGame()
		{
			Form1 game = StartGame();
			Form1.score = 300;
			Form4 save = new Form4();
			save.Show();
			Get<TextBox>(save, "textBox1").Text = "Ann";
			Get<Button>(save, "button1").PerformClick();
			Assert.Equal(new[] { "Ann", "300" }, File.ReadAllLines("Score.txt"));

			Get<MenuItem>(game, "menuItem2").PerformClick();
			Assert.Equal("Ann", Get<Label>(game, "label4").Text);
			Assert.Equal("300", Get<Label>(game, "label5").Text);
		}
	}
}
