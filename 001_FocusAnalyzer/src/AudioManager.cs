/*
 * Keeps at most one SoundPlayer looping a sine wave that SinusWaveGenerator builds in memory. Each
 * assignment to Mute or OutputFrequency tears down the current player and builds a new one when
 * sound is allowed. Disposal through the owning container stops it. It starts muted at frequency
 * zero, so it stays silent until both are set.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Media;

namespace FocusAnalyzer
{
    // plays a looping sine tone of OutputFrequency while not muted
    public class AudioManager : Component
    {
        private bool _Mute = true;
        private double _OutputFrequency;
        private SoundPlayer _Player;

        public AudioManager(IContainer Container)
        {
            Container.Add(this);
        }

        public double MinFrequency { get; set; }
        public double MaxFrequency { get; set; }

        public bool Mute
        {
            get { return _Mute; }
            set { _Mute = value; Play(); }
        }

        public double OutputFrequency
        {
            get { return _OutputFrequency; }
            set { _OutputFrequency = value; Play(); }
        }

        protected void Play()
        {
            // a new frequency replaces the tone
            Stop();
            // A frequency of zero or below means silence, just as Mute does.
            if (!_Mute && (_OutputFrequency > 0))
            {
                MemoryStream Wave = new MemoryStream();
                new SinusWaveGenerator().Create(_OutputFrequency, Wave);
                // Rewound after writing so the player reads the wave from its start.
                Wave.Position = 0;
                _Player = new SoundPlayer(Wave);
                _Player.PlayLooping();
            }
        }//Play

        protected void Stop()
        {
            if (_Player != null)
            {
                _Player.Stop();
                _Player.Dispose();
                _Player = null;
            }
        }//Stop

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Stop();
            }
            base.Dispose(disposing);
        }//Dispose
    }
}
