/*
 * Loads and saves the game's level data as JSON files under an Elements folder beside the
 * executable, and builds the invisible border walls around a map. Per-map lists of world elements,
 * enemies and chests live in Elements\<map>\ and are rewritten whole on save. Items and maps share
 * single files that are read, updated by Id and written back. Reads go through File.ReadAllText,
 * so a missing file raises an exception rather than yielding an empty list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using TEST.Objects;
using Newtonsoft.Json;
using System.IO;

namespace TEST
{
    public class Element_Factory
    {
        #region setElements
        /// <summary>
        /// Copies the deserialized entries into a new list rather than returning the deserialized
        /// one directly, as the enemy and chest loaders do.
        /// </summary>
        public List<Worldelement> Set_Elements(string map)
        {
            List<Worldelement> elements = new List<Worldelement>();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Elements\" + map + @"\worldelements.json");
            String jsonres = File.ReadAllText(path);
            elements.AddRange(JsonConvert.DeserializeObject<List<Worldelement>>(jsonres));
            return elements;
        }
        #endregion
        #region setEnemies
        public List<Enemy> Set_Enemies(string map)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Elements\" + map + @"\enemies.json");
            String jsonres = File.ReadAllText(path);
            List<Enemy> enemies = JsonConvert.DeserializeObject<List<Enemy>>(jsonres);
            return enemies;
        }
        #endregion
        #region setChests
        public List<Chest> Set_Chests(string map)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Elements\" + map + @"\chests.json");
            String jsonres = File.ReadAllText(path);
            List<Chest> chests = JsonConvert.DeserializeObject<List<Chest>>(jsonres);
            return chests;
        }
        #endregion
        #region InvisibleWalls
        /// <summary>
        /// Builds four 10-pixel-thick obstacles hugging the outside of the map rectangle. For a map
        /// at (100,50) sized 200x100, Wall1 is 220x10 at (90,40) and Wall2 is 220x10 at (90,150),
        /// running across the top and bottom and reaching 10 past each end so the corners are
        /// closed. Wall3 is 10x100 at (90,50) and Wall4 is 10x100 at (300,50), on the left and
        /// right.
        /// </summary>
        public List<Worldelement> Set_Inviswalls(Map map)
        {
            Size size = map.Size;
            Point location = map.Location;
            string mapname = map.Name;
            List<Worldelement> inviswalls = new List<Worldelement>();

            Worldelement temp = new Worldelement();
            temp.Name = "Wall1";
            temp.Size = new Size(size.Width + 20, 10);
            temp.Location = new Point(location.X - 10, location.Y - 10);
            temp.Type = Elementtype.Obstacle;
            temp.Mapindex = mapname;
            temp.Action = ElementAction.None;
            temp.Invisible = true;
            inviswalls.Add(temp);

            // temp gets a new instance before each wall; changing the old object instead would
            // leave all four list entries pointing at the same wall.
            temp = new Worldelement();
            temp.Name = "Wall2";
            temp.Size = new Size(size.Width + 20, 10);
            temp.Location = new Point(location.X - 10, location.Y + size.Height);
            temp.Type = Elementtype.Obstacle;
            temp.Mapindex = mapname;
            temp.Action = ElementAction.None;
            temp.Invisible = true;
            inviswalls.Add(temp);

            temp = new Worldelement();
            temp.Name = "Wall3";
            temp.Size = new Size(10, size.Height);
            temp.Location = new Point(location.X - 10, location.Y);
            temp.Type = Elementtype.Obstacle;
            temp.Mapindex = mapname;
            temp.Action = ElementAction.None;
            temp.Invisible = true;
            inviswalls.Add(temp);

            temp = new Worldelement();
            temp.Name = "Wall4";
            temp.Size = new Size(10, size.Height);
            temp.Location = new Point(location.X + size.Width, location.Y);
            temp.Type = Elementtype.Obstacle;
            temp.Mapindex = mapname;
            temp.Action = ElementAction.None;
            temp.Invisible = true;
            inviswalls.Add(temp);


            return inviswalls;
        }
        #endregion
        /// <summary>
        /// Unlike the per-map loaders, Set_Maps and Set_Items take a full file path, which lets the
        /// write methods below reuse them on the shared files.
        /// </summary>
        public List<Map> Set_Maps(string mapPath)
        {
            String jsonres = File.ReadAllText(mapPath);
            List<Map> maps = JsonConvert.DeserializeObject<List<Map>>(jsonres);
            return maps;
        }
        public List<Item> Set_Items(string itemPath)
        {
            String jsonres = File.ReadAllText(itemPath);
            List<Item> items = JsonConvert.DeserializeObject<List<Item>>(jsonres);
            return items;
        }
        #region Json Write
        /// <summary>
        /// Ensures Elements\&lt;map&gt; exists before a save, because File.WriteAllText fails on a
        /// missing directory, and creates the named file empty if it is absent; each caller then
        /// overwrites it straight away.
        /// </summary>
        public void CreatePath(string map, string name)
        {
            string Elementpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Elements\" + map);
            if (!Directory.Exists(Elementpath))
            {
                Directory.CreateDirectory(Elementpath);
            }
            string buildpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Elements\" + map + @"\" + name);
            if (!File.Exists(buildpath))
            {
                File.WriteAllText(buildpath, "");
            }
        }
        /// <summary>
        /// Upserts one item by Id: an entry with the same Id is replaced in place, otherwise the
        /// item is appended, and then the whole list is written back indented. items.json must
        /// already exist because it is read first.
        /// </summary>
        public void Json_Write_Item(Item item)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Elements\items.json");
            List<Item> items = Set_Items(path);
            int exist = items.FindIndex(i => (i.Id == item.Id));
            if (exist >= 0)
            {
                items[exist] = item;
            }
            else
            {
                items.Add(item);
            }

            string text = JsonConvert.SerializeObject(items, Formatting.Indented);
            File.WriteAllText(path, text);
        }
        /// <summary>
        /// Replaces the map's worldelements.json with exactly the given list, so any element not in
        /// the list is dropped from the file.
        /// </summary>
        public void Json_Write_Worldelement(List<Worldelement> item, string map)
        {
            CreatePath(map, "worldelements.json");

            string text = JsonConvert.SerializeObject(item, Formatting.Indented);
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Elements\" + map + @"\worldelements.json");

            File.WriteAllText(path, text);
        }
        public void Json_Write_Enemy(List<Enemy> item, string map)
        {
            CreatePath(map, "enemies.json");

            string text = JsonConvert.SerializeObject(item, Formatting.Indented);
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Elements\" + map + @"\enemies.json");

            File.WriteAllText(path, text);
        }
        public void Json_Write_Chest(List<Chest> item, string map)
        {
            CreatePath(map, "chests.json");

            string text = JsonConvert.SerializeObject(item, Formatting.Indented);
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Elements\" + map + @"\chests.json");

            File.WriteAllText(path, text);
        }
        /// <summary>
        /// Runs the same read, replace-or-append by Id, write cycle as Json_Write_Item on
        /// maps.json; FindIndex returns the first match, so only the first map with that Id is
        /// replaced.
        /// </summary>
        public void Json_Write_Map(Map item)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Elements\maps.json");
            List<Map> maps = Set_Maps(path);
            int exist = maps.FindIndex(i => (i.Id == item.Id));
            if (exist >= 0)
            {
                maps[exist] = item;
            }
            else
            {
                maps.Add(item);
            }

            string text = JsonConvert.SerializeObject(maps, Formatting.Indented);
            File.WriteAllText(path, text);
        }
        #endregion
    }
}
