/*
 * Wraps the Main form for tests: it shows the form and lets them find controls by name and enter
 * cards and predict. It also reads the record grid's count and the result stored in each circle. A
 * timer closes every other open form and records its caption, so dialogs raised while the form is
 * built or used never block a test. Dispose closes Main and then stops the timer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Baccarat_Prediction_Assistant.Tests
{
    // The main window as Program starts it, shown; a timer closes every message box it raises and keeps the caption.
    internal sealed class RunningWindow : IDisposable
    {
        /// <summary>
        /// Ticks only while a message loop runs on this thread, for instance inside a modal dialog,
        /// and polls for open forms every 50 ms.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 50 };

        public readonly List<string> Captions = new List<string>();

        public readonly Main Main;

        public RunningWindow()
        {
            this.timer.Tick += (sender, e) =>
            {
                // ToList takes a snapshot because closing a form removes it from
                // Application.OpenForms, which would break enumeration over the live collection.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !(f is Main)).ToList())
                {
                    this.Captions.Add(form.Text);
                    form.Close();
                }
            };
            // Started before Main is constructed, so dialogs raised by its constructor or Show are
            // closed instead of waiting for a click.
            this.timer.Start();
            this.Main = new Main();
            this.Main.Show();
        }

        public T Find<T>(string name) where T : Control
        {
            // Searches all nested controls. A missing name throws on [0], and a control of another
            // type throws on the cast.
            return (T)this.Main.Controls.Find(name, true)[0];
        }

        public void Predict(string playerCards, string bankerCards)
        {
            this.Find<TextBox>("player_textBox").Text = playerCards;
            this.Find<TextBox>("banker_textBox").Text = bankerCards;
            this.Find<Button>("predictor_button").PerformClick();
        }

        public int RecordCount
        {
            // The grid holds one circle control per record, so its child count is the number of
            // records shown.
            get { return this.Find<TableLayoutPanel>("log_tableLayoutPanel").Controls.Count; }
        }

        // The result a record's circle shows: 閒, 莊 or 和; null for an empty cell.
        public string Record(int column, int row)
        {
            Control circle = this.Find<TableLayoutPanel>("log_tableLayoutPanel").GetControlFromPosition(column, row);
            // Reads the non-public result field through reflection. If that field is renamed,
            // GetField returns null and GetValue throws.
            return circle == null ? null : (string)typeof(Main.CircleLabel).GetField("result", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(circle);
        }

        public void Dispose()
        {
            // The form is disposed before the timer so that dialogs raised during disposal can
            // still be closed.
            this.Main.Dispose();
            this.timer.Dispose();
        }
    }
}
