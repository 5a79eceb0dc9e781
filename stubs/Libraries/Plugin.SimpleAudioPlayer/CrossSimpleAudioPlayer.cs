// Stand-in for Plugin.SimpleAudioPlayer: the player takes the sound (copied, as the caller disposes
// the stream right after loading it) and accepts Play without playing anything.
using System;
using System.IO;

namespace Plugin.SimpleAudioPlayer
{
    public interface ISimpleAudioPlayer : IDisposable
    {
        bool Load(Stream audioStream);

        void Play();
    }

    public static class CrossSimpleAudioPlayer
    {
        public static ISimpleAudioPlayer CreateSimpleAudioPlayer() => new SilentAudioPlayer();

        private class SilentAudioPlayer : ISimpleAudioPlayer
        {
            private MemoryStream _sound;

            public bool Load(Stream audioStream)
            {
                _sound = new MemoryStream();
                audioStream.CopyTo(_sound);
                return _sound.Length > 0;
            }

            public void Play()
            {
            }

            public void Dispose() => _sound?.Dispose();
        }
    }
}
