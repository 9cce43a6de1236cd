/*
 * Each test builds its own shown window through RunningWindow, types card digits into the two
 * boxes, then clicks predict or sends Enter. It checks the prediction text, the circles in the
 * record grid by column and row, the undo and restart buttons, and the grid's limit. The cards are
 * digit strings: each digit is a card, and a hand's points are their sum modulo 10. The record
 * grid fills each column with six rows before moving to the next column, whichever side won. The
 * tests depend on the exact wording of the result text, so changing Main's messages changes their
 * expectations.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Baccarat_Prediction_Assistant.Tests
{
    public class PredictionTests
    {
        // 9 to 4 in four cards: the four-card, three-point-fork and EV votes say 閒, the odd difference says 莊.
        private const string PlayerWins = "45", OverBanker = "13";

        // 3 to 5 in five cards, none of them 8, 9 or 0: three votes say 莊.
        private const string BankerWins = "456", OverPlayer = "12";

        /// <summary>
        /// Expected result text whenever the vote favours the player.
        /// </summary>
        private const string WaitForPlayer = "預測下一局可以押注: 閒。";

        [Fact]
        public void PredictShowsTheVoteRecordsTheHandAndClearsTheCards()
        {
            // A fresh window per test means no records, text or focus carry over from another
            // test.
            using (RunningWindow window = new RunningWindow())
            {
                TextBox player = window.Find<TextBox>("player_textBox");
                TextBox banker = window.Find<TextBox>("banker_textBox");
                TextBox result = window.Find<TextBox>("result_textBox");

                // One prediction writes the result text, puts the first record at column 0 row 0
                // and empties both card boxes.
                window.Predict(PlayerWins, OverBanker);
                Assert.Equal(WaitForPlayer, result.Text);
                Assert.Equal("閒", window.Record(0, 0));
                Assert.Equal("", player.Text);
                Assert.Equal("", banker.Text);

                // Enter in a card box predicts too and puts the focus in the player's box; a 2-2 vote would be a coin toss.
                for (int row = 1; row < 6; row++)
                {
                    player.Text = PlayerWins;
                    banker.Text = OverBanker;
                    // Focus starts in the banker's box, so the focus check below shows that the
                    // Enter handler moved it.
                    banker.Focus();
                    // 0x0100 is the Win32 WM_KEYDOWN message; PreProcessMessage returns true only
                    // when the box or its form handled Enter before normal key processing.
                    Message enter = Message.Create(banker.Handle, 0x0100, (IntPtr)Keys.Return, IntPtr.Zero);
                    Assert.True(banker.PreProcessMessage(ref enter));
                    Assert.Equal(WaitForPlayer, result.Text);
                    Assert.Equal("閒", window.Record(0, row));
                    Assert.True(player.Focused);
                }

                // After six player wins fill rows 0 to 5 of column 0, this seventh record starts
                // column 1 at row 0.
                window.Predict(OverPlayer, BankerWins);
                Assert.Equal("預測下一局可以押注: 莊。", result.Text);
                Assert.Equal("莊", window.Record(1, 0));
            }
        }

        [Fact]
        public void TieAdvisesTheTriplesAndAnEmptyBoxChangesNothing()
        {
            using (RunningWindow window = new RunningWindow())
            {
                TextBox result = window.Find<TextBox>("result_textBox");

                // 4+5 gives 9 and 1+3+5 gives 9, a tie. The record is 和, while the text still
                // names a side and adds the triples advice.
                window.Predict("45", "135");
                Assert.Equal("預測下一局可以押注: 莊。建議押注三寶。", result.Text);
                Assert.Equal("和", window.Record(0, 0));

                // With the banker box empty, a message box captioned 訊息 appears and the timer
                // closes it. The player's digits stay, the previous result text stays and no
                // record is added.
                window.Predict("12", "");
                Assert.Contains("訊息", window.Captions);
                Assert.Equal("12", window.Find<TextBox>("player_textBox").Text);
                Assert.Equal("預測下一局可以押注: 莊。建議押注三寶。", result.Text);
                Assert.Equal(1, window.RecordCount);
            }
        }

        [Fact]
        public void The43rdResultDropsTheFirstTwoColumnsAndUndoFollows()
        {
            using (RunningWindow window = new RunningWindow())
            {
                // 42 hands fill seven columns of six: columns 0, 1 and 3 to 6 with banker wins and
                // column 2 with player wins.
                for (int hand = 0; hand < 42; hand++)
                {
                    // column 2 holds the player's wins, every other column the banker's
                    if (hand / 6 == 2) { window.Predict(PlayerWins, OverBanker); }
                    else { window.Predict(OverPlayer, BankerWins); }
                }
                Assert.Equal(42, window.RecordCount);
                Assert.Equal("莊", window.Record(6, 5));

                // The 43rd record shifts the grid left by two columns: 42 + 1 − 12 = 31. The old
                // column 2 becomes column 0, old columns 3 to 6 become 1 to 4, and the tie lands
                // at column 5 row 0.
                window.Predict("45", "135");
                Assert.Equal(31, window.RecordCount);
                for (int row = 0; row < 6; row++)
                {
                    Assert.Equal("閒", window.Record(0, row));
                    Assert.Equal("莊", window.Record(4, row));
                    Assert.Null(window.Record(6, row));
                    Assert.Null(window.Record(7, row));
                }
                Assert.Equal("和", window.Record(5, 0));
                Assert.Null(window.Record(5, 1));

                // Undo removes the tie, leaving 30 records, and the next prediction fills the same
                // cell again.
                window.Find<Button>("undo_button").PerformClick();
                Assert.Equal(30, window.RecordCount);
                Assert.Null(window.Record(5, 0));
                window.Predict(PlayerWins, OverBanker);
                Assert.Equal("閒", window.Record(5, 0));
            }
        }

        [Fact]
        public void UndoRemovesTheNewestRecordAcrossAColumnAndNothingWithNone()
        {
            using (RunningWindow window = new RunningWindow())
            {
                Button undo = window.Find<Button>("undo_button");
                // Undo with no records must neither throw nor change anything later on.
                undo.PerformClick();
                for (int hand = 0; hand < 7; hand++)
                {
                    window.Predict(OverPlayer, BankerWins);
                }
                Assert.Equal("莊", window.Record(0, 0));
                Assert.Equal("莊", window.Record(1, 0));

                // Seven hands fill column 0 and row 0 of column 1. Two undos remove column 1 row 0
                // and then column 0 row 5, leaving 5 records.
                undo.PerformClick();
                undo.PerformClick();
                Assert.Equal(5, window.RecordCount);
                Assert.Null(window.Record(1, 0));
                Assert.Null(window.Record(0, 5));
                window.Predict(PlayerWins, OverBanker);
                Assert.Equal("閒", window.Record(0, 5));
            }
        }

        [Fact]
        public void RestartClearsCardsResultScreenshotAndRecords()
        {
            using (RunningWindow window = new RunningWindow())
            {
                // A room type is chosen first, since without one the screenshot button shows no
                // image.
                window.Find<ComboBox>("roomType_comboBox").SelectedIndex = 0;
                window.Find<Button>("screenshot_button").PerformClick();
                for (int hand = 0; hand < 7; hand++)
                {
                    window.Predict(OverPlayer, BankerWins);
                }
                window.Find<TextBox>("player_textBox").Text = "1";
                window.Find<TextBox>("banker_textBox").Text = "2";

                // Restart clears the typed cards, the result text, the screenshot and every
                // record, so the next prediction starts again at column 0 row 0.
                window.Find<Button>("restart_button").PerformClick();
                Assert.Equal("", window.Find<TextBox>("player_textBox").Text);
                Assert.Equal("", window.Find<TextBox>("banker_textBox").Text);
                Assert.Equal("", window.Find<TextBox>("result_textBox").Text);
                Assert.Null(window.Find<PictureBox>("screenshot_pictureBox").Image);
                Assert.Equal(0, window.RecordCount);

                window.Predict(PlayerWins, OverBanker);
                Assert.Equal("閒", window.Record(0, 0));
            }
        }
    }
}
