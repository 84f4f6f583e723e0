using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;
using TEST.Objects;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TEST.Tests
{
    /// <summary>
    /// Reaches the forms' private members, and writes test data into the output's Elements and
    /// Pictures folders, where the program reads it.
    /// </summary>
    static class Helpers
    {
        public const string SpearId = "5f0c0b1e-8a8e-4c55-9a39-3c3f0f1d2a11";
        public static readonly string Base = AppDomain.CurrentDomain.BaseDirectory;
        const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>The program's own JSON reader and writer for the Elements folder.</summary>
        public static readonly Element_Factory Files = new Element_Factory();

        public static List<Map> Maps() => Files.Set_Maps(Path.Combine(Base, "Elements", "maps.json"));

        public static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);

        public static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethods(All).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(o, args);

        public static void Key(Form form, Keys key, bool down = true) =>
            Call(form, form.GetType().Name + (down ? "_KeyDown" : "_KeyUp"), form, new KeyEventArgs(key));

        public static void Tick(Form1 game, int times = 1)
        {
            for (int i = 0; i < times; i++) Call(game, "Gameticks", game, EventArgs.Empty);
        }

        public static void Move(Form form, int times = 1)
        {
            for (int i = 0; i < times; i++) Call(form, "Movement_Timer", form, EventArgs.Empty);
        }

        /// <summary>Puts the shipped data back in place of what other tests wrote.</summary>
        public static void RestoreShipped()
        {
            string shipped = Path.Combine(Base, "Shipped", "Elements");
            foreach (var file in Directory.GetFiles(shipped, "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(Base, "Elements", file.Substring(shipped.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target, true);
            }
        }

        public static void Write(string relative, object data)
        {
            string path = Path.Combine(Base, relative);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, JsonConvert.SerializeObject(data, Formatting.Indented));
        }

        public static void Picture(string relative, int width, int height)
        {
            string path = Path.Combine(Base, "Pictures", relative);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var bitmap = new Bitmap(width, height)) bitmap.Save(path);
        }

        public static Worldelement Element(string name, Elementtype type, ElementAction action, int x, int y, string map = "Mainmap", params string[] text) =>
            new Worldelement { Id = Guid.NewGuid().ToString(), Name = name, Type = type, Action = action, Location = new Point(x, y), Size = new Size(50, 50), Text = text.ToList(), Mapindex = map };

        public static Enemy Enemy(string name, Movement_Type movement, int x, int y, int health = 30, int defense = 0, int damage = 10) =>
            new Enemy { Id = Guid.NewGuid().ToString(), Name = name, Movment = movement, Location = new Point(x, y), Size = new Size(40, 40), Healh = health, Defense = defense, Damage = damage, Mapindex = "Mainmap" };

        public static Item Item(string id, string name, Weapontype type, int damage, int reach) =>
            new Item { Id = id, Name = name, Weapontype = type, Damage = damage, Reach = reach };

        /// <summary>
        /// Writes a world of the test's own: Mainmap, 1000x1000 with the spawn at 500,500 (the
        /// character's top-left), plus Cave, 400x400; sword, bow and spear items.
        /// </summary>
        public static void World(List<Worldelement> elements = null, List<Enemy> enemies = null, List<Chest> chests = null, List<Worldelement> caveElements = null)
        {
            Write("Elements/maps.json", new List<Map>
            {
                new Map { Id = Guid.NewGuid().ToString(), Name = "Mainmap", Img = "TestMain.png", Size = new Size(1000, 1000), SpawnPoint = new Point(500, 500) },
                new Map { Id = Guid.NewGuid().ToString(), Name = "Cave", Img = "TestCave.png", Size = new Size(400, 400), SpawnPoint = new Point(200, 200) },
            });
            Write("Elements/items.json", new List<Item>
            {
                Item("Midas_Leg_1", "Sword", Weapontype.Sword, 10, 40),
                Item("Terminator_Leg_2", "Bow", Weapontype.Bow, 5, 0),
                Item(SpearId, "Spear", Weapontype.Spear, 15, 80),
            });
            Files.Json_Write_Worldelement(elements ?? new List<Worldelement>(), "Mainmap");
            Files.Json_Write_Enemy(enemies ?? new List<Enemy>(), "Mainmap");
            Files.Json_Write_Chest(chests ?? new List<Chest>(), "Mainmap");
            Files.Json_Write_Worldelement(caveElements ?? new List<Worldelement>(), "Cave");
            Files.Json_Write_Enemy(new List<Enemy>(), "Cave");
            Files.Json_Write_Chest(new List<Chest>(), "Cave");
            Picture("Maps/TestMain.png", 1000, 1000);
            Picture("Maps/TestCave.png", 400, 400);
        }

        /// <summary>Where a map point is on screen: the map is shifted by (shiftX, shiftY).</summary>
        public static Point Screen(Form1 game, int x, int y) => new Point(x + Get<int>(game, "shiftX"), y + Get<int>(game, "shiftY"));
    }
}
