// Stand-in for System.Speech.Synthesis, which Mono does not have. It is no speech engine: each
// prompt is written to standard output as "speak: <text>", and SpeakCompleted follows on the
// thread that created the synthesizer, as a finished prompt would, also for a cancelled prompt.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;

namespace System.Speech.Synthesis
{
    public class SpeakCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal SpeakCompletedEventArgs(bool cancelled) : base(null, cancelled, null)
        {
        }
    }

    public class SpeechSynthesizer
    {
        private readonly SynchronizationContext context;

        // Prompts spoken and not yet completed; a cancelled prompt leaves the list and completes
        // with Cancelled set.
        private readonly List<object> pending = new List<object>();

        public event EventHandler<SpeakCompletedEventArgs> SpeakCompleted;

        public SpeechSynthesizer()
        {
            context = SynchronizationContext.Current ?? new SynchronizationContext();
        }

        public void SetOutputToDefaultAudioDevice()
        {
        }

        public void SpeakAsync(string textToSpeak)
        {
            Console.WriteLine("speak: " + textToSpeak);
            object prompt = new object();
            pending.Add(prompt);
            context.Post(delegate
            {
                bool cancelled = !pending.Remove(prompt);
                if (SpeakCompleted != null)
                {
                    SpeakCompleted(this, new SpeakCompletedEventArgs(cancelled));
                }
            }, null);
        }

        public void SpeakAsyncCancelAll()
        {
            pending.Clear();
        }
    }
}
