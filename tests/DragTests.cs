using System.Windows.Forms;
using Xunit;

namespace WindowsApplication3.Tests
{
	public class DragTests : GameFixture
	{
		[Fact]
		public void TheLabelFollowsTheMouseOnlyWithTheLeftButton()
		{
			Form1 game = StartGame();
			Label label = Get<Label>(game, "instructions");
			int left = label.Left;
			Call(label, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 5, 0));
			Call(label, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 14, 5, 0));
			Assert.Equal(left + 4, label.Left);
			Call(label, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 30, 5, 0));
			Assert.Equal(left + 4, label.Left);
		}
	}
}
