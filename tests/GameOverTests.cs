using System.Windows.Forms;
using Xunit;

namespace WindowsApplication3.Tests
{
	public class GameOverTests : GameFixture
	{
		[Fact]
		public void GameOverAboveTheBestStopsBothTimersAndAsksForTheName()
		{
			Form1 game = StartGame();
			Press(game, Keys.Enter);
			game.lives = 0;
			Form1.score = 500;
			Get<Panel>(game, "panel1").Width = 0;
			Tick(game, "timer1");
			Assert.False(Get<Timer>(game, "timer1").Enabled);
			Assert.False(Get<Timer>(game, "timer2").Enabled);
			Assert.Equal("YOUR DEAD! Hit NewGame", Get<Label>(game, "instructions").Text);
			Assert.True(IsOpen<Form4>());
		}

		[Fact]
		public void NewGameAfterALevelUpStartsAsTheFirstGame()
		{
			Form1 game = StartGame();
			FillTheHomes(game);
			Set(game, "target1taken", true);
			game.lives = 1;

			Get<MenuItem>(game, "menuItem2").PerformClick();
			Assert.Equal(4, Get<int>(game, "logset1speed"));
			Assert.Equal(8, Get<int>(game, "logset2speed"));
			Assert.Equal(4, Get<int>(game, "logset3speed"));
			Assert.Equal(4, Get<int>(game, "Lane1speed"));
			Assert.Equal(6, Get<int>(game, "Lane2speed"));
			Assert.Equal(2, Get<int>(game, "Lane3speed"));
			Assert.Equal(6, Get<int>(game, "turtlerow1speed"));
			Assert.Equal(3, Get<int>(game, "turtlerow2speed"));
			Assert.Equal(3, game.lives);
			Assert.False(Get<bool>(game, "target1taken"));
			Assert.Equal(0, Form1.score);
		}
	}
}
