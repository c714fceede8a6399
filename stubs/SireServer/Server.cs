// Stands in for the SIRE server: the players, their zones and queues, and the SIRE commands (sire-protocol.md).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SireServer
{
    class Player
    {
        public string Name, Coordinator, Transport = "STOPPED", PlayMode = "NORMAL", LineIn;
        public int Volume = 20, Position, Current = -1;
        public bool Muted;
        public List<(Item Item, string Album)> Queue = new List<(Item, string)>();
    }

    public class Server
    {
        const int TrackSeconds = 240;
        static readonly string[] PlayModes = { "NORMAL", "REPEAT_ALL", "SHUFFLE", "SHUFFLE_NOREPEAT" };

        readonly Library library;
        readonly Dictionary<string, Player> players = new Dictionary<string, Player>();
        readonly List<NetworkStream> clients = new List<NetworkStream>();
        int newIds;

        public Server(Library library)
        {
            this.library = library;
            foreach (string name in library.Players) players[name] = new Player { Name = name, Coordinator = name };
        }

        public void Listen(int port)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine($"SIRE stand-in listening on 127.0.0.1:{port}");
            while (true)
            {
                NetworkStream stream = listener.AcceptTcpClient().GetStream();
                lock (this) clients.Add(stream);
                new Thread(() => Serve(stream)) { IsBackground = true }.Start();
            }
        }

        void Serve(NetworkStream stream)
        {
            var received = new StringBuilder();
            var bytes = new byte[4096];
            int count;
            try
            {
                while ((count = stream.Read(bytes, 0, bytes.Length)) > 0)
                {
                    received.Append(Encoding.Latin1.GetString(bytes, 0, count));
                    int end;
                    while ((end = received.ToString().IndexOf("\r\n", StringComparison.Ordinal)) >= 0)
                    {
                        string line = received.ToString(0, end);
                        received.Remove(0, end + 2);
                        lock (this)
                        {
                            Console.WriteLine("recv " + line);
                            Handle(stream, line);
                        }
                    }
                }
            }
            catch (System.IO.IOException) { }
            lock (this) clients.Remove(stream);
        }

        void Send(NetworkStream to, string line)
        {
            Console.WriteLine("send " + line);
            byte[] bytes = Encoding.Latin1.GetBytes(line + "\r\n");
            try { to.Write(bytes, 0, bytes.Length); }
            catch (System.IO.IOException) { }
        }

        void Broadcast(string line)
        {
            foreach (NetworkStream client in clients.ToList()) Send(client, line);
        }

        void Handle(NetworkStream from, string line)
        {
            int comma = line.IndexOf(',');
            string command = comma < 0 ? line : line.Substring(0, comma);
            List<string> f = Fields.Parse(comma < 0 ? "" : line.Substring(comma + 1));
            string error = Do(from, command, f);
            if (error != null) Send(from, "~ERROR," + error);
        }

        /// <summary>Carries out one command; returns the error text, or null.</summary>
        string Do(NetworkStream from, string command, List<string> f)
        {
            if (command == "#PING") { Send(from, "~PING"); return null; }
            if (command == "?ZONES") { Send(from, ZonesLine()); return null; }
            if (command == "?SEARCHCRITERIA") { Send(from, "~SEARCHCRITERIA," + library.SearchCriteria); return null; }
            if (command == "#BROWSE" || command == "#SEARCH") return Browse(from, command, f);
            if (command == "#ADDMEMBER" || command == "#REMOVEMEMBER" || command == "#PARTYMODE") return Regroup(command, f);

            if (f.Count == 0 || !players.TryGetValue(f[0], out Player player)) return "unknown player " + (f.Count > 0 ? f[0] : "");
            Player zone = players[player.Coordinator];
            switch (command)
            {
                case "?VOLUME": Send(from, VolumeLine(player)); return null;
                case "?MUTE": Send(from, $"~MUTE,{player.Name},{(player.Muted ? 1 : 0)}"); return null;
                case "?TRANSPORT": Send(from, $"~TRANSPORT,{player.Name},{zone.Transport}"); return null;
                case "?PLAYMODE": Send(from, $"~PLAYMODE,{player.Name},{zone.PlayMode}"); return null;
                case "?TRACK": Send(from, TrackLine(player.Name, zone)); return null;
                case "?NEXTTRACK": Send(from, NextTrackLine(player.Name, zone)); return null;
                case "?QUEUE": Send(from, QueueLine(player.Name, zone, Number(f, 1), Number(f, 2))); return null;
                case "#VOLUME":
                    player.Volume = Math.Clamp(Number(f, 1), 0, 100);
                    Broadcast(VolumeLine(player));
                    return null;
                case "#MUTE":
                    player.Muted = Number(f, 1) != 0;
                    Broadcast($"~MUTE,{player.Name},{(player.Muted ? 1 : 0)}");
                    return null;
                case "#PLAYMODE":
                    if (!PlayModes.Contains(Field(f, 1))) return "unknown play mode " + Field(f, 1);
                    zone.PlayMode = f[1];
                    foreach (Player member in Members(zone)) Broadcast($"~PLAYMODE,{member.Name},{zone.PlayMode}");
                    return null;
                case "#PLAY":
                case "#PAUSE":
                    SetTransport(zone, command == "#PLAY" ? "PLAYING" : "PAUSED_PLAYBACK");
                    return null;
                case "#NEXT": return Play(zone, zone.Current + 1, false);
                case "#PREVIOUS": return Play(zone, zone.Current - 1, false);
                case "#PLAYQUEUE": return Play(zone, Number(f, 1), true);
                case "#SEEK":
                    zone.Position = Number(f, 2) == 0 ? 0 : (int)((long)Number(f, 1) * TrackSeconds / Number(f, 2));
                    return Progress(zone, 0);
                case "#FASTFORWARD": return Progress(zone, Number(f, 1));
                case "#REWIND": return Progress(zone, -Number(f, 1));
                case "#PLAYNOW":
                case "#PLAYNEXT":
                case "#ADDTOQUEUE":
                case "#REPLACEQUEUE":
                    return Enqueue(zone, command, Field(f, command == "#PLAYNOW" ? 1 : 2));
                case "#REORDERTRACKINQUEUE":
                case "#REMOVEFROMQUEUE":
                case "#CLEARQUEUE":
                    return ChangeQueue(zone, command, command == "#CLEARQUEUE" ? 0 : Number(f, 1), Number(f, 2));
                case "#SAVEQUEUE": return SaveQueue(zone, Field(f, 1));
                case "#RENAMEPLAYLIST":
                case "#DELETEPLAYLIST":
                case "#ADDTOFAV":
                case "#DELETEFAV":
                    return Edit(command, Field(f, 1), Field(f, command == "#RENAMEPLAYLIST" ? 3 : 2));
                case "#PLAYLINEIN":
                    zone.LineIn = Field(f, 1);
                    zone.Current = -1;
                    SendTrack(zone);
                    SetTransport(zone, "PLAYING");
                    return null;
                default: return "unknown command " + command;
            }
        }

        static string Field(List<string> f, int index) { return index < f.Count ? f[index] : ""; }

        static int Number(List<string> f, int index) { return int.TryParse(Field(f, index), out int n) ? n : 0; }

        IEnumerable<Player> Members(Player zone) { return players.Values.Where(p => p.Coordinator == zone.Name); }

        string ZonesLine()
        {
            var zones = players.Values.Where(p => p.Coordinator == p.Name)
                .Select(zone => "{" + string.Join(",", new[] { zone }.Concat(Members(zone).Where(p => p != zone)).Select(p => p.Name)) + "}");
            return "~ZONES," + string.Join(",", zones);
        }

        static string VolumeLine(Player player) { return $"~VOLUME,{player.Name},{player.Volume}"; }

        /// <summary>The zone's current queue entry, or (null, null) when none is.</summary>
        static (Item Item, string Album) CurrentEntry(Player zone)
        {
            return zone.Current >= 0 && zone.Current < zone.Queue.Count ? zone.Queue[zone.Current] : default;
        }

        static string TrackLine(string name, Player zone)
        {
            if (zone.LineIn != null) return $"~TRACK,{name},,,{Fields.Text(zone.LineIn)},null,0,1,0";
            var (item, album) = CurrentEntry(zone);
            if (item == null) return $"~TRACK,{name},,,,null,0,0,0";
            return $"~TRACK,{name},{Fields.Text(album)},{Fields.Text(item.Artist)},{Fields.Text(item.Title)},{item.Art},{zone.Current + 1},1,{zone.Queue.Count}";
        }

        static string NextTrackLine(string name, Player zone)
        {
            int next = zone.LineIn == null ? zone.Current + 1 : -1;
            return $"~NEXTTRACK,{name}," + (next > 0 && next < zone.Queue.Count ? Fields.Text(zone.Queue[next].Item.Title) : "");
        }

        static string QueueLine(string name, Player zone, int index, int count)
        {
            var entries = zone.Queue.Skip(Math.Max(0, index)).Take(Math.Max(0, count))
                .Select(e => $",{{{Fields.Text(e.Item.Id)},{Fields.Text(e.Item.Title)},{Fields.Text(e.Item.Artist)}}}");
            return $"~QUEUE,{name},{zone.Queue.Count}" + string.Concat(entries);
        }

        static string Clock(int seconds) { return $"{seconds / 3600}:{seconds / 60 % 60:00}:{seconds % 60:00}"; }

        void SetTransport(Player zone, string state)
        {
            zone.Transport = state;
            foreach (Player member in Members(zone)) Broadcast($"~TRANSPORT,{member.Name},{state}");
        }

        void SendTrack(Player zone)
        {
            zone.Position = 0;
            foreach (Player member in Members(zone))
            {
                Broadcast(TrackLine(member.Name, zone));
                Broadcast(NextTrackLine(member.Name, zone));
            }
        }

        string Play(Player zone, int index, bool start)
        {
            if (index < 0 || index >= zone.Queue.Count) return "no queue entry " + index;
            zone.Current = index;
            zone.LineIn = null;
            SendTrack(zone);
            if (start) SetTransport(zone, "PLAYING");
            return null;
        }

        string Progress(Player zone, int seconds)
        {
            zone.Position = Math.Clamp(zone.Position + seconds, 0, TrackSeconds);
            foreach (Player member in Members(zone))
                Broadcast($"~TRACKPROGRESS,{member.Name},{TrackSeconds},{zone.Position},{TrackSeconds},{Clock(zone.Position)},{Clock(TrackSeconds)},{Clock(TrackSeconds - zone.Position)}");
            return null;
        }

        string Browse(NetworkStream from, string command, List<string> f)
        {
            string id;
            List<Item> items;
            int index, count;
            if (command == "#SEARCH")
            {
                id = "SEARCH|" + Field(f, 2) + "|" + Field(f, 3);
                (index, count) = (Number(f, 4), Number(f, 5));
            }
            else
            {
                id = Field(f, 1);
                (index, count) = (Number(f, 2), Number(f, 3));
            }
            string[] search = id.Split('|', 3);
            if (search.Length == 3 && search[0] == "SEARCH")
                items = library.Children(search[1]).Where(i => i.Title.Contains(search[2], StringComparison.OrdinalIgnoreCase)).ToList();
            else if (id == "" || library.Find(id) != null)
                items = library.Children(id);
            else return "unknown id " + id;
            var rows = items.Skip(Math.Max(0, index)).Take(Math.Max(0, count)).Select(i =>
                $",{{{Fields.Quote(i.Id)},{Fields.Quote(i.Title)},{Fields.Text(i.Artist)},{i.Art},{i.Class},{Fields.Quote(i.Res)}}}");
            Send(from, $"~BROWSE,{Fields.Quote(id)},{items.Count},{index}" + string.Concat(rows));
            return null;
        }

        string Enqueue(Player zone, string command, string res)
        {
            Item chosen = res == "" ? null : library.Items.FirstOrDefault(i => i.Res == res);
            if (chosen == null) return "unknown res " + res;
            var entries = (chosen.IsContainer ? library.Children(chosen.Id).Where(i => !i.IsContainer).ToList() : new List<Item> { chosen })
                .Select(i => (i, library.Find(i.Parent)?.Title ?? "")).ToList();
            var current = CurrentEntry(zone);
            int at = command == "#ADDTOQUEUE" ? zone.Queue.Count : command == "#REPLACEQUEUE" ? 0 : zone.Current + 1;
            if (command == "#REPLACEQUEUE") zone.Queue.Clear();
            zone.Queue.InsertRange(at, entries);
            if (command == "#PLAYNOW" && entries.Count > 0) return QueueChanged(zone, current, at, true);
            return QueueChanged(zone, current, command == "#REPLACEQUEUE" ? 0 : zone.Current, false);
        }

        string ChangeQueue(Player zone, string command, int from, int to)
        {
            var current = CurrentEntry(zone);
            if (command == "#CLEARQUEUE") zone.Queue.Clear();
            else if (from < 0 || from >= zone.Queue.Count || (command == "#REORDERTRACKINQUEUE" && (to < 0 || to >= zone.Queue.Count)))
                return "no queue entry " + from;
            else
            {
                var moved = zone.Queue[from];
                zone.Queue.RemoveAt(from);
                if (command == "#REORDERTRACKINQUEUE") zone.Queue.Insert(to, moved);
            }
            int index = zone.Queue.IndexOf(current);
            if (current.Item == null || index < 0) index = Math.Min(zone.Current, zone.Queue.Count - 1);
            return QueueChanged(zone, current, index, false);
        }

        /// <summary>Sends ~QUEUECHANGED, and ~TRACK when the current entry is no longer the one it was.</summary>
        string QueueChanged(Player zone, (Item, string) previous, int current, bool start)
        {
            zone.Current = zone.Queue.Count == 0 ? -1 : Math.Clamp(current, 0, zone.Queue.Count - 1);
            Broadcast($"~QUEUECHANGED,{zone.Name},{zone.Queue.Count}");
            if (start) zone.LineIn = null;
            if (start || !CurrentEntry(zone).Equals(previous)) SendTrack(zone);
            if (start) SetTransport(zone, "PLAYING");
            return null;
        }

        string SaveQueue(Player zone, string name)
        {
            string id = library.Playlists + ++newIds;
            library.Items.Add(new Item { Parent = library.Playlists, Id = id, Title = name, Artist = "", Art = "null", Class = "CONTAINER PLAYABLE QUEUEABLE PLAYLIST", Res = "x-playlist:" + id });
            int number = 0;
            foreach (var (item, _) in zone.Queue)
            {
                Item copy = item.Copy();
                copy.Parent = id;
                copy.Id = id + "/" + ++number;
                library.Items.Add(copy);
            }
            return null;
        }

        string Edit(string command, string id, string other)
        {
            string container = command.EndsWith("PLAYLIST") ? library.Playlists : command == "#DELETEFAV" ? library.Favourites : other;
            Item item = library.Items.FirstOrDefault(i => i.Id == id && i.Parent == container);
            if (item == null) return "unknown id " + id;
            if (command == "#RENAMEPLAYLIST") item.Title = other;
            else if (command == "#ADDTOFAV")
            {
                Item favourite = item.Copy();
                favourite.Parent = library.Favourites;
                favourite.Id = library.Favourites + ++newIds;
                favourite.BrowseAs = item.BrowseAs ?? item.Id;
                favourite.Class = favourite.Class.Replace("FAVOURITEABLE", "FAVOURITE");
                library.Items.Add(favourite);
            }
            else library.Items.RemoveAll(i => i == item || i.Parent == id);
            return null;
        }

        string Regroup(string command, List<string> f)
        {
            Player player, target = null;
            if (!players.TryGetValue(Field(f, command == "#ADDMEMBER" ? 1 : 0), out player)
                || (command == "#ADDMEMBER" && !players.TryGetValue(Field(f, 0), out target)))
                return "unknown player";
            if (command == "#PARTYMODE")
            {
                foreach (Player other in players.Values) other.Coordinator = player.Coordinator;
            }
            else if (command == "#REMOVEMEMBER" || target.Coordinator != player.Coordinator)
            {
                var rest = Members(player).Where(p => p != player).ToList();
                foreach (Player member in rest) member.Coordinator = rest[0].Name;
                player.Coordinator = command == "#ADDMEMBER" ? target.Coordinator : player.Name;
            }
            Broadcast(ZonesLine());
            return null;
        }
    }
}
