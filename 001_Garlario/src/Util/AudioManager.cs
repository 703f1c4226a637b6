/*
 * Queues sound files from the program's directory and plays them one at a time on a background
 * worker thread using NAudio, and can also play an MP3 at once on its own thread. PlaySound wraps
 * a file in an AudioPlayer and appends it to a shared list. The worker takes the first entry,
 * plays it, waits out its length plus a pause, and then removes it. The list is the only state
 * shared between callers and the worker, and every access inside a lock locks on the list itself.
 * The worker starts from Init, or from IsSoundPlaying when it is not alive.
 */
using NAudio.Wave;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace Garlario.Util
{
    /// <summary>
    /// Holds one opened file and what the worker needs to schedule it: time is the length in whole
    /// seconds, and sleep is extra milliseconds to wait after it.
    /// </summary>
    internal class AudioPlayer
    {
        public const int MP3 = 1;
        public const int WAV = 2;
        public Mp3FileReader mp3Player;
        public WaveFileReader wavPlayer;
        public int type;
        public bool reading;
        public int time;
        public string id;
        public int sleep;
        public string soundPath;
        private WaveOut waveOut;

        public AudioPlayer(string uuid, string path, int s = 0)
        {
            this.id = uuid;
            this.soundPath = path;
            this.sleep = s;
            this.waveOut = new WaveOut();
            // Files ending in ".nsp" are read as MP3; an extension other than .mp3, .nsp or .wav leaves type at zero and
            // Play does nothing.
            if (path.EndsWith(".mp3") || path.EndsWith(".nsp"))
            {
                this.mp3Player = new Mp3FileReader(path);
                // The cast truncates, so a 2.9 s clip gives 2.
                this.time = (int)mp3Player.TotalTime.TotalSeconds;
                this.type = MP3;
            }
            else if (path.EndsWith(".wav"))
            {
                this.wavPlayer = new WaveFileReader(path);
                this.time = (int)wavPlayer.TotalTime.TotalSeconds;
                this.type = WAV;
            }
            this.reading = false;
        }

        public void Play()
        {
            // Each call makes a new WaveOut, and Stop acts only on the most recent one.
            this.waveOut = new WaveOut();
            if (this.type == MP3)
            {
                this.waveOut.Init(this.mp3Player);
            }
            else if (this.type == WAV)
            {
                this.waveOut.Init(this.wavPlayer);
            }
            else
            {
                return;
            }
            this.waveOut.Play();
        }

        public void Stop()
        {
            if (this.waveOut != null)
            {
                this.waveOut.Stop();
            }
        }
    }

    public static class AudioManager
    {
        private static List<AudioPlayer> mediaPlayers = new List<AudioPlayer>();
        private static Thread thread = new Thread(startPlaying) { IsBackground = true };

        public static void Init()
        {
            AudioManager.thread.Start();
        }

        public static void PlaySound(string file, int sleepTime = 0)
        {
            // The argument is joined to the directory with no separator, so it must begin with
            // one, e.g. "\\sounds\\a.mp3".
            string result = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + file;
            if (File.Exists(result))
            {
                AudioPlayer item = new AudioPlayer(Guid.NewGuid().ToString(), result, sleepTime);
                lock (AudioManager.mediaPlayers)
                {
                    AudioManager.mediaPlayers.Add(item);
                }
            }
            else
            {
                MessageBox.Show(result + " sound missing");
            }
        }

        public static void StopSound()
        {
            lock (AudioManager.mediaPlayers)
            {
                if (AudioManager.mediaPlayers.Count > 0)
                {
                    // Iterates over a copy because removePlayer changes the list. Stopping ends
                    // the audio, but the worker keeps sleeping until its computed wait ends, and
                    // then its Remove finds nothing.
                    foreach (AudioPlayer audioPlayer in AudioManager.mediaPlayers.ToList())
                    {
                        audioPlayer.Stop();
                        AudioManager.removePlayer(audioPlayer.id);
                    }
                }
            }
        }

        public static bool IsSoundPlaying()
        {
            if (!AudioManager.thread.IsAlive)
            {
                AudioManager.thread.Start();
            }

            if (AudioManager.thread == null)
            {
                AudioManager.thread = new Thread(startPlaying) { IsBackground = true };
                AudioManager.thread.Start();
            }
            // Returns true while anything is queued, including the entry now playing, since that
            // entry is removed only after its wait.
            if (AudioManager.mediaPlayers.Count > 0)
            {
                return true;
            }
            return false;
        }

        private static void startPlaying()
        {
            while (true)
            {
                AudioPlayer audioPlayer;
                lock (AudioManager.mediaPlayers)
                {
                    audioPlayer = AudioManager.mediaPlayers.FirstOrDefault();
                }
                if (audioPlayer != null)
                {
                    audioPlayer.Play();
                    // A 5-second clip with sleep 200 holds the queue for 5*1000+1000+200 = 6200 ms
                    // before the next entry starts.
                    Thread.Sleep(audioPlayer.time * 1000 + 1000);
                    Thread.Sleep(audioPlayer.sleep);
                    // StopSound may have changed the list during the wait, so only this entry is
                    // removed, if it is still present.
                    lock (AudioManager.mediaPlayers)
                    {
                        AudioManager.mediaPlayers.Remove(audioPlayer);
                    }
                }
                else
                {
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// Takes no lock itself; StopSound calls it while holding the lock on mediaPlayers.
        /// </summary>
        private static void removePlayer(string uuid)
        {
            foreach (AudioPlayer audioPlayer in AudioManager.mediaPlayers.ToList())
            {
                if (audioPlayer.id == uuid)
                {
                    AudioManager.mediaPlayers.Remove(audioPlayer);
                }
            }
        }

        public static void PlayNow(string path)
        {
            // Bypasses the queue with a new thread for each call, so it can overlap queued sounds.
            // The path is relative to the program's directory, as in PlaySound, and the file is
            // always read as MP3.
            Thread thread = new Thread(AudioManager.playSoundThread);
            thread.Start(path);
        }

        private static void playSoundThread(object path)
        {
            path = (Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + path);
            if (File.Exists(path.ToString()))
            {
                Mp3FileReader reader = new Mp3FileReader(path.ToString());
                WaveOut waveOut = new WaveOut();
                waveOut.Init(reader);
                waveOut.Play();
            }
            else
            {
                MessageBox.Show(path.ToString() + " sound missing");
            }
        }
    }
}
