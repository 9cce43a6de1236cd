/*
 * Runs a WinForms form that, when created, checks this machine's processor id against a downloaded
 * list and exits if it is absent, then compares a remote version string in the background and can
 * replace its own executable through a temporary batch script. The user types the player's and
 * banker's card digits. Pressing Enter or the button scores both hands and runs four heuristics,
 * each voting for 閒 or 莊, then shows the majority, or a random side on a 2–2 split. The outcome of
 * the hand just entered is added as a colored CircleLabel to a six-row grid log that fills column
 * by column. currentRow, currentColumn and totalRecords are kept in step by adding, undo and
 * restart. A room-type combo box sets the size of the screenshot area and decides which capture
 * class the screenshot button uses.
 */
using baccarat_computer.Forms;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace Baccarat_Prediction_Assistant
{
    public partial class Main : Form
    {
        private static string versionUrl = "https://updates.example/baccarat-prediction-assistant/main/version.txt";
        private static string updateFileUrl = "https://updates.example/baccarat-prediction-assistant/main/%E7%99%BE%E5%AE%B6%E6%A8%82%E9%A0%90%E6%B8%AC%E5%B7%A5%E5%85%B7.exe";
        private static string exePath = Assembly.GetExecutingAssembly().Location;
        private static string exeDirectory = Path.GetDirectoryName(exePath);
        /// <summary>
        /// Last path segment of the update URL, still percent-encoded; the next line unescapes it
        /// so the batch script can rename the download to that name.
        /// </summary>
        private static string fileName = Path.GetFileName(new Uri(updateFileUrl).AbsolutePath);
        private static string decodedFileName = Uri.UnescapeDataString(fileName);
        /// <summary>
        /// The download is saved next to the running executable, so the batch script's rename stays
        /// within one folder.
        /// </summary>
        private static string tempUpdateFile = Path.Combine(exeDirectory, "uploadFile.exe");

        /// <summary>
        /// Compared as plain text with the trimmed remote version, so any difference, older or
        /// newer, counts as an update.
        /// </summary>
        private string currentVersion = "1.0";
        private string batFilePath = Path.Combine(Path.GetTempPath(), "delete_self.bat");

        /// <summary>
        /// An instance initializer, so the WMI query runs each time Main is created, before the
        /// constructor body and before InitializeComponent.
        /// </summary>
        private string verifyKey = GetCpuId();
        private string verifyUrl = "https://updates.example/baccarat-prediction-assistant//main/verify.txt";

        private ScreenCaptureA screenCaptureA;
        private ScreenCaptureB screenCaptureB;

        /// <summary>
        /// Number of results currently in the grid. The next free cell is column totalRecords / 6
        /// and row totalRecords % 6, and all three fields must change together.
        /// </summary>
        private int totalRecords = 0;
        private int currentRow = 0;
        private int currentColumn = 0;

        public Main()
        {
            // The license check runs synchronously and may end the process first.
            // CheckForUpdatesAsync returns at its first await, so the form opens while the version
            // download is still pending.
            InitializeComponent();
            this.CheckForVerify();
            this.CheckForUpdatesAsync();
        }

        private void CheckForVerify()
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    // Blocks the UI thread until the list arrives. Splitting on both CR and LF
                    // with empty entries dropped accepts either line ending.
                    string result = client.DownloadString(verifyUrl);
                    string[] keys = result.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);

                    // Each whole line is matched exactly and case-sensitively against the
                    // processor id; an empty or null id matches no entry.
                    if (!keys.Contains(verifyKey))
                    {
                        MessageBox.Show("程式有防止外傳設定，如欲使用請購買授權。", "資訊", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Environment.Exit(0);
                    }
                }
            }
            catch
            {
                // Network or parsing failures end here; only a message is shown, and the program
                // keeps running without a license decision.
                MessageBox.Show("程式發生問題，請聯絡工程師協助。", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private async void CheckForUpdatesAsync()
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    string latestVersion = await client.DownloadStringTaskAsync(versionUrl);
                    // Trim removes the trailing newline or spaces from the remote file before the
                    // comparison.
                    latestVersion = latestVersion.Trim();

                    if (latestVersion != this.currentVersion)
                    {
                        DialogResult result = MessageBox.Show("有新版本可用，是否立即更新？", "訊息", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                        if (result == DialogResult.Yes)
                        {
                            MessageBox.Show("正在下載更新...", "訊息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Overwrites any earlier uploadFile.exe left in the executable's
                            // folder.
                            await client.DownloadFileTaskAsync(updateFileUrl, tempUpdateFile);

                            if (File.Exists(tempUpdateFile))
                            {
                                MessageBox.Show("檔案下載完成，按下確定關閉並更新程式。", "訊息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                using (StreamWriter writer = new StreamWriter(this.batFilePath, false, Encoding.UTF8))
                                {
                                    writer.WriteLine("@echo off");
                                    // Switches the console to UTF-8 so that non-ASCII paths,
                                    // written by this UTF-8 StreamWriter, are read correctly.
                                    writer.WriteLine("chcp 65001");
                                    // The two-second pause gives this process time to exit and
                                    // release its executable before del runs.
                                    writer.WriteLine("timeout /t 2 /nobreak > nul");
                                    writer.WriteLine("del \"" + exePath + "\"");
                                    writer.WriteLine("if exist \"" + tempUpdateFile + "\" (");
                                    writer.WriteLine("rename \"" + tempUpdateFile + "\" \"" + decodedFileName + "\"");
                                    writer.WriteLine(")");
                                    // %~f0 expands to the batch file's own full path, so the
                                    // script deletes itself last.
                                    writer.WriteLine("del \"%~f0\"");
                                }

                                ProcessStartInfo psi = new ProcessStartInfo
                                {
                                    FileName = this.batFilePath,
                                    WindowStyle = ProcessWindowStyle.Hidden,
                                    CreateNoWindow = true
                                };
                                // The process exits right after starting the hidden script; the
                                // script's delay depends on this process being gone.
                                Process.Start(psi);
                                Environment.Exit(0);
                            }
                            else
                            {
                                MessageBox.Show("檔案下載失敗，請稍後再試，或者聯絡工程師協助。", "訊息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                }
            }
            catch
            {
                // Failures in the download, the file write or the process start all end here. The
                // method is async void, so no caller ever sees the exception.
                MessageBox.Show("程式發生問題，請聯絡工程師協助。", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads the ProcessorId of the first Win32_Processor result only, then stops. Returns an
        /// empty string if the query fails or finds nothing, and null if that property is missing.
        /// </summary>
        private static string GetCpuId()
        {
            string cpuId = string.Empty;

            try
            {
                ManagementObjectSearcher moSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");
                foreach (ManagementObject managementObject in moSearcher.Get())
                {
                    cpuId = managementObject["ProcessorId"]?.ToString().Trim();
                    break;
                }
            }
            catch
            {
                MessageBox.Show("程式發生問題，請聯絡工程師協助。", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return cpuId;
        }

        /// <summary>
        /// Removes and disposes the controls in columns 0 and 1, the oldest twelve cells, to make
        /// room for ShiftColumnsLeft.
        /// </summary>
        private void ClearFirstTwoColumns()
        {
            for (int col = 0; col < 2; col++)
            {
                for (int row = 0; row < 6; row++)
                {
                    Control control = this.log_tableLayoutPanel.GetControlFromPosition(col, row);
                    if (control != null)
                    {
                        this.log_tableLayoutPanel.Controls.Remove(control);
                        control.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Moves each control in columns 2 to 7 two columns left. It must run after
        /// ClearFirstTwoColumns, or the moved controls would land on cells that are still occupied.
        /// </summary>
        private void ShiftColumnsLeft()
        {
            for (int col = 2; col < 8; col++)
            {
                for (int row = 0; row < 6; row++)
                {
                    Control control = this.log_tableLayoutPanel.GetControlFromPosition(col, row);
                    if (control != null)
                    {
                        this.log_tableLayoutPanel.SetColumn(control, col - 2);
                    }
                }
            }
        }

        private void AddResultToTableLayoutPanel(string result)
        {
            // At 42 records, columns 0 to 6 are full and row is back at 0. The two oldest columns
            // are dropped and the remaining five columns (30 records) shift left, so the next
            // result goes to column 5, row 0.
            if (this.totalRecords == 42)
            {
                this.ClearFirstTwoColumns();
                this.ShiftColumnsLeft();
                this.currentColumn = 5;
                this.totalRecords = 30;
            }

            CircleLabel resultLabel = new CircleLabel(result)
            {
                TextAlign = ContentAlignment.MiddleCenter,
                Dock = DockStyle.Fill,
                Font = new Font("Segoe UI", 9, FontStyle.Bold)
            };

            this.log_tableLayoutPanel.Controls.Add(resultLabel, this.currentColumn, this.currentRow);

            // Cells fill from top to bottom. After the sixth record in a column, the row resets to
            // 0 and the column advances.
            this.currentRow++;
            if (this.currentRow >= 6)
            {
                this.currentRow = 0;
                this.currentColumn++;

                if (this.currentColumn >= 8)
                {
                    this.currentColumn = 0;
                }
            }

            this.totalRecords++;
        }

        /// <summary>
        /// Catches Enter anywhere on the form, even while a text box has focus. It runs the
        /// prediction and puts the cursor back in the player field; returning true stops any
        /// further handling of the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                this.predictor_button.PerformClick();
                this.player_textBox.Focus();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Adds each character's value minus '0' and keeps the last digit, which is the baccarat
        /// hand value. For example, '95' gives 9 + 5 = 14, so 4. Cards worth zero are typed as 0.
        /// </summary>
        private int CalculatePoints(string cards)
        {
            int points = 0;
            foreach (char card in cards)
            {
                points += (card - '0');
            }
            return points % 10;
        }

        private string PredictNegativeCard(string playerCards, string bankerCards)
        {
            int totalCards = playerCards.Length + bankerCards.Length;

            // When exactly four cards were entered in total, the vote is 閒 with no further check.
            if (totalCards == 4)
            {
                return "閒";
            }
            else
            {
                // Otherwise counts the 8, 9 and 0 cards across both hands. For example, player
                // '890' with banker '12' gives 3, which votes 閒; fewer than three votes 莊.
                int negativeCount = playerCards.Count(c => c == '8' || c == '9' || c == '0') +
                                    bankerCards.Count(c => c == '8' || c == '9' || c == '0');

                return (negativeCount >= 3) ? "閒" : "莊";
            }
        }

        /// <summary>
        /// Votes for the side with fewer points when the gap is at most 3, and for the side with
        /// more points otherwise. For example, 7 against 5 has a gap of 2 and votes 莊. Equal totals
        /// take the else branch with a gap of 0 and vote 閒.
        /// </summary>
        private string PredictThreePointFork(int playerPoints, int bankerPoints)
        {
            if (playerPoints > bankerPoints)
            {
                int difference = playerPoints - bankerPoints;
                return (difference <= 3) ? "莊" : "閒";
            }
            else
            {
                int difference = bankerPoints - playerPoints;
                return (difference <= 3) ? "閒" : "莊";
            }
        }

        /// <summary>
        /// An even gap votes for the side with more points and an odd gap for the side with fewer.
        /// For example, 8 against 3 has a gap of 5, which is odd, so it votes 莊. Equal totals take
        /// the else branch with a gap of 0 and vote 莊.
        /// </summary>
        private string PredictOddAndEvenNumbers(int playerPoints, int bankerPoints)
        {
            if (playerPoints > bankerPoints)
            {
                int difference = playerPoints - bankerPoints;
                if (difference % 2 == 0)
                {
                    return "閒";
                }
                else
                {
                    return "莊";
                }
            }
            else
            {
                int difference = bankerPoints - playerPoints;
                if (difference % 2 == 0)
                {
                    return "莊";
                }
                else
                {
                    return "閒";
                }
            }
        }

        private string PredictEvValue(int playerPoints, int bankerPoints)
        {
            // Returns early when both totals are zero, which avoids a division by zero below.
            if (playerPoints + bankerPoints == 0)
            {
                return "莊";
            }

            // evBanker is the negative of evPlayer, so diff equals 6000 × (player − banker) /
            // (player + banker). For example, 7 against 3 gives 1200 − (−1200) = 2400 and votes 閒;
            // an equal or lower player total votes 莊.
            double evPlayer = (double)playerPoints / (playerPoints + bankerPoints) * 3000 - (double)bankerPoints / (playerPoints + bankerPoints) * 3000;
            double evBanker = (double)bankerPoints / (playerPoints + bankerPoints) * 3000 - (double)playerPoints / (playerPoints + bankerPoints) * 3000;
            double diff = evPlayer - evBanker;

            return (diff < 0.1) ? "莊" : "閒";
        }

        /// <summary>
        /// Each heuristic returns exactly one side, so the four votes split 4–0, 3–1 or 2–2. Three
        /// or more votes decide the result, and a 2–2 split is settled by a new Random that picks
        /// either side with even odds.
        /// </summary>
        private string GetFinalPrediction(string result1, string result2, string result3, string result4)
        {
            int playerVotes = 0;
            int bankerVotes = 0;

            if (result1.Contains("閒")) { playerVotes++; }
            else if (result1.Contains("莊")) { bankerVotes++; }

            if (result2.Contains("閒")) { playerVotes++; }
            else if (result2.Contains("莊")) { bankerVotes++; }

            if (result3.Contains("閒")) { playerVotes++; }
            else if (result3.Contains("莊")) { bankerVotes++; }

            if (result4.Contains("閒")) { playerVotes++; }
            else if (result4.Contains("莊")) { bankerVotes++; }

            if (playerVotes >= 3)
            {
                return "預測下一局可以押注: 閒。";
            }
            else if (bankerVotes >= 3)
            {
                return "預測下一局可以押注: 莊。";
            }
            else
            {
                Random random = new Random();
                int randomIndex = random.Next(2);
                if (randomIndex == 0)
                {
                    return "預測下一局可以押注: 閒。";
                }
                else
                {
                    return "預測下一局可以押注: 莊。";
                }
            }
        }

        private void predictor_button_Click(object sender, EventArgs e)
        {
            // Both fields must be non-empty; if not, nothing is recorded and the typed text stays
            // as it is.
            if (string.IsNullOrEmpty(this.player_textBox.Text) || string.IsNullOrEmpty(this.banker_textBox.Text))
            {
                MessageBox.Show("請輸入閒家或莊家的牌面是否輸入完整。", "訊息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                string playerCards = this.player_textBox.Text;
                string bankerCards = this.banker_textBox.Text;

                int playerPoints = CalculatePoints(this.player_textBox.Text);
                int bankerPoints = CalculatePoints(this.banker_textBox.Text);

                string predictionResult1 = PredictNegativeCard(playerCards, bankerCards);
                string predictionResult2 = PredictThreePointFork(playerPoints, bankerPoints);
                string predictionResult3 = PredictOddAndEvenNumbers(playerPoints, bankerPoints);
                string predictionResult4 = PredictEvValue(playerPoints, bankerPoints);

                string finalPrediction = GetFinalPrediction(predictionResult1, predictionResult2, predictionResult3, predictionResult4);

                // The logged outcome compares the hand just entered: the higher total wins, and
                // equal totals record 和.
                string recordResult;
                if (playerPoints > bankerPoints)
                {
                    recordResult = "閒";
                }
                else if (playerPoints < bankerPoints)
                {
                    recordResult = "莊";
                }
                else
                {
                    recordResult = "和";
                }

                // Logged before the tie suggestion is added, so the grid receives only the
                // one-character outcome, which CircleLabel uses to pick its color.
                AddResultToTableLayoutPanel(recordResult);

                if (recordResult == "和")
                {
                    finalPrediction += "建議押注三寶。";
                }

                this.result_textBox.Text = finalPrediction;

                // Clearing both fields readies the form for the next hand; ProcessCmdKey then
                // moves focus to the player field.
                this.player_textBox.Clear();
                this.banker_textBox.Clear();
            }
        }

        /// <summary>
        /// Index 0 uses a taller window and picture box (558 and 160 px high) and index 1 a shorter
        /// one (518 and 120). Any earlier screenshot is removed from the picture box first.
        /// </summary>
        private void roomType_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.roomType_comboBox.SelectedIndex == 0)
            {
                this.screenshot_pictureBox.Image = null;
                this.Size = new System.Drawing.Size(568, 558);
                this.screenshot_groupBox.Size = new System.Drawing.Size(526, 186);
                this.screenshot_pictureBox.Size = new System.Drawing.Size(514, 160);
            }
            else if (this.roomType_comboBox.SelectedIndex == 1)
            {
                this.screenshot_pictureBox.Image = null;
                this.Size = new System.Drawing.Size(568, 518);
                this.screenshot_groupBox.Size = new System.Drawing.Size(526, 146);
                this.screenshot_pictureBox.Size = new System.Drawing.Size(514, 120);
            }
        }

        /// <summary>
        /// Creates a new capture object on each click, of the class that matches the room type.
        /// Nothing happens while no room type is selected (index −1).
        /// </summary>
        private void screenshot_button_Click(object sender, EventArgs e)
        {
            if (this.roomType_comboBox.SelectedIndex == 0)
            {
                this.screenCaptureA = new ScreenCaptureA();
                this.screenCaptureA.CaptureScreen();
                Bitmap screenshot = this.screenCaptureA.capture;
                // The old bitmap is disposed before the new one is assigned, so repeated
                // screenshots do not keep earlier images alive.
                this.screenshot_pictureBox.Image?.Dispose();
                this.screenshot_pictureBox.Image = screenshot;
            }
            else if (this.roomType_comboBox.SelectedIndex == 1)
            {
                this.screenCaptureB = new ScreenCaptureB();
                this.screenCaptureB.CaptureScreen();
                Bitmap screenshot = this.screenCaptureB.capture;
                this.screenshot_pictureBox.Image?.Dispose();
                this.screenshot_pictureBox.Image = screenshot;
            }
        }

        /// <summary>
        /// Moves the write position back one cell, to row 5 of the previous column when the row is
        /// 0, and removes the control found there; the next result reuses that cell. Records
        /// dropped by a 42-record shift cannot be brought back.
        /// </summary>
        private void undo_button_Click(object sender, EventArgs e)
        {
            if (this.totalRecords > 0)
            {
                if (this.currentRow == 0)
                {
                    this.currentRow = 5;
                    this.currentColumn--;

                    if (this.currentColumn < 0)
                    {
                        this.currentColumn = 7;
                    }
                }
                else
                {
                    this.currentRow--;
                }

                Control control = this.log_tableLayoutPanel.GetControlFromPosition(this.currentColumn, this.currentRow);
                if (control != null)
                {
                    this.log_tableLayoutPanel.Controls.Remove(control);
                    control.Dispose();
                }

                this.totalRecords--;
            }
        }

        private void restart_button_Click(object sender, EventArgs e)
        {
            this.player_textBox.Clear();
            this.banker_textBox.Clear();
            this.result_textBox.Clear();
            this.screenshot_pictureBox.Image = null;

            // Loops over a copied list, because disposing a child control removes it from the
            // collection being looped over; Clear then empties whatever remains.
            foreach (Control control in this.log_tableLayoutPanel.Controls.Cast<Control>().ToList())
            {
                control.Dispose();
            }
            this.log_tableLayoutPanel.Controls.Clear();

            // Resetting the counters makes the next result start again at the top-left cell.
            this.currentRow = 0;
            this.currentColumn = 0;
            this.totalRecords = 0;
        }

        /// <summary>
        /// A Label that paints a filled circle with its result in white on top: red for 莊, blue for
        /// 閒, green for 和, and black for any other text.
        /// </summary>
        public class CircleLabel : Label
        {
            private string result;

            public CircleLabel(string result)
            {
                this.result = result;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                // The base Label paints first, so the circle and text are drawn over its
                // background.
                base.OnPaint(e);
                DrawCircleWithText(e.Graphics);
            }

            private void DrawCircleWithText(Graphics graphics)
            {
                Color color = Color.Black;
                switch (this.result)
                {
                    case "莊":
                        color = Color.Red;
                        break;
                    case "閒":
                        color = Color.Blue;
                        break;
                    case "和":
                        color = Color.Green;
                        break;
                }

                using (SolidBrush brush = new SolidBrush(color))
                {
                    // The diameter is the shorter side minus 5 px, centered in the label. For
                    // example, a 30 by 30 label gives a 25 px circle at (2, 2).
                    int size = Math.Min(this.Width, this.Height) - 5;
                    int x = (this.Width - size) / 2;
                    int y = (this.Height - size) / 2;
                    graphics.FillEllipse(brush, x, y, size, size);

                    using (SolidBrush textBrush = new SolidBrush(Color.White))
                    {
                        using (StringFormat stringFormat = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        })
                        {
                            // The text is centered in the circle's square bounds using the label's
                            // own font, which is set to bold Segoe UI 9 when the label is created.
                            graphics.DrawString(this.result, this.Font, textBrush, new RectangleF(x, y, size, size), stringFormat);
                        }
                    }
                }
            }
        }
    }
}
