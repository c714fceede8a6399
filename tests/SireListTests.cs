/*
 * Checks the SIRE module's list handling against a SirePeer on loopback: zone groups, browse
 * pages, play options, the queue and search. Each test sends protocol lines through the peer and
 * waits with Shows until the module's outputs reflect them, because the module parses incoming
 * lines asynchronously. Pushes on the module's inputs are then checked against the exact lines the
 * peer reads back, in order. Where a test must prove that nothing was sent, it pushes PING and
 * expects "#PING" as the very next line.
 */
using System;
using System.IO;
using System.Threading;
using Xunit;
using static UserModules.Tests.SirePlayerTests;

namespace UserModules.Tests
{
    /// <summary>The SIRE module's zone, browse, play option, queue and search jobs, against a test peer.</summary>
    public class SireListTests
    {
        /// <summary>
        /// A three-item browse answer: total 3, then per item its id, title, artist, art URL or
        /// null, space-separated attributes and URI, with string fields in doubled quotes. The
        /// tests below read these values back as outputs: row 2's URI "x-file:t1" and id T1 appear
        /// in play-option lines, and row 3 is both CONTAINER and PLAYABLE.
        /// </summary>
        const string Home = "~BROWSE,\"\"\"\",3,0,{\"\"A:\"\",\"\"Music\"\",,null,CONTAINER,\"\"\"\"}"
            + ",{\"\"T1\"\",\"\"Song\"\",Singer,http://localhost/a.jpg,PLAYABLE QUEUEABLE FAVOURITEABLE,\"\"x-file:t1\"\"}"
            + ",{\"\"AL\"\",\"\"Album\"\",Singer,null,CONTAINER PLAYABLE QUEUEABLE,\"\"x-album:al\"\"}";

        static HostedModule AtHome(SirePeer peer)
        {
            // Waits for row 3 rather than row 1, so the whole answer has been applied before the
            // caller goes on.
            HostedModule module = Kitchen(peer);
            peer.Send(Home);
            Assert.True(module.Shows("BROWSELIST[3]", "Album"));
            return module;
        }

        static void Select(HostedModule module, int row)
        {
            // The assertion needs no wait because Push waits for the events it raised.
            module.Push($"BROWSESW[{row}]");
            Assert.Equal("1", module["SHOWPLAYOPTIONS"]);
        }

        [Fact]
        public void ZonesFillThePlayerListWhichPagesAndItsRowsSelectAddAndRemovePlayers()
        {
            var peer = new SirePeer();
            HostedModule module = Start(peer, null);
            // NextStartingWith skips any lines sent before the search-criteria query.
            Assert.Equal("?SEARCHCRITERIA", peer.NextStartingWith("?SEARCHCRITERIA"));
            // Two groups give three rows. The first member of a multi-player group gets " (Group)"
            // appended, later members are indented by ten spaces, and a lone player is shown
            // plain.
            peer.Send("~ZONES,{Kitchen,Office},{Den}");
            Assert.True(module.Shows("PLAYERLIST[3]", "Den"));
            Assert.Equal("Kitchen (Group)", module["PLAYERLIST[1]"]);
            Assert.Equal("          Office", module["PLAYERLIST[2]"]);
            Assert.Equal("3", module["ZONESRESPONSELENGTH"]);

            // Row 4 lies past the three players and opens no zone options.
            module.Push("PLAYERSW[4]");
            Assert.Equal("0", module["SHOWZONEOPTIONS"]);
            module.Push("PLAYERSW[2]");
            Assert.Equal("1", module["SHOWZONEOPTIONS"]);
            module.Push("ZONESELECT");
            Assert.Equal("Office", module["PLAYERCONTEXT"]);
            Assert.Equal("0", module["SHOWZONEOPTIONS"]);
            // ZONESELECT sends these queries, and the peer must read them in exactly this order.
            foreach (string query in new[] { "?VOLUME,Office", "?TRACK,Office", "?NEXTTRACK,Office", "?TRANSPORT,Office", "?MUTE,Office",
                "?PLAYMODE,Office", "#BROWSE,Office,\"\"\"\",0,8", "?QUEUE,Kitchen,0,8" })
                Assert.Equal(query, peer.Next());

            module.Push("PLAYERSW[3]");
            // Adds the selected row's player, Den, in a line that names Kitchen first.
            module.Push("ZONEADD");
            Assert.Equal("#ADDMEMBER,Kitchen,Den", peer.Next());
            Assert.Equal("0", module["SHOWZONEOPTIONS"]);
            module.Push("PLAYERSW[2]");
            module.Push("ZONEREMOVE");
            Assert.Equal("#REMOVEMEMBER,Office", peer.Next());
            module.Push("PLAYERSW[1]");
            Assert.Equal("1", module["SHOWZONEOPTIONS"]);
            module.Push("ZONECANCEL");
            Assert.Equal("0", module["SHOWZONEOPTIONS"]);
            // PARTY names Office, the player chosen earlier by ZONESELECT.
            module.Push("PARTY");
            Assert.Equal("#PARTYMODE,Office", peer.Next());

            // Ten single-player groups overflow the eight-row page, so only P1 to P8 show at
            // first.
            peer.Send("~ZONES,{P1},{P2},{P3},{P4},{P5},{P6},{P7},{P8},{P9},{P10}");
            Assert.True(module.Shows("PLAYERLIST[8]", "P8"));
            module.Push("ZONEPAGEDOWN");
            Assert.Equal("P9", module["PLAYERLIST[1]"]);
            Assert.Equal("P10", module["PLAYERLIST[2]"]);
            Assert.Equal("", module["PLAYERLIST[3]"]);
            // Row 3 on the second page is empty and opens nothing. Row 2 maps to item 8 + 2 = P10.
            module.Push("PLAYERSW[3]");
            Assert.Equal("0", module["SHOWZONEOPTIONS"]);
            module.Push("PLAYERSW[2]");
            module.Push("ZONESELECT");
            Assert.Equal("P10", module["PLAYERCONTEXT"]);
            module.Push("ZONEPAGEUP");
            Assert.Equal("P1", module["PLAYERLIST[1]"]);
        }

        [Fact]
        public void BrowseFillsTheListAndItsRowsOpenOrSelectAndItMovesBackHomeAndByPages()
        {
            var peer = new SirePeer();
            HostedModule module = Kitchen(peer);
            module.Push("BROWSEHOME");
            // An empty id (doubled quotes around nothing) means home, with offset 0 and page size
            // 8. Interaction stays blocked until the answer arrives.
            Assert.Equal("#BROWSE,Kitchen,\"\"\"\",0,8", peer.Next());
            Assert.Equal("1", module["BLOCKBROWSEINTERACTION"]);
            peer.Send(Home);
            Assert.True(module.Shows("BLOCKBROWSEINTERACTION", "0"));
            Assert.Equal("Music", module["BROWSELIST[1]"]);
            Assert.Equal("Song", module["BROWSELIST[2]"]);
            Assert.Equal("Singer", module["BROWSEARTISTLIST[2]"]);
            Assert.Equal("http://localhost/a.jpg", module["BROWSEURL[2]"]);
            // A null art URL comes out as "\r\n", not as an empty string.
            Assert.Equal("\r\n", module["BROWSEURL[3]"]);
            Assert.Equal("3", module["BROWSERESPONSELENGTH"]);
            // A first page that holds every item reports a scroll position of 65535.
            Assert.Equal("65535", module["BROWSESCROLLPOS"]);

            module.Push("BROWSESW[1]");
            // Row 1 is a CONTAINER, so pushing it browses into its id "A:" and makes "Music" the
            // parent name.
            Assert.Equal("#BROWSE,Kitchen,\"\"A:\"\",0,8", peer.Next());
            Assert.Equal("Music", module["BROWSEPARENTNAME"]);
            Assert.Equal("0", module["BROWSEATHOME"]);
            // A total of 20 makes paging possible, and PAGEDOWN and PAGEUP move the offset by the
            // page size of 8.
            peer.Send("~BROWSE,\"\"A:\"\",20,0,{\"\"A:1\"\",\"\"Artists\"\",,null,CONTAINER,\"\"\"\"}");
            Assert.True(module.Shows("BROWSELIST[1]", "Artists"));
            module.Push("BROWSEPAGEDOWN");
            Assert.Equal("#BROWSE,Kitchen,\"\"A:\"\",8,8", peer.Next());
            module.Push("BROWSEPAGEUP");
            Assert.Equal("#BROWSE,Kitchen,\"\"A:\"\",0,8", peer.Next());
            // The seek scales 0 to 65535 onto the total: 32768 × 20 / 65536 = 10, so the offset
            // becomes 10 and the count stays 8.
            module.Set("BROWSESEEK", 32768);
            Assert.Equal("#BROWSE,Kitchen,\"\"A:\"\",10,8", peer.Next());
            // BACK from "A:" returns to the empty home id.
            module.Push("BROWSEBACK");
            Assert.Equal("#BROWSE,Kitchen,\"\"\"\",0,8", peer.Next());
            Assert.Equal("1", module["BROWSEATHOME"]);

            peer.Send(Home);
            Assert.True(module.Shows("BROWSELIST[1]", "Music"));
            // Row 2 is playable but not a container, so a push selects it. The selected outputs
            // are then copied from that item's attribute list.
            Select(module, 2);
            Assert.Equal("Song", module["SELECTEDTITLE"]);
            Assert.Equal("http://localhost/a.jpg", module["SELECTEDARTURL"]);
            Assert.Equal("1", module["SELECTEDITEMATTRIBUTEPLAYABLE"]);
            Assert.Equal("1", module["SELECTEDITEMATTRIBUTEQUEUEABLE"]);
            Assert.Equal("1", module["SELECTEDITEMATTRIBUTEFAVOURITEABLE"]);
            Assert.Equal("0", module["SELECTEDITEMATTRIBUTEFAVOURITE"]);
            Assert.Equal("0", module["SELECTEDITEMATTRIBUTEPLAYLIST"]);
            Assert.Equal("0", module["SELECTEDITEMATTRIBUTECONTAINER"]);

            module.Push("BROWSESW[3]");
            // Row 3 is both CONTAINER and PLAYABLE, and a short push browses into it.
            Assert.Equal("#BROWSE,Kitchen,\"\"AL\"\",0,8", peer.Next());
            module.Push("BROWSEHOME");
            Assert.Equal("#BROWSE,Kitchen,\"\"\"\",0,8", peer.Next());
            peer.Send(Home);
            Assert.True(module.Shows("BROWSEATHOME", "1"));
            // Holding the same row for 1.2 s before release selects it instead of opening it, so
            // its play options show with CONTAINER set.
            module.Hold("BROWSESW[3]");
            Thread.Sleep(1200);
            module.Release("BROWSESW[3]");
            Assert.Equal("Album", module["SELECTEDTITLE"]);
            Assert.Equal("1", module["SELECTEDITEMATTRIBUTECONTAINER"]);

            // Set with text does not wait for events, but the Push that follows it does.
            // BROWSETEXT browses whatever id was typed.
            module.Set("TEXT", "A:ALBUM");
            module.Push("BROWSETEXT");
            Assert.Equal("#BROWSE,Kitchen,\"\"A:ALBUM\"\",0,8", peer.Next());
        }

        [Fact]
        public void EachPlayOptionSendsItsLineForTheSelectedRowAndHidesTheOptions()
        {
            var peer = new SirePeer();
            HostedModule module = AtHome(peer);
            // Used as the new name by the rename option.
            module.Set("TEXT", "New name");
            // The play and queue options send the URI, while the favourite and playlist options
            // send the id T1. Only PLAYNOW omits the empty field after the player, and RENAME
            // carries both the old title and the new name.
            var options = new[]
            {
                ("PLAYOPTIONSPLAYNOW", "#PLAYNOW,Kitchen,\"\"x-file:t1\"\""),
                ("PLAYOPTIONSPLAYNEXT", "#PLAYNEXT,Kitchen,,\"\"x-file:t1\"\""),
                ("PLAYOPTIONSREPLACEQUEUE", "#REPLACEQUEUE,Kitchen,,\"\"x-file:t1\"\""),
                ("PLAYOPTIONSADDTOQUEUE", "#ADDTOQUEUE,Kitchen,,\"\"x-file:t1\"\""),
                ("PLAYOPTIONSADDTOFAVOURITES", "#ADDTOFAV,Kitchen,T1,"),
                ("PLAYOPTIONSDELETEFAVOURITE", "#DELETEFAV,Kitchen,T1"),
                ("PLAYOPTIONSDELETEPLAYLIST", "#DELETEPLAYLIST,Kitchen,T1"),
                ("PLAYOPTIONSRENAMEPLAYLIST", "#RENAMEPLAYLIST,Kitchen,T1,\"\"Song\"\",\"\"New name\"\""),
            };
            foreach (var (option, line) in options)
            {
                // The row is selected again on each pass because every option hides the play
                // options.
                Select(module, 2);
                module.Push(option);
                Assert.Equal(line, peer.Next());
                Assert.Equal("0", module["SHOWPLAYOPTIONS"]);
                // Deleting or renaming is followed by a home browse so the list is refreshed.
                if (option.Contains("DELETE") || option.Contains("RENAME")) Assert.Equal("#BROWSE,Kitchen,\"\"\"\",0,8", peer.Next());
            }
            Select(module, 2);
            module.Push("PLAYOPTIONSHIDE");
            Assert.Equal("0", module["SHOWPLAYOPTIONS"]);
            module.Push("PING");
            Assert.Equal("#PING", peer.Next());
        }

        [Fact]
        public void QueueFillsTheListAndItsEntriesPlayMoveAndGoAndTheQueueClearsAndSaves()
        {
            var peer = new SirePeer();
            HostedModule module = Kitchen(peer);
            // Queue entries are {id,title,artist}. The 20 is the queue's length, so rows 4 to 8
            // are emptied.
            peer.Send("~QUEUE,Kitchen,20,{Q1,One,A1},{Q2,Two,A2},{Q3,Three,A3}");
            Assert.True(module.Shows("QUEUELIST[3]", "Three"));
            Assert.Equal("One", module["QUEUELIST[1]"]);
            Assert.Equal("A2", module["QUEUEARTISTLIST[2]"]);
            Assert.Equal("", module["QUEUELIST[4]"]);
            Assert.Equal("20", module["QUEUERESPONSELENGTH"]);
            Assert.Equal("65535", module["QUEUESCROLLPOS"]);

            // Both passes page down to offset 8 first. A change to length 8 leaves that page past
            // the end, so the module asks again from 0. A length of 20 keeps offset 8.
            foreach (var (queueLength, query) in new[] { (8, "?QUEUE,Kitchen,0,8"), (20, "?QUEUE,Kitchen,8,8") })
            {
                module.Push("QUEUEPAGEDOWN");
                Assert.Equal("?QUEUE,Kitchen,8,8", peer.Next());
                peer.Send($"~QUEUECHANGED,Kitchen,{queueLength}");
                Assert.Equal(query, peer.Next());
            }
            module.Push("QUEUEPAGEUP");
            Assert.Equal("?QUEUE,Kitchen,0,8", peer.Next());

            // Row 2 is sent as position 1, so positions are zero-based. UP moves the entry to 0
            // and DOWN moves it to 2.
            foreach (var (option, line) in new[] { ("QUEUEOPTIONSPLAY", "#PLAYQUEUE,Kitchen,1"), ("QUEUEOPTIONSUP", "#REORDERTRACKINQUEUE,Kitchen,1,0"),
                ("QUEUEOPTIONSDOWN", "#REORDERTRACKINQUEUE,Kitchen,1,2"), ("QUEUEOPTIONSDELETE", "#REMOVEFROMQUEUE,Kitchen,1") })
            {
                module.Push("QUEUESW[2]");
                Assert.Equal("1", module["SHOWQUEUEOPTIONS"]);
                module.Push(option);
                Assert.Equal(line, peer.Next());
                Assert.Equal("0", module["SHOWQUEUEOPTIONS"]);
            }
            module.Push("QUEUESW[2]");
            module.Push("QUEUEOPTIONSCANCEL");
            Assert.Equal("0", module["SHOWQUEUEOPTIONS"]);

            module.Push("CLEARQUEUE");
            Assert.Equal("#CLEARQUEUE,Kitchen", peer.Next());
            module.Set("TEXT", "Songs for a long Sunday afternoon");
            module.Push("SAVEQUEUE");
            // The TEXT is sent unquoted as the saved name, and a home browse follows.
            Assert.Equal("#SAVEQUEUE,Kitchen,Songs for a long Sunday afternoon", peer.Next());
            Assert.Equal("#BROWSE,Kitchen,\"\"\"\",0,8", peer.Next());
        }

        [Fact]
        public void SearchCriteriaListTheirSubCriteriaWhichSearchForTheText()
        {
            var peer = new SirePeer();
            HostedModule module = Kitchen(peer);
            // Each criterion is an id, a name, and braces holding sub-id and sub-name pairs.
            // Pushing criterion row 1 lists its two sub-names, and row 3 is never written.
            peer.Send("~SEARCHCRITERIA,LIB,Library,{A:ARTIST,Artists,A:ALBUM,Albums},RADIO,Radio,{R:,Stations}");
            Assert.True(module.Shows("SEARCHCRITERIALIST[2]", "Radio"));
            Assert.Equal("Library", module["SEARCHCRITERIALIST[1]"]);
            module.Push("SEARCHCRITERIASW[1]");
            Assert.Equal("Artists", module["SEARCHSUBCRITERIALIST[1]"]);
            Assert.Equal("Albums", module["SEARCHSUBCRITERIALIST[2]"]);
            Assert.Null(module["SEARCHSUBCRITERIALIST[3]"]);
            module.Set("TEXT", "blue");
            module.Push("SEARCHSUBCRITERIASW[2]");
            Assert.Equal("Search Results", module["BROWSEPARENTNAME"]);
            // Sends the criterion id, the sub-id, the TEXT, offset 0 and a count of 10, not the
            // browse page size of 8. The results come back as an ordinary BROWSE answer.
            Assert.Equal("#SEARCH,Kitchen,LIB,A:ALBUM,blue,0,10", peer.Next());
            peer.Send("~BROWSE,\"\"S\"\",1,0,{\"\"AL\"\",\"\"Kind of Blue\"\",Miles Davis,null,CONTAINER PLAYABLE,\"\"x-album:al\"\"}");
            Assert.True(module.Shows("BROWSELIST[1]", "Kind of Blue"));
        }

        [Fact]
        public void LongTitlesAreCutAndQuotedTitlesWithACommaStayWhole()
        {
            var peer = new SirePeer();
            HostedModule module = Kitchen(peer);
            peer.Send("~BROWSE,\"\"\"\",2,0,{\"\"1\"\",\"\"Sketches of Spain (50th Anniversary Edition)\"\",,null,PLAYABLE,\"\"r1\"\"}"
                + ",{\"\"2\"\",\"\"Pastel Blues, Remastered\"\",,null,PLAYABLE,\"\"r2\"\"}");
            Assert.True(module.Shows("BROWSELIST[2]", "Pastel Blues, Remastered"));
            // The title of 44 characters is cut to its first 30 characters plus "...". Titles in
            // doubled quotes keep their commas.
            Assert.Equal("Sketches of Spain (50th Annive...", module["BROWSELIST[1]"]);
            peer.Send("~QUEUE,Kitchen,2,{Q1,\"\"Sketches of Spain (50th Anniversary Edition)\"\",A},{Q2,\"\"Be My Husband, Live\"\",B}");
            Assert.True(module.Shows("QUEUELIST[2]", "Be My Husband, Live"));
            Assert.Equal("Sketches of Spain (50th Annive...", module["QUEUELIST[1]"]);
        }

        [Fact]
        public void RowsPastTheItemsAreEmptiedAndDoNothingAndAnEmptyAnswerScrollsToTheTopAndTakesASeek()
        {
            var peer = new SirePeer();
            HostedModule module = AtHome(peer);
            peer.Send("~BROWSE,\"\"A:\"\",1,0,{\"\"A:1\"\",\"\"Artists\"\",,http://localhost/b.jpg,CONTAINER,\"\"\"\"}");
            Assert.True(module.Shows("BROWSELIST[1]", "Artists"));
            // A one-item answer empties the rows left over from the earlier three-item list.
            Assert.Equal("", module["BROWSELIST[2]"]);
            Assert.Equal("", module["BROWSELIST[3]"]);
            Assert.Equal("\r\n", module["BROWSEURL[2]"]);
            // Forgetting the output makes the indexer return null, which shows that pushing the
            // empty row 3 never wrote SHOWPLAYOPTIONS.
            module.Forget("SHOWPLAYOPTIONS");
            module.Push("BROWSESW[3]");
            module.Push("PING");
            Assert.Equal("#PING", peer.Next());
            Assert.Null(module["SHOWPLAYOPTIONS"]);

            Assert.Equal("65535", module["BROWSESCROLLPOS"]);
            // An answer with a total of 0 resets the scroll position to 0 and empties the rows.
            peer.Send("~BROWSE,\"\"FV:\"\",0,0");
            Assert.True(module.Shows("BROWSESCROLLPOS", "0"));
            Assert.Equal("", module["BROWSELIST[1]"]);
            var errors = new StringWriter();
            TextWriter before = Console.Error;
            // Standard error is captured so that an exception the module reports instead of
            // throwing still fails the test. The previous writer is restored in finally.
            Console.SetError(errors);
            try { module.Set("BROWSESEEK", 32768); }
            finally { Console.SetError(before); }
            Assert.DoesNotContain("DivideByZeroException", errors.ToString());
        }

        [Fact]
        public void BackAtTheTopBrowsesHome()
        {
            var peer = new SirePeer();
            HostedModule module = AtHome(peer);
            module.Push("BROWSEBACK");
            // BACK while already at home browses home again and clears the parent name.
            Assert.Equal("#BROWSE,Kitchen,\"\"\"\",0,8", peer.Next());
            Assert.Equal("1", module["BROWSEATHOME"]);
            Assert.Equal("", module["BROWSEPARENTNAME"]);
        }

        [Fact]
        public void AQueueOptionOnAnEntryPastTheQueueSendsNothing()
        {
            var peer = new SirePeer();
            HostedModule module = Kitchen(peer);
            peer.Send("~QUEUE,Kitchen,3,{Q1,One,A1},{Q2,Two,A2},{Q3,Three,A3}");
            Assert.True(module.Shows("QUEUERESPONSELENGTH", "3"));
            module.Push("QUEUESW[4]");
            // Row 4 is past the three entries, so every queue option sends nothing, which the PING
            // that follows confirms.
            foreach (string option in new[] { "QUEUEOPTIONSPLAY", "QUEUEOPTIONSUP", "QUEUEOPTIONSDOWN", "QUEUEOPTIONSDELETE" }) module.Push(option);
            module.Push("PING");
            Assert.Equal("#PING", peer.Next());
        }

        [Fact]
        public void WithAZoneSetZoneSelectKeepsThatPlayer()
        {
            var peer = new SirePeer();
            HostedModule module = Kitchen(peer);
            Assert.True(module.Shows("PLAYERLIST[3]", "Den"));
            module.Forget("PLAYERCONTEXT");
            module.Push("PLAYERSW[3]");
            // ZONESELECT on Den still queries Kitchen and leaves PLAYERCONTEXT unwritten.
            module.Push("ZONESELECT");
            Assert.Equal("?VOLUME,Kitchen", peer.Next());
            Assert.Null(module["PLAYERCONTEXT"]);
        }
    }
}
