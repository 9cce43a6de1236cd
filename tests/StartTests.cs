/*
 * Disables parallel test runs for the whole assembly, because each RunningWindow's timer closes
 * every open form except its Main. It also checks that building the window raises at least two
 * error dialogs and still leaves a visible form that takes focus.
 */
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
                // All captions the timer collected while Main was built must be 錯誤, yet the form
                // still opens and accepts input.
                Assert.True(window.Captions.Count >= 2);
                Assert.All(window.Captions, caption => Assert.Equal("錯誤", caption));
                Assert.True(window.Main.Visible);
                Assert.True(window.Find<TextBox>("player_textBox").Focus());
            }
        }
    }
}
