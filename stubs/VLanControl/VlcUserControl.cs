// Stand-in for VlcUserControl of VLanControl (the VLC player control): plays the playlist item by reading its HTTP stream on a background thread, without sound output, and records the bytes to a file when asked by a :sout option.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace VLanControl
{
    public class VlcUserControl : Control
    {
        // One run of Play: the stream being read and the means to stop it.
        private class Playback
        {
            public string Mrl;
            public string[] Options;
            public volatile bool Stopped = false;
            public volatile bool Paused = false;
            public ManualResetEvent StopEvent = new ManualResetEvent(false);
            public HttpWebRequest Request = null;
            public Thread Thread;
        }

        private class PlayListItem
        {
            public string Mrl;
            public string[] Options;
        }

        private readonly object sync = new object();
        private List<PlayListItem> playList = new List<PlayListItem>();
        private Playback playback = null;

        public VlcUserControl()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// The value is only stored and changes nothing, because no sound is output; in VLC, the
        /// volume sets the loudness of the audio played.
        /// </summary>
        public int Volume { get; set; }

        // False when stopped, paused, or when the stream ended with no reconnect option.
        public bool IsPlaying
        {
            get
            {
                Playback current = this.playback;
                return current != null && !current.Paused;
            }
        }

        // Audio output settings have no effect, since no sound is played.
        public void SetConfigVariable(string name, string value)
        {
        }

        public void ClearPlayList()
        {
            this.Stop();
            this.playList.Clear();
        }

        public void AddToPlayList(string mrl, string name, string[] options)
        {
            PlayListItem item = new PlayListItem();
            item.Mrl = mrl;
            item.Options = options == null ? new string[0] : options;
            this.playList.Add(item);
        }

        // Starts the first playlist item; a paused playback is resumed instead.
        public void Play()
        {
            lock (this.sync)
            {
                if (this.playback != null)
                {
                    this.playback.Paused = false;
                    return;
                }
                if (this.playList.Count == 0)
                {
                    return;
                }
                // Only the first playlist item is ever played, and nothing moves on to the next
                // item when it ends, unlike VLC, which plays a playlist's items in turn.
                Playback current = new Playback();
                current.Mrl = this.playList[0].Mrl;
                current.Options = this.playList[0].Options;
                current.Thread = new Thread(delegate() { this.readStream(current); });
                current.Thread.IsBackground = true;
                current.Thread.Name = "VlcUserControl";
                this.playback = current;
                current.Thread.Start();
            }
        }

        // Ends the reading and closes the recording file before returning.
        public void Stop()
        {
            Playback current;
            lock (this.sync)
            {
                current = this.playback;
                this.playback = null;
                if (current == null)
                {
                    return;
                }
                current.Stopped = true;
                current.StopEvent.Set();
                if (current.Request != null)
                {
                    current.Request.Abort();
                }
            }
            current.Thread.Join(5000);
        }

        public void TogglePause()
        {
            Playback current = this.playback;
            if (current != null)
            {
                current.Paused = !current.Paused;
            }
        }

        // While paused the stream is still read, so the connection stays up, but nothing is
        // recorded. "--loop" or "--http-reconnect" reconnect after the stream ends or fails.
        private void readStream(Playback current)
        {
            bool reconnect = false;
            string recordPath = null;
            foreach (string option in current.Options)
            {
                if (option == "--loop" || option == "--http-reconnect")
                {
                    reconnect = true;
                }
                int start = option.IndexOf("dst=\"");
                if (option.StartsWith(":sout=") && option.Contains("access=file") && start >= 0)
                {
                    recordPath = option.Substring(start + 5, option.IndexOf('"', start + 5) - start - 5);
                }
            }
            FileStream file = null;
            try
            {
                if (recordPath != null)
                {
                    file = new FileStream(recordPath, FileMode.Create, FileAccess.Write, FileShare.Read);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("VlcUserControl: cannot record to " + recordPath + ": " + ex.Message);
            }
            byte[] buffer = new byte[8192];
            try
            {
                do
                {
                    try
                    {
                        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(current.Mrl);
                        lock (this.sync)
                        {
                            if (current.Stopped)
                            {
                                break;
                            }
                            current.Request = request;
                        }
                        using (WebResponse response = request.GetResponse())
                        using (Stream stream = response.GetResponseStream())
                        {
                            int count;
                            while (!current.Stopped && (count = stream.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                if (file != null && !current.Paused)
                                {
                                    file.Write(buffer, 0, count);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        if (!current.Stopped)
                        {
                            Console.WriteLine("VlcUserControl: " + current.Mrl + ": " + ex.Message);
                        }
                    }
                }
                while (reconnect && !current.StopEvent.WaitOne(1000));
            }
            finally
            {
                if (file != null)
                {
                    file.Close();
                }
                lock (this.sync)
                {
                    if (this.playback == current)
                    {
                        this.playback = null;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.Stop();
            }
            base.Dispose(disposing);
        }
    }
}
