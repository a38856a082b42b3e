/*
 * Checks every way the main window tunes the radio: keypad digits with Enter or the entry timer,
 * MHz entry, Cancel, the step buttons, the mouse wheel, quick step and Back, the tuning-step list,
 * key presses and Shift. A second client reads the radio's frequency under the window's session
 * id, and WaitTuned waits until both the radio and the display agree, so a test passes only when a
 * command reached the radio and polling brought it back. currentTuningStep is read as pairs: the
 * step value at index*2 and its label at index*2+1. Each test closes its window in finally.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace RadioMonitor.Tests
{
    /// <summary>
    /// In the "ui" collection with the other window test classes, so xUnit runs them one after
    /// another on the shared session and Settings.
    /// </summary>
    [Collection("ui")]
    public class TuningTests : IClassFixture<RadioServerFixture>
    {
        private readonly RadioServerFixture radio;

        public TuningTests(RadioServerFixture radio)
        {
            this.radio = radio;
        }

        /// <summary>
        /// Reads the frequency through a new client on each call, using the window's current
        /// session id.
        /// </summary>
        private ulong RadioFrequency()
        {
            return radio.Client().getStatus(CurrentSession.getInstance().Id).frequency;
        }

        /// <summary>
        /// The radio is checked first and the display second, so a display still showing typed
        /// digits cannot pass for a tuned radio.
        /// </summary>
        private void WaitTuned(FormRadioMonitor main, ulong hz)
        {
            Ui.WaitFor(delegate() { return RadioFrequency() == hz; }, "the radio at " + hz);
            Ui.WaitFor(delegate() { return main.matrixControl1.Text.Contains(App.Shown(hz)); }, "the display at " + hz);
        }

        /// <summary>
        /// Has a second client tune the radio to 7 MHz, waits for the display, and returns the
        /// window's tuning step in Hz.
        /// </summary>
        private ulong TuneTo7MHz(FormRadioMonitor main)
        {
            radio.Client().setRXFrequency(CurrentSession.getInstance().Id, 7000000);
            WaitTuned(main, 7000000);
            // Read on the UI thread; the step value is parsed from its text form at the even index
            // of the pair.
            return Ui.Run(delegate() { return ulong.Parse(main.currentTuningStep[main.currentTuningStepIndex * 2].ToString()); });
        }

        private void Keys(FormRadioMonitor main, params string[] buttons)
        {
            foreach (string b in buttons)
                Ui.Click(main, b);
        }

        [Fact]
        public void KeypadDigitsAndEnterTuneTheRadio()
        {
            FormRadioMonitor main = App.StartLoggedIn(radio, "user", "user");
            try
            {
                // Typed in Hz: 7, 0, 5, 0, 0, 0, 0 spells 7050000.
                Keys(main, "buttonKey7", "buttonKey0", "buttonKey5", "buttonKey0", "buttonKey0", "buttonKey0", "buttonKey0");
                // The typed digits are already on the display, but only Enter sends them to the
                // radio.
                Assert.Contains(App.Shown(7050000), Ui.Run(delegate() { return main.matrixControl1.Text; }));
                Keys(main, "buttonKeyEnter");
                WaitTuned(main, 7050000);
            }
            finally
            {
                App.Close(main);
            }
        }

        [Fact]
        public void MegahertzEntryIsSentInHertzByEnterAndByTheEntryTimer()
        {
            FormRadioMonitor main = App.StartLoggedIn(radio, "user", "user");
            try
            {
                // In MHz mode "7.05" is sent as 7050000 Hz.
                Ui.Run(delegate() { main.checkBoxMHz.Checked = true; });
                Keys(main, "buttonKey7", "buttonKeyDot", "buttonKey0", "buttonKey5", "buttonKeyEnter");
                WaitTuned(main, 7050000);

                // no ENTER: the entry is sent when its timer runs out
                Keys(main, "buttonKey1", "buttonKey4", "buttonKeyDot", "buttonKey2", "buttonKey3");
                // 14.23 MHz commits as 14230000 Hz without Enter once the entry timer runs out.
                Ui.WaitFor(delegate() { return RadioFrequency() == 14230000; }, "the timed commit");
                // Unchecked again so the window ends in Hz mode.
                Ui.Run(delegate() { main.checkBoxMHz.Checked = false; });
            }
            finally
            {
                App.Close(main);
            }
        }

        [Fact]
        public void CancelLeavesTheRadioUnchanged()
        {
            FormRadioMonitor main = App.StartLoggedIn(radio, "user", "user");
            try
            {
                ulong before = RadioFrequency();
                // Canc drops the two typed digits and the display goes back to the radio's
                // frequency.
                Keys(main, "buttonKey1", "buttonKey2", "buttonKeyCanc");
                Assert.Contains(App.Shown(before), Ui.Run(delegate() { return main.matrixControl1.Text; }));
                // Waiting past the entry timer shows the dropped digits are never committed later.
                Ui.Pause(5500);
                Assert.Equal(before, RadioFrequency());
            }
            finally
            {
                App.Close(main);
            }
        }

        [Fact]
        public void UpDownWheelQuickStepAndBackMoveTheRadio()
        {
            FormRadioMonitor main = App.StartLoggedIn(radio, "user", "user");
            try
            {
                ulong step = TuneTo7MHz(main);

                Ui.Click(main, "buttonUp");
                WaitTuned(main, 7000000 + step);
                // Two steps down from 7000000 + step end one step below 7 MHz.
                Ui.Click(main, "buttonDown");
                Ui.Click(main, "buttonDown");
                WaitTuned(main, 7000000 - step);

                // A wheel delta of 120 is one notch up, taking 7000000 − step back to 7000000.
                Ui.Call(main.matrixControl1, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
                WaitTuned(main, 7000000);
                // Waiting for the wheel timer keeps the next click from being folded into the
                // wheel step.
                Ui.WaitFor(delegate() { return !Ui.Get<Timer>(main, "timerEditFrequencyMouseWheel").Enabled; }, "the wheel step to settle");

                // Quick up moves the radio from 7000000 to 8000000 Hz.
                Ui.Click(main, "buttonUpQuick");
                WaitTuned(main, 8000000);

                // Back returns to the frequency the radio had before the quick step.
                Ui.Click(main, "buttonBack");
                WaitTuned(main, 7000000);
            }
            finally
            {
                App.Close(main);
            }
        }

        /// <summary>
        /// The display follows a frequency that a second client sets: polling runs.
        /// </summary>
        private void AssertFollowsTheRadio(FormRadioMonitor main, ulong hz)
        {
            // Following a second client's frequency needs the polling timer running and the window
            // shown; both are checked first so a failure names the cause.
            Assert.True(Ui.Run(delegate() { return Ui.Get<Timer>(main, "timerPolling").Enabled && main.Visible; }), "polling runs");
            radio.Client().setRXFrequency(CurrentSession.getInstance().Id, hz);
            WaitTuned(main, hz);
        }

        [Fact]
        public void AStepTakesOverTypedDigits()
        {
            FormRadioMonitor main = App.StartLoggedIn(radio, "user", "user");
            try
            {
                ulong step = TuneTo7MHz(main);
                // A digit is typed and then a step is taken: the step acts on the radio's
                // frequency and the digit is dropped.
                Keys(main, "buttonKey7", "buttonUp");
                WaitTuned(main, 7000000 + step);
                // past the entry timer
                Ui.Pause(5500);
                // The 7 was never sent, even after its timer's time had passed.
                Assert.Equal(7000000 + step, RadioFrequency());
                // Polling follows outside changes again, so entry mode has ended.
                AssertFollowsTheRadio(main, 7100000);
            }
            finally
            {
                App.Close(main);
            }
        }

        [Fact]
        public void ARefusedDotChangesNothing()
        {
            FormRadioMonitor main = App.StartLoggedIn(radio, "user", "user");
            try
            {
                // Pressed with nothing typed, in the starting Hz mode, the dot is refused: the
                // digit-entry timer stays off.
                Keys(main, "buttonKeyDot");
                Assert.False(Ui.Get<Timer>(main, "timerEditFrequencyInsertDigits").Enabled);
                AssertFollowsTheRadio(main, 7200000);
            }
            finally
            {
                App.Close(main);
            }
        }

        [Fact]
        public void TuningStepMovesWithinItsList()
        {
            FormRadioMonitor main = App.StartLoggedIn(radio, "user", "user");
            try
            {
                // All of this runs on the UI thread because it calls PerformClick and reads the
                // window's fields.
                Ui.Run(delegate()
                {
                    int start = main.currentTuningStepIndex;
                    main.buttonTsUp.PerformClick();
                    Assert.Equal(start + 1, main.currentTuningStepIndex);
                    Assert.Equal(main.currentTuningStep[(start + 1) * 2 + 1], main.labelTS.Text);
                    // Thirty clicks go past the end of the list in either direction: the index
                    // stops at the last entry, "100 MHz", and at 0, "1 Hz".
                    for (int i = 0; i < 30; i++)
                        main.buttonTsUp.PerformClick();
                    Assert.Equal("100 MHz", main.labelTS.Text);
                    for (int i = 0; i < 30; i++)
                        main.buttonTsDown.PerformClick();
                    Assert.Equal(0, main.currentTuningStepIndex);
                    Assert.Equal("1 Hz", main.labelTS.Text);
                    // Puts the step back for later tests.
                    main.currentTuningStepIndex = start;
                });
            }
            finally
            {
                App.Close(main);
            }
        }

        [Fact]
        public void KeyboardReachesTheKeypad()
        {
            FormRadioMonitor main = App.StartLoggedIn(radio, "user", "user");
            try
            {
                // Each character goes straight to the window's KeyPress handler; '\r' acts as
                // Enter and the pauses space the keys like typing.
                foreach (char c in "9410000\r")
                {
                    Ui.Call(main, "FormRadioMonitor_KeyPress", main, new KeyPressEventArgs(c));
                    Ui.Pause(200);
                }
                WaitTuned(main, 9410000);

                // M toggles MHz, and the period key is the decimal point
                foreach (char c in "M7.05\rM")
                {
                    Ui.Call(main, "FormRadioMonitor_KeyPress", main, new KeyPressEventArgs(c));
                    Ui.Pause(200);
                }
                WaitTuned(main, 7050000);
            }
            finally
            {
                App.Close(main);
            }
        }

        [Fact]
        public void ArrowKeysStepAndPunctuationDoesNot()
        {
            FormRadioMonitor main = App.StartLoggedIn(radio, "user", "user");
            try
            {
                ulong step = TuneTo7MHz(main);
                // '&' and ''' share their character codes with the Up and Right arrow keys; as key
                // presses they must not move the radio.
                foreach (char c in "&'")
                {
                    Ui.Call(main, "FormRadioMonitor_KeyPress", main, new KeyPressEventArgs(c));
                    Ui.Pause(200);
                }
                Ui.Pause(500);
                Assert.Equal(7000000UL, RadioFrequency());

                // the key as the focused display receives it
                Ui.Run(delegate()
                {
                    // The Up key reaches the display as a key-down message, and PreProcessMessage
                    // is where the display handles it.
                    Message m = Message.Create(main.matrixControl1.Handle, 0x0100, (IntPtr)System.Windows.Forms.Keys.Up, IntPtr.Zero);
                    main.matrixControl1.PreProcessMessage(ref m);
                });
                WaitTuned(main, 7000000 + step);
            }
            finally
            {
                App.Close(main);
            }
        }

        [Fact]
        public void HoldingShiftRaisesTheStepUntilShiftIsReleased()
        {
            FormRadioMonitor main = App.StartLoggedIn(radio, "user", "user");
            try
            {
                Ui.Run(delegate()
                {
                    // Shift down raises the step index by one, another key pressed and released
                    // meanwhile leaves it raised, and Shift up restores the index and its label.
                    int start = main.currentTuningStepIndex;
                    // without the Shift modifier: Mono's KeyValue, which the handlers read, keeps it
                    Ui.Call(main, "OnKeyDown", new KeyEventArgs(System.Windows.Forms.Keys.ShiftKey));
                    Assert.Equal(start + 1, main.currentTuningStepIndex);
                    // another key pressed and released meanwhile
                    Ui.Call(main, "OnKeyDown", new KeyEventArgs(System.Windows.Forms.Keys.K));
                    Ui.Call(main, "OnKeyUp", new KeyEventArgs(System.Windows.Forms.Keys.K));
                    Ui.Call(main, "OnKeyUp", new KeyEventArgs(System.Windows.Forms.Keys.ShiftKey));
                    Assert.Equal(start, main.currentTuningStepIndex);
                    Assert.Equal(main.currentTuningStep[start * 2 + 1], main.labelTS.Text);
                });
            }
            finally
            {
                App.Close(main);
            }
        }
    }
}
