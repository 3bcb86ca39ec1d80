using System.Windows.Forms;
using Xunit;

namespace WindowsApplication3.Tests
{
	public class PlayTests : GameFixture
	{
		private static Form1 StartWithoutSnake()
		{
			Form1 game = StartGame();
			Set(game, "snake1taken", false);
			Set(game, "snake2taken", false);
			Set(game, "snake3taken", false);
			Set(game, "snake4taken", false);
			return game;
		}

		[Fact]
		public void EnterStartsTheGameAndArrowKeysHopThirtyPixels()
		{
			Form1 game = StartGame();
			Press(game, Keys.Enter);
			Assert.True(Get<Timer>(game, "timer1").Enabled);
			Assert.True(Get<Timer>(game, "timer2").Enabled);
			Assert.False(Get<Label>(game, "instructions").Visible);

			Press(game, Keys.Up);
			Press(game, Keys.Left);
			Assert.Equal(466, Get<int>(game, "Frogy"));
			Assert.Equal(282, Get<int>(game, "Frogx"));
		}

		[Fact]
		public void TrafficWaterAndTimeCostALifeWhileALogCarriesTheFrog()
		{
			Form1 game = StartGame();
			// The jeep moves left 4 onto the frog.
			Set(game, "Lane1var1", 316);
			Step(game, 312, 316);
			Assert.Equal(2, game.lives);
			Assert.False(Get<PictureBox>(game, "pictureBox3").Visible);
			Assert.Equal(496, Get<int>(game, "Frogy"));

			// The second log row is at 16 to 166 now; x 312 is open water.
			Step(game, 312, 106);
			Assert.Equal(1, game.lives);
			Step(game, 50, 106);
			Assert.Equal(1, game.lives);
			Assert.Equal(58, Get<int>(game, "Frogx"));

			Panel timebar = Get<Panel>(game, "panel1");
			timebar.Width = 1;
			Tick(game, "timer2");
			Step(game, 312, 496);
			Assert.Equal(0, game.lives);
			Assert.Equal(40, timebar.Width);
		}

		[Fact]
		public void AFreeHomeScoresAndTheSnakesHomeCostsALife()
		{
			Form1 game = StartWithoutSnake();
			Step(game, 12, 16);
			Assert.True(Get<bool>(game, "target1taken"));
			Assert.Equal(100, Form1.score);
			Assert.Equal("100", Get<Label>(game, "label2").Text);
			Assert.Equal(496, Get<int>(game, "Frogy"));

			Set(game, "snake2taken", true);
			Step(game, 222, 16);
			Assert.False(Get<bool>(game, "target2taken"));
			Assert.Equal(2, game.lives);
			Assert.Equal(100, Form1.score);
		}

		[Fact]
		public void FourHomesMakeTheNextLevelFaster()
		{
			Form1 game = StartGame();
			FillTheHomes(game);
			Assert.Equal(2, Get<int>(game, "level"));
			Assert.False(Get<bool>(game, "target4taken"));
			Assert.Equal(5, Get<int>(game, "Lane1speed"));
			Assert.Equal(4, Get<int>(game, "turtlerow2speed"));
			Assert.Equal("LEVEL 2", Get<Label>(game, "instructions").Text);
			Assert.True(Get<Timer>(game, "timer3").Enabled);
		}
	}
}
