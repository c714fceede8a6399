// Stands in for the SIRE server: its music library, read from a text file, and the SIRE field syntax.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace SireServer
{
    public class Item
    {
        public string Parent, Id, Title, Artist, Art, Class, Res;
        public string BrowseAs;   // a favourite's copy of a container lists the children of the original

        public bool IsContainer { get { return Class.Split(' ').Contains("CONTAINER"); } }

        public Item Copy() { return (Item)MemberwiseClone(); }
    }

    public class Library
    {
        public List<string> Players = new List<string>();
        public string SearchCriteria = "", Favourites = "", Playlists = "";
        public List<Item> Items = new List<Item>();

        /// <summary>Lines: PLAYERS,name,... / SEARCHCRITERIA,fields / FAVOURITES,id / PLAYLISTS,id /
        /// parent id,{id,title,artist,art url,class,res}; # starts a comment.</summary>
        public static Library Load(string path)
        {
            var library = new Library();
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                int comma = line.IndexOf(',');
                string head = comma < 0 ? line : line.Substring(0, comma), rest = comma < 0 ? "" : line.Substring(comma + 1);
                switch (head)
                {
                    case "PLAYERS": library.Players.AddRange(Fields.Parse(rest)); break;
                    case "SEARCHCRITERIA": library.SearchCriteria = rest; break;
                    case "FAVOURITES": library.Favourites = rest; break;
                    case "PLAYLISTS": library.Playlists = rest; break;
                    default:
                        List<string> item = Fields.Parse(Fields.Parse(rest)[0]);
                        if (item.Count != 6) throw new FormatException("not an item: " + line);
                        library.Items.Add(new Item { Parent = Fields.Parse(head).FirstOrDefault() ?? "", Id = item[0], Title = item[1], Artist = item[2], Art = item[3], Class = item[4], Res = item[5] });
                        break;
                }
            }
            return library;
        }

        public Item Find(string id) { return Items.FirstOrDefault(i => i.Id == id); }

        public List<Item> Children(string id)
        {
            Item container = Find(id);
            string parent = container?.BrowseAs ?? id;
            return Items.Where(i => i.Parent == parent).ToList();
        }
    }

    /// <summary>The SIRE field syntax: fields separated by commas; ""text"" is one field that may hold commas;
    /// {a,b,c} is one field holding a group (returned without its braces, to be parsed again).</summary>
    public static class Fields
    {
        public static List<string> Parse(string text)
        {
            var fields = new List<string>();
            int at = 0;
            while (at < text.Length)
            {
                var field = new StringBuilder();
                if (text.Substring(at).StartsWith("\"\""))
                {
                    int end = text.IndexOf("\"\"", at + 2, StringComparison.Ordinal);
                    if (end < 0) end = text.Length;
                    field.Append(text, at + 2, end - at - 2);
                    at = end + 2;
                    while (at < text.Length && text[at] != ',') at++;
                }
                else if (text[at] == '{')
                {
                    int depth = 0, start = at;
                    do
                    {
                        if (text[at] == '{') depth++;
                        if (text[at] == '}') depth--;
                        at++;
                    } while (depth > 0 && at < text.Length);
                    field.Append(text, start + 1, Math.Max(0, at - start - 2));
                    while (at < text.Length && text[at] != ',') at++;
                }
                else
                {
                    while (at < text.Length && text[at] != ',') field.Append(text[at++]);
                }
                fields.Add(field.ToString());
                if (at < text.Length && text[at] == ',' && at == text.Length - 1) fields.Add("");
                at++;
            }
            return fields;
        }

        public static string Quote(string text) { return "\"\"" + text + "\"\""; }

        /// <summary>A text field, quoted when it holds a comma.</summary>
        public static string Text(string text) { return text.Contains(',') ? Quote(text) : text; }
    }
}
