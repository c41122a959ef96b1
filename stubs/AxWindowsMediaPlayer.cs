// Stand-in for the Windows Media Player control (AxWMPLib/WMPLib), which Mono does not have.
// It keeps the playlist, the current item and the play state, raises CurrentItemChange when an
// item is opened, and writes each change to standard output. It makes no sound.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WMPLib;

namespace WMPLib
{
    public class WMPMedia
    {
        internal string sourceURL;
    }

    public class WMPPlaylist
    {
        internal List<WMPMedia> items = new List<WMPMedia>();

        public WMPMedia this[int index]
        {
            get { return items[index]; }
        }
    }

    public class WMPControls
    {
        private readonly AxWMPLib.AxWindowsMediaPlayer player;

        internal WMPControls(AxWMPLib.AxWindowsMediaPlayer player)
        {
            this.player = player;
        }

        public void play()
        {
            player.SetState("play");
        }

        public void pause()
        {
            player.SetState("pause");
        }

        public void stop()
        {
            player.SetState("stop");
        }

        // Opens the item from its start and plays it; opening it makes it the current item.
        public void playItem(WMPMedia item)
        {
            player.currentMedia = item;
            player.SetState("play");
            player.RaiseCurrentItemChange();
        }
    }
}

namespace AxWMPLib
{
    public class _WMPOCXEvents_CurrentItemChangeEvent
    {
    }

    public delegate void _WMPOCXEvents_CurrentItemChangeEventHandler(object sender, _WMPOCXEvents_CurrentItemChangeEvent e);

    public class AxWindowsMediaPlayer : Control
    {
        public WMPControls Ctlcontrols;

        public WMPPlaylist currentPlaylist = new WMPPlaylist();

        internal WMPMedia currentMedia;

        private string playState = "stop";

        public event _WMPOCXEvents_CurrentItemChangeEventHandler CurrentItemChange;

        public AxWindowsMediaPlayer()
        {
            Ctlcontrols = new WMPControls(this);
        }

        // Loads one file as the whole playlist, stopped at its start.
        public string URL
        {
            set
            {
                currentPlaylist = new WMPPlaylist();
                currentPlaylist.items.Add(new WMPMedia { sourceURL = value });
                currentMedia = currentPlaylist[0];
                playState = "stop";
                Console.WriteLine("player: open " + value);
                RaiseCurrentItemChange();
            }
        }

        internal void SetState(string state)
        {
            playState = state;
            Console.WriteLine("player: " + playState + (playState == "play" ? " " + currentMedia.sourceURL : ""));
        }

        internal void RaiseCurrentItemChange()
        {
            if (CurrentItemChange != null)
            {
                CurrentItemChange(this, new _WMPOCXEvents_CurrentItemChangeEvent());
            }
        }
    }
}
