/*
 * Drives the PRIDAVEL module through HostedModule against a SirePeer on the loopback address. Each
 * test starts a module and pushes or sets its inputs, then checks the lines the peer receives; it
 * also sends server lines back and checks the outputs they set. Start builds the module from named
 * parameters. Kitchen adds the connect handshake for a module locked to the Kitchen zone, so later
 * peer.Next calls see only traffic the test itself causes. The peer's lines are read in order,
 * which is why several tests push PING as a marker that ends a run of commands of varying length.
 */
using System.Threading;
using Crestron.Logos.SplusObjects;
using UserModule_PRIDAVEL_API_V1_5_0;
using Xunit;

namespace UserModules.Tests
{
    /// <summary>The SIRE module's connection and player jobs, against a test peer.</summary>
    public class SirePlayerTests
    {
        /// <summary>
        /// Builds a module that connects to the peer's port, with browse and queue lists of 8 items
        /// of up to 30 characters and a browse delay of 50. A null zone becomes an empty ZONE
        /// parameter, which leaves the module with no player.
        /// </summary>
        internal static HostedModule Start(SirePeer peer, string zone)
        {
            var parameters = new[] { ("HOST", "127.0.0.1"), ("PORT", peer.Port.ToString()), ("BROWSELISTLENGTH", "8"), ("MAXBROWSEITEMLENGTH", "30"),
                ("QUEUELISTLENGTH", "8"), ("MAXQUEUEITEMLENGTH", "30"), ("BROWSEDELAY", "50"), ("ZONE", zone ?? "") };
            return new HostedModule(new UserModuleClass_PRIDAVEL_API_V1_5_0("S-1", "1", CrestronStringEncoding.eEncodingASCII), parameters);
        }

        /// <summary>A module locked to Kitchen, connected, past the queries it sends on connect.</summary>
        internal static HostedModule Kitchen(SirePeer peer)
        {
            HostedModule module = Start(peer, "Kitchen");
            // ?ZONES goes out before ?SEARCHCRITERIA, so this skips it.
            Assert.Equal("?SEARCHCRITERIA", peer.NextStartingWith("?SEARCHCRITERIA"));
            // The ZONES reply groups Kitchen with Office, and the module answers with player
            // queries. ?QUEUE is the last of them, so waiting for it drains the connect traffic.
            peer.Send("~ZONES,{Kitchen,Office},{Den}");
            Assert.NotNull(peer.NextStartingWith("?QUEUE,"));
            return module;
        }

        [Fact]
        public void ConnectSendsTheQueriesAndWithAZoneThePlayerQueries()
        {
            var peer = new SirePeer();
            HostedModule module = Start(peer, "Kitchen");
            // PLAYERCONTEXT comes from the ZONE parameter before any traffic is read.
            Assert.Equal("Kitchen", module["PLAYERCONTEXT"]);
            Assert.Equal("?ZONES", peer.Next());
            Assert.Equal("?SEARCHCRITERIA", peer.Next());
            Assert.True(module.Shows("CONNECTEDTOSIRE", "1"));
            peer.Send("~ZONES,{Office,Kitchen},{Den}");
            // The player queries all name Kitchen, and the browse uses start 0 and count 8 to
            // match BROWSELISTLENGTH. The queue query names Office instead, the first zone in the
            // braced group that holds Kitchen.
            foreach (string query in new[] { "?VOLUME,Kitchen", "?TRACK,Kitchen", "?NEXTTRACK,Kitchen", "?TRANSPORT,Kitchen", "?MUTE,Kitchen",
                "?PLAYMODE,Kitchen", "#BROWSE,Kitchen,\"\"\"\",0,8", "?QUEUE,Office,0,8" })
                Assert.Equal(query, peer.Next());

            var unlocked = new SirePeer();
            HostedModule other = Start(unlocked, null);
            Assert.Equal("?ZONES", unlocked.Next());
            Assert.Equal("?SEARCHCRITERIA", unlocked.Next());
            Assert.True(other.Shows("CONNECTEDTOSIRE", "1"));
            // Without a zone, nothing follows the two connect queries within 1200 ms.
            Thread.Sleep(1200);
            Assert.True(unlocked.NothingSent());
        }

        [Fact]
        public void PingSendsPing()
        {
            var peer = new SirePeer();
            Kitchen(peer).Push("PING");
            // PING carries no zone, unlike the player commands.
            Assert.Equal("#PING", peer.Next());
        }

        [Fact]
        public void TransportButtonsSendTheirCommandsAndTransportSetsTheState()
        {
            var peer = new SirePeer();
            HostedModule module = Kitchen(peer);
            foreach (string button in new[] { "PLAY", "PAUSE", "NEXT", "PREVIOUS" })
            {
                module.Push(button);
                // Each transport button sends its own name after a # and before the zone.
                Assert.Equal("#" + button + ",Kitchen", peer.Next());
            }
            peer.Send("~TRANSPORT,Kitchen,PAUSED_PLAYBACK");
            Assert.True(module.Shows("TRANSPORTSTATE", "PAUSED_PLAYBACK"));
        }

        [Fact]
        public void HoldingFastForwardOrRewindSendsRisingLevelsAndPausesAroundThemWhenPlaying()
        {
            var peer = new SirePeer();
            HostedModule module = Kitchen(peer);
            module.Hold("FASTFORWARD");
            Thread.Sleep(800);
            module.Release("FASTFORWARD");
            // PING is pushed after the release so that #PING marks the end of the fast-forward
            // run, whose length depends on timing. Levels start at 5, then 7, and no transport
            // state has been received yet, so no #PAUSE comes first.
            module.Push("PING");
            Assert.Equal("#FASTFORWARD,Kitchen,5", peer.Next());
            Assert.Equal("#FASTFORWARD,Kitchen,7", peer.Next());
            string line;
            while ((line = peer.Next()) != "#PING") Assert.StartsWith("#FASTFORWARD,Kitchen,", line);

            peer.Send("~TRANSPORT,Kitchen,PLAYING");
            Assert.True(module.Shows("TRANSPORTSTATE", "PLAYING"));
            module.Hold("REWIND");
            Thread.Sleep(800);
            module.Release("REWIND");
            // Once the state is PLAYING, the run is wrapped in #PAUSE before and #PLAY after, and
            // #PLAY ends the loop.
            Assert.Equal("#PAUSE,Kitchen", peer.Next());
            Assert.Equal("#REWIND,Kitchen,5", peer.Next());
            Assert.Equal("#REWIND,Kitchen,7", peer.Next());
            while ((line = peer.Next()) != "#PLAY,Kitchen") Assert.StartsWith("#REWIND,Kitchen,", line);
        }

        [Fact]
        public void VolumeButtonsStepFromTheLevelWithin0To100AndVolumeInSetsIt()
        {
            var peer = new SirePeer();
            HostedModule module = Kitchen(peer);
            peer.Send("~VOLUME,Kitchen,50");
            // Levels 0 to 100 are scaled by 655 onto the analog output, so 50 gives 32750.
            Assert.True(module.Shows("VOLUMEOUT", "32750"));
            Assert.Equal("0", module["PLAYERHASFIXEDVOLUME"]);
            module.Push("VOLUMEUP");
            Assert.Equal("#VOLUME,Kitchen,55", peer.Next());
            // VOLUMEDOWN steps from the last reported 50, not from the 55 just sent, because no
            // new level came back.
            module.Push("VOLUMEDOWN");
            Assert.Equal("#VOLUME,Kitchen,45", peer.Next());
            // 32768 of 65535 is about half scale and goes out as level 50.
            module.Set("VOLUMEIN", 32768);
            Assert.Equal("#VOLUME,Kitchen,50", peer.Next());

            peer.Send("~VOLUME,Kitchen,98");
            Assert.True(module.Shows("VOLUMEOUT", "64190"));
            module.Push("VOLUMEUP");
            // 98 plus 5 is clamped to 100, and below, 2 minus 5 is clamped to 0.
            Assert.Equal("#VOLUME,Kitchen,100", peer.Next());
            peer.Send("~VOLUME,Kitchen,2");
            Assert.True(module.Shows("VOLUMEOUT", "1310"));
            module.Push("VOLUMEDOWN");
            Assert.Equal("#VOLUME,Kitchen,0", peer.Next());
        }

        [Fact]
        public void MuteButtonsSendMuteAndMuteSetsTheState()
        {
            var peer = new SirePeer();
            HostedModule module = Kitchen(peer);
            module.Push("MUTE");
            Assert.Equal("#MUTE,Kitchen,1", peer.Next());
            module.Push("UNMUTE");
            Assert.Equal("#MUTE,Kitchen,0", peer.Next());
            peer.Send("~MUTE,Kitchen,1");
            Assert.True(module.Shows("MUTESTATE", "1"));
            peer.Send("~MUTE,Kitchen,0");
            Assert.True(module.Shows("MUTESTATE", "0"));
        }

        [Fact]
        public void SeekSendsThePositionAndTrackProgressSetsTheProgressOutputs()
        {
            var peer = new SirePeer();
            HostedModule module = Kitchen(peer);
            module.Set("SEEK", 32768);
            // The analog position goes out unscaled, with 65535 as full scale.
            Assert.Equal("#SEEK,Kitchen,32768,65535", peer.Next());
            peer.Send("~TRACKPROGRESS,Kitchen,240,60,240,0:01:00,0:04:00,0:03:00");
            // An offset of 60 in a duration of 240 gives 65535 * 60 / 240 = 16383.75, truncated to
            // 16383. The three time strings pass through unchanged.
            Assert.True(module.Shows("TRACKPROGRESS", "16383"));
            Assert.Equal("1", module["SHOWTRACKPROGRESS"]);
            Assert.Equal("0:01:00", module["TRACKOFFSET"]);
            Assert.Equal("0:04:00", module["TRACKDURATION"]);
            Assert.Equal("0:03:00", module["TRACKTOGO"]);
        }

        [Fact]
        public void TrackAndNextTrackSetNowPlaying()
        {
            var peer = new SirePeer();
            HostedModule module = Kitchen(peer);
            peer.Send("~TRACKPROGRESS,Kitchen,240,60,240,0:01:00,0:04:00,0:03:00");
            Assert.True(module.Shows("SHOWTRACKPROGRESS", "1"));
            // Fields run album, artist, title, art URL, then three numbers. The doubled quotes let
            // the title keep its comma.
            peer.Send("~TRACK,Kitchen,Kind of Blue,Miles Davis,\"\"So What, Live\"\",http://localhost/a.jpg,1,1,3");
            Assert.True(module.Shows("TRACK", "So What, Live"));
            Assert.Equal("Miles Davis", module["ARTIST"]);
            Assert.Equal("Kind of Blue", module["ALBUM"]);
            Assert.Equal("http://localhost/a.jpg", module["ALBUMART"]);
            // A new track hides the progress that the TRACKPROGRESS line above had shown.
            Assert.Equal("0", module["SHOWTRACKPROGRESS"]);
            peer.Send("~TRACK,Kitchen,Kind of Blue,Miles Davis,Blue in Green,null,3,1,3");
            Assert.True(module.Shows("TRACK", "Blue in Green"));
            // An art field of null leaves ALBUMART as CR LF rather than empty.
            Assert.Equal("\r\n", module["ALBUMART"]);
            peer.Send("~NEXTTRACK,Kitchen,Freddie Freeloader");
            Assert.True(module.Shows("NEXTTRACKTITLE", "Freddie Freeloader"));
        }

        /// <summary>
        /// Each row gives a reported mode and what each button sends from it. REPEAT swaps NORMAL
        /// with REPEAT_ALL and SHUFFLE with SHUFFLE_NOREPEAT. SHUFFLE swaps NORMAL with
        /// SHUFFLE_NOREPEAT and REPEAT_ALL with SHUFFLE.
        /// </summary>
        [Theory]
        [InlineData("NORMAL", "REPEAT_ALL", "SHUFFLE_NOREPEAT")]
        [InlineData("REPEAT_ALL", "NORMAL", "SHUFFLE")]
        [InlineData("SHUFFLE", "SHUFFLE_NOREPEAT", "REPEAT_ALL")]
        [InlineData("SHUFFLE_NOREPEAT", "SHUFFLE", "NORMAL")]
        public void RepeatAndShuffleSendTheNextPlayMode(string mode, string afterRepeat, string afterShuffle)
        {
            var peer = new SirePeer();
            HostedModule module = Kitchen(peer);
            peer.Send("~PLAYMODE,Kitchen," + mode);
            Assert.True(module.Shows("PLAYMODESTATE", mode));
            module.Push("REPEAT");
            // The state changes only on a server line, so the SHUFFLE push below still works from
            // mode, not from afterRepeat.
            Assert.Equal("#PLAYMODE,Kitchen," + afterRepeat, peer.Next());
            module.Push("SHUFFLE");
            Assert.Equal("#PLAYMODE,Kitchen," + afterShuffle, peer.Next());
        }

        [Fact]
        public void PlayLineInSendsTheTextAsTheSource()
        {
            var peer = new SirePeer();
            HostedModule module = Kitchen(peer);
            module.Set("TEXT", "Turntable");
            module.Push("PLAYLINEIN");
            // The text goes out wrapped in doubled quotes, the same quoting used for fields with
            // commas.
            Assert.Equal("#PLAYLINEIN,Kitchen,\"\"Turntable\"\"", peer.Next());
        }

        [Fact]
        public void AServerErrorUnblocksBrowsing()
        {
            var peer = new SirePeer();
            HostedModule module = Kitchen(peer);
            module.Push("BROWSEHOME");
            // Going to browse home blocks browse interaction until a reply arrives.
            Assert.Equal("1", module["BLOCKBROWSEINTERACTION"]);
            peer.Send("~ERROR,unknown id");
            Assert.True(module.Shows("BLOCKBROWSEINTERACTION", "0"));
        }

        [Fact]
        public void VolumeMinusOneMeansAFixedVolume()
        {
            var peer = new SirePeer();
            HostedModule module = Kitchen(peer);
            peer.Send("~VOLUME,Kitchen,40");
            Assert.True(module.Shows("VOLUMEOUT", "26200"));
            // A level of -1 sets the fixed-volume flag to 1 and drops VOLUMEOUT from 26200 to 0.
            peer.Send("~VOLUME,Kitchen,-1");
            Assert.True(module.Shows("PLAYERHASFIXEDVOLUME", "1"));
            Assert.Equal("0", module["VOLUMEOUT"]);
        }

        [Fact]
        public void TrackWithNothingLoadedClearsNowPlaying()
        {
            var peer = new SirePeer();
            HostedModule module = Kitchen(peer);
            peer.Send("~TRACK,Kitchen,Kind of Blue,Miles Davis,So What,http://localhost/a.jpg,1,1,3");
            Assert.True(module.Shows("TRACK", "So What"));
            // Empty text fields and zero counts clear the strings, and the art again reads CR LF.
            peer.Send("~TRACK,Kitchen,,,,null,0,0,0");
            Assert.True(module.Shows("TRACK", ""));
            Assert.Equal("", module["ARTIST"]);
            Assert.Equal("", module["ALBUM"]);
            Assert.Equal("\r\n", module["ALBUMART"]);
        }

        [Fact]
        public void TrackProgressWithNoDurationGivesNoProgress()
        {
            var peer = new SirePeer();
            HostedModule module = Kitchen(peer);
            peer.Send("~TRACKPROGRESS,Kitchen,240,120,240,0:02:00,0:04:00,0:02:00");
            // 120 of 240 gives 32767.5, truncated to 32767.
            Assert.True(module.Shows("TRACKPROGRESS", "32767"));
            peer.Send("~TRACKPROGRESS,Kitchen,0,0,0,0:00:00,0:00:00,0:00:00");
            // A zero duration gives 0 rather than a division by zero.
            Assert.True(module.Shows("TRACKPROGRESS", "0"));
        }

        [Fact]
        public void ALineAboutAnotherPlayerChangesNothing()
        {
            var peer = new SirePeer();
            HostedModule module = Kitchen(peer);
            string[] outputs = { "VOLUMEOUT", "MUTESTATE", "TRANSPORTSTATE", "PLAYMODESTATE", "TRACK", "NEXTTRACKTITLE", "TRACKOFFSET", "BLOCKBROWSEINTERACTION" };
            // Forget clears each recorded value, so a null afterwards means the output was never
            // written.
            foreach (string output in outputs) module.Forget(output);
            foreach (string line in new[] { "~VOLUME,Den,70", "~MUTE,Den,1", "~TRANSPORT,Den,PLAYING", "~PLAYMODE,Den,SHUFFLE", "~TRACK,Den,A,B,C,null,1,1,1",
                "~NEXTTRACK,Den,D", "~TRACKPROGRESS,Den,240,1,240,0:00:01,0:04:00,0:03:59", "~QUEUECHANGED,Den,3", "~ERROR,the last line" })
                peer.Send(line);
            // The error line names no zone, so it still clears the block; that is why
            // BLOCKBROWSEINTERACTION is exempt from the null check below.
            Assert.True(module.Shows("BLOCKBROWSEINTERACTION", "0"));
            foreach (string output in outputs) Assert.True(output == "BLOCKBROWSEINTERACTION" || module[output] == null, output);
            module.Push("PING");
            // #PING coming next shows that nothing was sent for the Den lines, including no queue
            // query for ~QUEUECHANGED.
            Assert.Equal("#PING", peer.Next());
        }

        [Fact]
        public void WhenThePeerClosesTheModuleDisconnectsAndReconnects()
        {
            var peer = new SirePeer();
            HostedModule module = Kitchen(peer);
            Assert.Equal("1", module["CONNECTEDTOSIRE"]);
            // Closing the peer's side makes the module drop to disconnected and then connect
            // again.
            peer.Drop();
            Assert.True(module.Shows("CONNECTEDTOSIRE", "0"));
            Assert.True(module.Shows("CONNECTEDTOSIRE", "1"));
            // NextStartingWith skips any earlier lines. ?ZONES shows that the connect queries are
            // sent again after reconnecting.
            Assert.Equal("?ZONES", peer.NextStartingWith("?ZONES"));
        }
    }
}
