namespace Baccarat_Prediction_Assistant
{
    partial class Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.setting_groupBox = new System.Windows.Forms.GroupBox();
            this.banker_textBox = new System.Windows.Forms.TextBox();
            this.player_textBox = new System.Windows.Forms.TextBox();
            this.banker_label = new System.Windows.Forms.Label();
            this.predictor_button = new System.Windows.Forms.Button();
            this.player_label = new System.Windows.Forms.Label();
            this.function_groupBox = new System.Windows.Forms.GroupBox();
            this.hint_label = new System.Windows.Forms.Label();
            this.roomType_comboBox = new System.Windows.Forms.ComboBox();
            this.screenshot_button = new System.Windows.Forms.Button();
            this.restart_button = new System.Windows.Forms.Button();
            this.log_groupBox = new System.Windows.Forms.GroupBox();
            this.log_tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.undo_button = new System.Windows.Forms.Button();
            this.result_groupBox = new System.Windows.Forms.GroupBox();
            this.result_textBox = new System.Windows.Forms.TextBox();
            this.screenshot_groupBox = new System.Windows.Forms.GroupBox();
            this.screenshot_pictureBox = new System.Windows.Forms.PictureBox();
            this.setting_groupBox.SuspendLayout();
            this.function_groupBox.SuspendLayout();
            this.log_groupBox.SuspendLayout();
            this.result_groupBox.SuspendLayout();
            this.screenshot_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.screenshot_pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // setting_groupBox
            // 
            this.setting_groupBox.Controls.Add(this.banker_textBox);
            this.setting_groupBox.Controls.Add(this.player_textBox);
            this.setting_groupBox.Controls.Add(this.banker_label);
            this.setting_groupBox.Controls.Add(this.predictor_button);
            this.setting_groupBox.Controls.Add(this.player_label);
            this.setting_groupBox.Location = new System.Drawing.Point(13, 13);
            this.setting_groupBox.Margin = new System.Windows.Forms.Padding(4);
            this.setting_groupBox.Name = "setting_groupBox";
            this.setting_groupBox.Padding = new System.Windows.Forms.Padding(4);
            this.setting_groupBox.Size = new System.Drawing.Size(257, 116);
            this.setting_groupBox.TabIndex = 1;
            this.setting_groupBox.TabStop = false;
            this.setting_groupBox.Text = "遊戲設定";
            // 
            // banker_textBox
            // 
            this.banker_textBox.Location = new System.Drawing.Point(73, 53);
            this.banker_textBox.Margin = new System.Windows.Forms.Padding(4);
            this.banker_textBox.MaxLength = 3;
            this.banker_textBox.Name = "banker_textBox";
            this.banker_textBox.Size = new System.Drawing.Size(176, 23);
            this.banker_textBox.TabIndex = 4;
            this.banker_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // player_textBox
            // 
            this.player_textBox.Location = new System.Drawing.Point(73, 22);
            this.player_textBox.Margin = new System.Windows.Forms.Padding(4);
            this.player_textBox.MaxLength = 3;
            this.player_textBox.Name = "player_textBox";
            this.player_textBox.Size = new System.Drawing.Size(176, 23);
            this.player_textBox.TabIndex = 3;
            this.player_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // banker_label
            // 
            this.banker_label.AutoSize = true;
            this.banker_label.Location = new System.Drawing.Point(7, 56);
            this.banker_label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.banker_label.Name = "banker_label";
            this.banker_label.Size = new System.Drawing.Size(62, 15);
            this.banker_label.TabIndex = 1;
            this.banker_label.Text = "莊家牌面:";
            // 
            // predictor_button
            // 
            this.predictor_button.Location = new System.Drawing.Point(8, 84);
            this.predictor_button.Margin = new System.Windows.Forms.Padding(4);
            this.predictor_button.Name = "predictor_button";
            this.predictor_button.Size = new System.Drawing.Size(241, 23);
            this.predictor_button.TabIndex = 0;
            this.predictor_button.Text = "預測結果(&Enter)";
            this.predictor_button.UseVisualStyleBackColor = true;
            this.predictor_button.Click += new System.EventHandler(this.predictor_button_Click);
            // 
            // player_label
            // 
            this.player_label.AutoSize = true;
            this.player_label.Location = new System.Drawing.Point(8, 25);
            this.player_label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.player_label.Name = "player_label";
            this.player_label.Size = new System.Drawing.Size(62, 15);
            this.player_label.TabIndex = 0;
            this.player_label.Text = "閒家牌面:";
            // 
            // function_groupBox
            // 
            this.function_groupBox.Controls.Add(this.hint_label);
            this.function_groupBox.Controls.Add(this.roomType_comboBox);
            this.function_groupBox.Controls.Add(this.screenshot_button);
            this.function_groupBox.Controls.Add(this.restart_button);
            this.function_groupBox.Location = new System.Drawing.Point(13, 137);
            this.function_groupBox.Margin = new System.Windows.Forms.Padding(4);
            this.function_groupBox.Name = "function_groupBox";
            this.function_groupBox.Padding = new System.Windows.Forms.Padding(4);
            this.function_groupBox.Size = new System.Drawing.Size(257, 119);
            this.function_groupBox.TabIndex = 2;
            this.function_groupBox.TabStop = false;
            this.function_groupBox.Text = "輔助功能";
            // 
            // hint_label
            // 
            this.hint_label.AutoSize = true;
            this.hint_label.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hint_label.ForeColor = System.Drawing.Color.Red;
            this.hint_label.Location = new System.Drawing.Point(12, 86);
            this.hint_label.Name = "hint_label";
            this.hint_label.Size = new System.Drawing.Size(234, 15);
            this.hint_label.TabIndex = 4;
            this.hint_label.Text = "提醒您: 僅供娛樂用途，請勿過度沉迷。";
            // 
            // roomType_comboBox
            // 
            this.roomType_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.roomType_comboBox.FormattingEnabled = true;
            this.roomType_comboBox.Items.AddRange(new object[] {
            "DG 真人廳桌",
            "DG 區塊鏈桌"});
            this.roomType_comboBox.Location = new System.Drawing.Point(8, 22);
            this.roomType_comboBox.Margin = new System.Windows.Forms.Padding(4);
            this.roomType_comboBox.Name = "roomType_comboBox";
            this.roomType_comboBox.Size = new System.Drawing.Size(100, 23);
            this.roomType_comboBox.TabIndex = 3;
            this.roomType_comboBox.SelectedIndexChanged += new System.EventHandler(this.roomType_comboBox_SelectedIndexChanged);
            // 
            // screenshot_button
            // 
            this.screenshot_button.Location = new System.Drawing.Point(116, 22);
            this.screenshot_button.Margin = new System.Windows.Forms.Padding(4);
            this.screenshot_button.Name = "screenshot_button";
            this.screenshot_button.Size = new System.Drawing.Size(133, 23);
            this.screenshot_button.TabIndex = 2;
            this.screenshot_button.Text = "畫面截圖";
            this.screenshot_button.UseVisualStyleBackColor = true;
            this.screenshot_button.Click += new System.EventHandler(this.screenshot_button_Click);
            // 
            // restart_button
            // 
            this.restart_button.Location = new System.Drawing.Point(8, 53);
            this.restart_button.Margin = new System.Windows.Forms.Padding(4);
            this.restart_button.Name = "restart_button";
            this.restart_button.Size = new System.Drawing.Size(241, 23);
            this.restart_button.TabIndex = 1;
            this.restart_button.Text = "重新開始";
            this.restart_button.UseVisualStyleBackColor = true;
            this.restart_button.Click += new System.EventHandler(this.restart_button_Click);
            // 
            // log_groupBox
            // 
            this.log_groupBox.Controls.Add(this.log_tableLayoutPanel);
            this.log_groupBox.Location = new System.Drawing.Point(277, 13);
            this.log_groupBox.Name = "log_groupBox";
            this.log_groupBox.Size = new System.Drawing.Size(262, 214);
            this.log_groupBox.TabIndex = 3;
            this.log_groupBox.TabStop = false;
            this.log_groupBox.Text = "遊戲紀錄";
            // 
            // log_tableLayoutPanel
            // 
            this.log_tableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.log_tableLayoutPanel.ColumnCount = 8;
            this.log_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.log_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.log_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.log_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.log_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.log_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.log_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.log_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.log_tableLayoutPanel.Location = new System.Drawing.Point(6, 20);
            this.log_tableLayoutPanel.Name = "log_tableLayoutPanel";
            this.log_tableLayoutPanel.RowCount = 6;
            this.log_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.log_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.log_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.log_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.log_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.log_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.log_tableLayoutPanel.Size = new System.Drawing.Size(250, 188);
            this.log_tableLayoutPanel.TabIndex = 0;
            // 
            // undo_button
            // 
            this.undo_button.Location = new System.Drawing.Point(277, 233);
            this.undo_button.Name = "undo_button";
            this.undo_button.Size = new System.Drawing.Size(262, 24);
            this.undo_button.TabIndex = 5;
            this.undo_button.Text = "回上一步";
            this.undo_button.UseVisualStyleBackColor = true;
            this.undo_button.Click += new System.EventHandler(this.undo_button_Click);
            // 
            // result_groupBox
            // 
            this.result_groupBox.Controls.Add(this.result_textBox);
            this.result_groupBox.Location = new System.Drawing.Point(13, 263);
            this.result_groupBox.Name = "result_groupBox";
            this.result_groupBox.Size = new System.Drawing.Size(526, 51);
            this.result_groupBox.TabIndex = 6;
            this.result_groupBox.TabStop = false;
            this.result_groupBox.Text = "預測結果";
            // 
            // result_textBox
            // 
            this.result_textBox.Location = new System.Drawing.Point(6, 20);
            this.result_textBox.Name = "result_textBox";
            this.result_textBox.ReadOnly = true;
            this.result_textBox.Size = new System.Drawing.Size(514, 23);
            this.result_textBox.TabIndex = 0;
            this.result_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // screenshot_groupBox
            // 
            this.screenshot_groupBox.Controls.Add(this.screenshot_pictureBox);
            this.screenshot_groupBox.Location = new System.Drawing.Point(13, 320);
            this.screenshot_groupBox.Name = "screenshot_groupBox";
            this.screenshot_groupBox.Size = new System.Drawing.Size(526, 186);
            this.screenshot_groupBox.TabIndex = 7;
            this.screenshot_groupBox.TabStop = false;
            this.screenshot_groupBox.Text = "截圖顯示";
            // 
            // screenshot_pictureBox
            // 
            this.screenshot_pictureBox.ErrorImage = null;
            this.screenshot_pictureBox.InitialImage = null;
            this.screenshot_pictureBox.Location = new System.Drawing.Point(6, 20);
            this.screenshot_pictureBox.Name = "screenshot_pictureBox";
            this.screenshot_pictureBox.Size = new System.Drawing.Size(514, 160);
            this.screenshot_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.screenshot_pictureBox.TabIndex = 0;
            this.screenshot_pictureBox.TabStop = false;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 519);
            this.Controls.Add(this.screenshot_groupBox);
            this.Controls.Add(this.result_groupBox);
            this.Controls.Add(this.undo_button);
            this.Controls.Add(this.log_groupBox);
            this.Controls.Add(this.function_groupBox);
            this.Controls.Add(this.setting_groupBox);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "百家樂預測輔助";
            this.TopMost = true;
            this.setting_groupBox.ResumeLayout(false);
            this.setting_groupBox.PerformLayout();
            this.function_groupBox.ResumeLayout(false);
            this.function_groupBox.PerformLayout();
            this.log_groupBox.ResumeLayout(false);
            this.result_groupBox.ResumeLayout(false);
            this.result_groupBox.PerformLayout();
            this.screenshot_groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.screenshot_pictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox setting_groupBox;
        private System.Windows.Forms.TextBox banker_textBox;
        private System.Windows.Forms.TextBox player_textBox;
        private System.Windows.Forms.Label banker_label;
        private System.Windows.Forms.Button predictor_button;
        private System.Windows.Forms.Label player_label;
        private System.Windows.Forms.GroupBox function_groupBox;
        private System.Windows.Forms.Label hint_label;
        private System.Windows.Forms.ComboBox roomType_comboBox;
        private System.Windows.Forms.Button screenshot_button;
        private System.Windows.Forms.Button restart_button;
        private System.Windows.Forms.GroupBox log_groupBox;
        private System.Windows.Forms.TableLayoutPanel log_tableLayoutPanel;
        private System.Windows.Forms.Button undo_button;
        private System.Windows.Forms.GroupBox result_groupBox;
        private System.Windows.Forms.TextBox result_textBox;
        private System.Windows.Forms.GroupBox screenshot_groupBox;
        private System.Windows.Forms.PictureBox screenshot_pictureBox;
    }
}
