using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Baccarat_Prediction_Assistant.Tests
{
    public class StartTests
    {
        [Fact]
        public void WindowOpensAfterTheLicenceCheckFailsAndTakesInput()
        {
            using (RunningWindow window = new RunningWindow())
            {
                Assert.True(window.Captions.Count >= 2);
                Assert.All(window.Captions, caption => Assert.Equal("錯誤", caption));
                Assert.True(window.Main.Visible);
                TextBox player = window.Find<TextBox>("player_textBox");
                player.Text = "12";
                Assert.True(player.Enabled);
                Assert.Equal("12", player.Text);
            }
        }
    }
}
