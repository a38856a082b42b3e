/*
 * Drives each receiver control of a logged-in main window and checks both directions of the link.
 * The click must reach the radio server, and a later status must bring the window into line with
 * what the server holds. AsUser logs in as "user" and attaches a second client to the same
 * session. It always closes the window, so each test body runs with main and other set. Tests
 * first set a known radio state through the second client and Poll so the window has seen it, then
 * act on the window. Radio() then reads the server's state, while Ui.Run reads the window's.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using RadioMonitor.WebReference;
using Xunit;

namespace RadioMonitor.Tests
{
    /// <summary>
    /// The receiver controls of the main window, used by a logged-in user against the radio
    /// stand-in: each sends its request, the radio takes it, and the window shows the radio's state.
    /// </summary>
    [Collection("ui")]
    public class ReceiverTests : IClassFixture<RadioServerFixture>
    {
        private readonly RadioServerFixture radio;
        /// <summary>
        /// xUnit builds a new instance for every test, so main and other are set fresh by AsUser
        /// each time and never carry over.
        /// </summary>
        private FormRadioMonitor main;
        private Client other;

        /// <summary>
        /// A second client that can also read the IF shift, which the program never reads.
        /// </summary>
        private class Client : WebReference.radio
        {
            /// <summary>
            /// The attribute gives the SOAP action and the literal, wrapped message style the
            /// server expects for this call, matching how the other proxy methods are declared.
            /// </summary>
            [SoapDocumentMethod("urn:radio#getIFShift", RequestNamespace = "urn:radio", ResponseNamespace = "urn:radio", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
            public int getIFShift()
            {
                // Invoke returns the response's values as an object array, and the shift is its
                // single first element.
                return (int)Invoke("getIFShift", new object[0])[0];
            }
        }

        public ReceiverTests(RadioServerFixture radio)
        {
            this.radio = radio;
        }

        /// <summary>
        /// Read from the singleton on every use, so it always names the window's current session.
        /// </summary>
        private static string Id
        {
            get { return CurrentSession.getInstance().Id; }
        }

        private void AsUser(Action steps)
        {
            main = App.StartLoggedIn(radio, "user", "user");
            try
            {
                // The second client is pointed at the fixture's URL before the steps run, and it
                // uses the window's session id rather than logging in itself.
                other = new Client();
                other.Url = radio.Url;
                steps();
            }
            finally
            {
                App.Close(main);
            }
        }

        private Status Radio()
        {
            return other.getStatus(Id);
        }

        /// <summary>
        /// Lets at least one full status arrive that was asked for after the last change.
        /// </summary>
        private static void Poll()
        {
            Ui.Pause(3000);
        }

        private static void Wheel(Control knob, int delta)
        {
            // A delta of 120 is one wheel notch; the tests below expect one notch to raise the
            // squelch or the IF shift by 10.
            Ui.Call(knob, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 24, 24, delta));
        }

        /// <summary>
        /// The stream the player was last given.
        /// </summary>
        private static string Playing()
        {
            // The player's list is private, and the item's type is not known here, so its Mrl
            // field is read by reflection.
            object item = Ui.Get<IList>(CurrentSession.getInstance().vlc, "playList")[0];
            return (string)item.GetType().GetField("Mrl").GetValue(item);
        }

        [Fact]
        public void ModeButtonsSetTheModeAndAutoChoosesBandwidthAndStepFromTheRadiosList()
        {
            AsUser(delegate()
            {
                other.setRXMode(Id, RXMode.AM);
                other.setIFBandwidth(Id, 9);
                Poll();
                // With AUTO off, switching to CW changes only the mode: the 9 KHz set above must
                // stay.
                Ui.Run(delegate() { main.checkBoxAutoMode.Checked = false; });
                Ui.Click(main, "radioButtonCW");
                Ui.WaitFor(delegate() { return Radio().rxmode == RXMode.CW; }, "CW without AUTO");
                Assert.Equal(9, Radio().bandwidth);

                Ui.Run(delegate() { main.checkBoxAutoMode.Checked = true; });
                // Each row holds the button, the mode the radio should get, the mode label, the
                // bandwidth AUTO should choose in KHz, and the tuning step label.
                object[][] modes = {
                    new object[] { main.radioButtonWFM, RXMode.WFM, "WFM", 110.0, "25 KHz" },
                    new object[] { main.radioButtonNFM, RXMode.FM, "FM", 6.0, "12.5 KHz" },
                    new object[] { main.radioButtonAM, RXMode.AM, "AM", 6.0, "5 KHz" },
                    new object[] { main.radioButtonSSB, RXMode.SSB, "SSB", 2.0, "1 KHz" },
                    new object[] { main.radioButtonLSB, RXMode.LSB, "LSB", 2.0, "1 KHz" },
                    new object[] { main.radioButtonUSB, RXMode.USB, "USB", 2.0, "1 KHz" },
                    new object[] { main.radioButtonAMs, RXMode.AMs, "AMs", 2.0, "1 KHz" },
                    new object[] { main.radioButtonCW, RXMode.CW, "CW", 2.0, "500 Hz" } };
                foreach (object[] m in modes)
                {
                    Ui.Run(delegate() { ((RadioButton)m[0]).PerformClick(); });
                    // Both mode and bandwidth are waited for, so the check covers AUTO's choice of
                    // bandwidth on the server, not only the mode.
                    Ui.WaitFor(delegate() { Status s = Radio(); return s.rxmode == (RXMode)m[1] && s.bandwidth == (double)m[3]; }, m[2] + " on the radio");
                    // The labels are checked only after a status asked for after the change, or
                    // they could still show the previous mode.
                    Poll();
                    Ui.Run(delegate()
                    {
                        Assert.Equal(m[2], main.labelMode.Text);
                        // The double is concatenated with its default formatting, so 110.0 gives
                        // "110 KHz" and 2.0 gives "2 KHz".
                        Assert.Equal(m[3] + " KHz", Ui.Get<Label>(main, "labelIFBW").Text);
                        Assert.Equal(m[4], main.labelTS.Text);
                        // A green standard-mode switch marks the standard group as the active one.
                        Assert.Equal(Color.Green, main.radioButtonModeStd.ForeColor);
                    });
                }
            });
        }

        [Fact]
        public void DigiButtonsSetTheUserModeAndPlayItsPortAndTheSwitchSlidesThePanel()
        {
            AsUser(delegate()
            {
                other.setRXMode(Id, RXMode.AM);
                Poll();
                Ui.Click(main, "radioButtonModeDigi");
                // Pressing the Digi switch slides the inner panel 135 pixels left to bring the
                // digital buttons into view; the Std switch below returns it to 0.
                Assert.Equal(-135, Ui.Run(delegate() { return Ui.Get<Panel>(main, "panelModeInner").Left; }));
                Ui.Click(main, "radioButtonModeDIGI2");
                // A digital button sets the radio to RAW with the button's user mode number, here
                // 2.
                Ui.WaitFor(delegate() { Status s = Radio(); return s.rxmode == RXMode.RAW && s.rxDigiMode == 2; }, "user mode 2");
                Poll();
                Ui.Run(delegate()
                {
                    Assert.Equal("RTTY", main.labelMode.Text);
                    Assert.Equal(Color.Green, main.radioButtonModeDigi.ForeColor);
                    // The player is moved to a stream whose address ends with the button's Tag
                    // between a colon and a slash.
                    Assert.EndsWith(":" + main.radioButtonModeDIGI2.Tag + "/", Playing());
                });

                Ui.Click(main, "radioButtonModeStd");
                Assert.Equal(0, Ui.Run(delegate() { return Ui.Get<Panel>(main, "panelModeInner").Left; }));
                Ui.Click(main, "radioButtonAM");
                Ui.WaitFor(delegate() { return Radio().rxmode == RXMode.AM; }, "AM");
                Poll();
                // Going back to a standard mode returns the player to the radio's main stream URL.
                Assert.Equal(CurrentSession.getInstance().RadioInfo.streamURL, Ui.Run(delegate() { return Playing(); }));
                Assert.Equal("AM", Ui.Run(delegate() { return main.labelMode.Text; }));

                // a digital mode left again before a full status has reported it
                Ui.Click(main, "radioButtonModeDigi");
                Ui.Click(main, "radioButtonModeDIGI2");
                // Only the mode change is waited for here, not a poll, so the switch back happens
                // before the window has seen RAW in a status.
                Ui.WaitFor(delegate() { return Radio().rxmode == RXMode.RAW; }, "user mode 2 again");
                Ui.Click(main, "radioButtonModeStd");
                Ui.Click(main, "radioButtonAM");
                Ui.WaitFor(delegate() { return Radio().rxmode == RXMode.AM; }, "AM again");
                Poll();
                Assert.Equal(CurrentSession.getInstance().RadioInfo.streamURL, Ui.Run(delegate() { return Playing(); }));
            });
        }

        [Fact]
        public void EveryModeNameConvertsToItsMode()
        {
            main = App.StartMain(radio);
            try
            {
                // Every RXMode value's name must convert back to the same value, so no mode is
                // missing from rxModeFromString.
                foreach (RXMode mode in Enum.GetValues(typeof(RXMode)))
                {
                    Assert.Equal(mode, Ui.Run(delegate() { return main.rxModeFromString(mode.ToString()); }));
                }
            }
            finally
            {
                App.Close(main);
            }
        }

        [Fact]
        public void AgcButtonsSetTheRadioAndFollowItsAnswer()
        {
            AsUser(delegate()
            {
                other.setRXMode(Id, RXMode.AM);
                Poll();
                string[] buttons = { "radioButtonAGCSlow", "radioButtonAGCOff", "radioButtonAGCMed", "radioButtonAGCFast" };
                AGCmode[] agc = { AGCmode.SLOW, AGCmode.OFF, AGCmode.MIDDLE, AGCmode.FAST };
                for (int i = 0; i < buttons.Length; i++)
                {
                    Ui.Click(main, buttons[i]);
                    // Asserted straight after the click with no wait, so each button's request
                    // must already have reached the server when Ui.Click returns.
                    Assert.Equal(agc[i], Radio().agcmode);
                }
                Poll();
                // After a poll the window still shows the last choice, FAST.
                Assert.True(Ui.Run(delegate() { return main.radioButtonAGCFast.Checked; }));

                // in WFM the radio keeps its AGC and answers FAST: the buttons follow the answer
                other.setRXMode(Id, RXMode.WFM);
                Ui.WaitFor(delegate() { return main.radioButtonWFM.Checked; }, "WFM");
                Ui.Click(main, "radioButtonAGCSlow");
                Ui.Run(delegate()
                {
                    // The click is overridden by the radio's answer: FAST stays checked and SLOW
                    // does not.
                    Assert.True(main.radioButtonAGCFast.Checked);
                    Assert.False(main.radioButtonAGCSlow.Checked);
                });
                Assert.Equal(AGCmode.FAST, Radio().agcmode);
            });
        }

        [Fact]
        public void NoiseLimiterAndReductionSwitchTheRadioAndAStatusShowingThemOnLeavesThemOn()
        {
            AsUser(delegate()
            {
                other.setNoiseLimiter(Id, false);
                other.setNoiseReduction(Id, false);
                Poll();
                // Both switches start off, so this toggle can only mean turning the noise limiter
                // on.
                Ui.Toggle(main.checkBoxANL);
                Ui.WaitFor(delegate() { return Radio().noiselimiter; }, "NL on");

                other.setNoiseReduction(Id, true);
                Ui.WaitFor(delegate() { return main.checkBoxNR.Checked; }, "NR shown on");
                Poll();
                Status s = Radio();
                // A status that reports noise reduction on must not switch the noise limiter off
                // again.
                Assert.True(s.noiselimiter && s.noisereduction);
                Ui.Run(delegate() { Assert.True(main.checkBoxANL.Checked && main.checkBoxNR.Checked); });

                Ui.Toggle(main.checkBoxNR);
                Ui.WaitFor(delegate() { return !Radio().noisereduction; }, "NR off");
                Poll();
                // After turning noise reduction off, a later status keeps the checkbox off.
                Assert.False(Ui.Run(delegate() { return main.checkBoxNR.Checked; }));
            });
        }

        [Fact]
        public void AntennaButtonsSelectTheInputAndAllFiveAreOneGroupInTheAntennaPanel()
        {
            AsUser(delegate()
            {
                other.setAntInput(Id, 1);
                Poll();
                Ui.Click(main, "radioButtonAnt2");
                Ui.WaitFor(delegate() { return Radio().antinput == 2; }, "antenna 2");
                Poll();
                // The antenna buttons are exclusive: checking 2 clears 1.
                Ui.Run(delegate() { Assert.True(main.radioButtonAnt2.Checked && !main.radioButtonAnt1.Checked); });

                other.setAntInput(Id, 3);
                // A change made on the server moves the check in the window without any click.
                Ui.WaitFor(delegate() { return main.radioButtonAnt3.Checked && !main.radioButtonAnt2.Checked; }, "antenna 3 shown");
                Ui.Run(delegate()
                {
                    Control panel = main.radioButtonAnt1.Parent;
                    // All five antenna buttons share one parent, which is what makes them one
                    // radio-button group.
                    Assert.Same(panel, main.radioButtonAnt4.Parent);
                    Assert.Same(panel, main.radioButtonAnt5.Parent);
                    Assert.True(panel.ClientRectangle.Contains(main.radioButtonAnt5.Bounds));
                    // Antenna 4 stays disabled in this radio setup.
                    Assert.False(main.radioButtonAnt4.Enabled);
                });
            });
        }

        [Fact]
        public void AttenuatorButtonCyclesTheRadiosValuesToAutoAndTheTrackBarSendsItsValue()
        {
            AsUser(delegate()
            {
                other.setAntAtt(Id, "20");
                Poll();
                Ui.Click(main, "buttonAtt");
                // From 20 the button steps to 30, which the server stores as "M;30" and the label
                // shows as "-30 dB".
                Ui.WaitFor(delegate() { return Radio().antatt == "M;30"; }, "30 dB");
                Poll();
                Assert.Equal("-30 dB", Ui.Run(delegate() { return main.labelAtt.Text; }));
                Ui.Click(main, "buttonAtt");
                // The step after 30 is the automatic setting, stored as "A;0" and shown as "0 dB
                // (AUTO)".
                Ui.WaitFor(delegate() { return Radio().antatt == "A;0"; }, "AUTO");
                Poll();
                Assert.Equal("0 dB (AUTO)", Ui.Run(delegate() { return main.labelAtt.Text; }));

                // a radio with CONTINUOUS attenuation enables the track bar instead
                Ui.Run(delegate()
                {
                    // Enabled by hand, since only a radio with continuous attenuation would enable
                    // it.
                    main.trackBarAntAtt.Enabled = true;
                    main.trackBarAntAtt.Value = 10;
                });
                // Setting Value in code does not raise Scroll, so the handler is called directly
                // to send the value.
                Ui.Call(main.trackBarAntAtt, "OnScroll", EventArgs.Empty);
                Ui.WaitFor(delegate() { return Radio().antatt == "M;10"; }, "the track bar's value");
            });
        }

        [Fact]
        public void IfBandwidthStepsThroughTheRadiosListAndIfShiftFollowsTheKnob()
        {
            AsUser(delegate()
            {
                other.setIFBandwidth(Id, 9);
                Poll();
                Ui.Click(main, "buttonIFBWUp");
                // From 9 KHz one step up is 12 KHz, the next value in the radio's bandwidth list,
                // and one step down returns to 9.
                Ui.WaitFor(delegate() { return Radio().bandwidth == 12; }, "12 KHz");
                Poll();
                Assert.Equal("12 KHz", Ui.Run(delegate() { return Ui.Get<Label>(main, "labelIFBW").Text; }));
                Ui.Click(main, "buttonIFBWDown");
                Ui.WaitFor(delegate() { return Radio().bandwidth == 9; }, "9 KHz");
                Poll();
                Assert.Equal("9 KHz", Ui.Run(delegate() { return Ui.Get<Label>(main, "labelIFBW").Text; }));

                Wheel(main.knobControlIfShift, 120);
                // One notch up moves the IF shift from 0 to 10.
                Ui.WaitFor(delegate() { return other.getIFShift() == 10; }, "shift +10");
                Ui.Click(main, "buttonIfShiftCenter");
                Ui.WaitFor(delegate() { return other.getIFShift() == 0; }, "shift back to 0");
                // Centering sends a shift of 0 and puts the knob at 50, so 50 on the knob stands
                // for no shift.
                Assert.Equal(50, Ui.Run(delegate() { return main.knobControlIfShift.Value; }));
            });
        }

        [Fact]
        public void SquelchKnobMonitorVolumeAndMute()
        {
            AsUser(delegate()
            {
                other.setRXFrequency(Id, 9410000);
                int level = Ui.Run(delegate() { return main.knobControlSquelch.Value; });
                // The squelch knob shows the squelch level the server reports.
                Assert.Equal(other.getSquelch(), level);

                Ui.Toggle(main.checkBoxMonitor);
                // Monitor opens the squelch fully by sending 0, and turning it off sends back the
                // knob's own level.
                Ui.WaitFor(delegate() { return other.getSquelch() == 0; }, "squelch open");
                Ui.Toggle(main.checkBoxMonitor);
                Ui.WaitFor(delegate() { return other.getSquelch() == level; }, "squelch back to the knob's level");
                Wheel(main.knobControlSquelch, 120);
                // One wheel notch adds 10 to the knob's level, and that sum is what reaches the
                // server.
                Ui.WaitFor(delegate() { return other.getSquelch() == level + 10; }, "squelch from the knob");

                VLanControl.VlcUserControl vlc = CurrentSession.getInstance().vlc;
                Ui.Run(delegate() { main.knobControlVolume.Value = 70; });
                // The volume knob drives the player directly, so its value holds at once without a
                // wait.
                Assert.Equal(70, vlc.Volume);
                Ui.WaitFor(delegate() { return vlc.IsPlaying; }, "audio");
                Ui.Toggle(main.checkBoxMute);
                Poll();
                // A poll passes while muted, to show that a status does not restart playback.
                Assert.False(vlc.IsPlaying);
                Ui.Toggle(main.checkBoxMute);
                // Unmuting restarts playback at once, without waiting for a status.
                Assert.True(vlc.IsPlaying);
            });
        }

        [Fact]
        public void AudioQualityStepsTheStreamBitrate()
        {
            AsUser(delegate()
            {
                other.setAudioQuality(Id, Bitrate.LOW);
                // LOW is shown as 64 Kbps, and each step up or down changes both the server's
                // bitrate and the label.
                Ui.WaitFor(delegate() { return main.labelAudio.Text == "64 Kbps"; }, "64 Kbps");
                Ui.Click(main, "buttonAudioQualityUp");
                Ui.WaitFor(delegate() { return Radio().bitrate == "128" && main.labelAudio.Text == "128 Kbps"; }, "128 Kbps");
                Ui.Click(main, "buttonAudioQualityDown");
                Ui.WaitFor(delegate() { return Radio().bitrate == "64" && main.labelAudio.Text == "64 Kbps"; }, "64 Kbps again");
            });
        }

        [Fact]
        public void RecordingWritesTheStreamToAFileNamedByFrequencyAndTime()
        {
            AsUser(delegate()
            {
                // the recordings folder as the settings dialog sets it; the saved setting is shared on this machine
                string folder = Path.Combine(Directory.GetCurrentDirectory(), "recordings-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(folder);
                // Each run gets a new empty folder, so exactly one file can be expected in it.
                main.saveToFilePath = folder;
                other.setRXFrequency(Id, 9410000);
                // The name of the recording includes the frequency, so the window must have taken
                // the new one before recording starts.
                Ui.WaitFor(delegate() { return main.currentFrequency == 9410000; }, "tuned to a station");

                Ui.Click(main, "buttonRecordStart");
                // Recording shows itself by the start button turning dark red.
                Assert.Equal(Color.FromArgb(192, 0, 0), Ui.Run(delegate() { return main.buttonRecordStart.ForeColor; }));
                Thread.Sleep(5000);
                Ui.Click(main, "buttonRecordStop");
                string[] files = Directory.GetFiles(folder);
                Assert.Single(files);
                // The name is "RM_", the frequency, "_", then 16 or 17 digits beginning with 20,
                // and ".mp3".
                Assert.Matches(@"^RM_9410000_20\d{14,15}\.mp3$", Path.GetFileName(files[0]));
                Assert.True(new FileInfo(files[0]).Length > 0);
                // Stopping removes every ":sout" stream-output option from the player's options
                // while playback continues.
                Assert.DoesNotContain(CurrentSession.getInstance().vlcInitOptions, delegate(string o) { return o.StartsWith(":sout"); });
                Assert.True(CurrentSession.getInstance().vlc.IsPlaying);
            });
        }

        [Fact]
        public void HistoryMenuStopsStartsAndResetsTheGraph()
        {
            AsUser(delegate()
            {
                // The list object is fetched once, so Reset must empty this same list in place for
                // the check below to pass.
                List<int> samples = Ui.Get<List<int>>(main, "sMeterSamples");
                Ui.Run(delegate()
                {
                    // Display type 3 shows the history panel, which must carry the history context
                    // menu.
                    main.displayType = 3;
                    Assert.Same(Ui.Get<ContextMenuStrip>(main, "contextMenuStripSHistoryDisplay"), main.sMeterHistoryPanel1.ContextMenuStrip);
                });
                Ui.Click(main, "toolStripMenuItemStop");
                int count = Ui.Run(delegate() { return samples.Count; });
                Poll();
                // While stopped, a full poll interval adds no samples.
                Assert.Equal(count, Ui.Run(delegate() { return samples.Count; }));

                Ui.Click(main, "toolStripMenuItemStart");
                Ui.WaitFor(delegate() { return samples.Count != count; }, "samples while started");
                Ui.Run(delegate()
                {
                    Ui.Get<ToolStripMenuItem>(main, "toolStripMenuItemReset").PerformClick();
                    Assert.Empty(samples);
                    // Reset clears both the window's samples and the history panel's own list.
                    Assert.Empty(Ui.Get<List<int>>(main.sMeterHistoryPanel1, "samples"));
                });
            });
        }
    }
}
