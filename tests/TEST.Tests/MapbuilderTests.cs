using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TEST.Objects;
using Xunit;
using static TEST.Tests.Helpers;

namespace TEST.Tests
{
    /// <summary>
    /// The Mapbuilder's jobs, in the window that L opens in the game. Its file dialogs are modal,
    /// so a test sets what their handlers would set (mappicpath, mapname, filepath).
    /// </summary>
    public class MapbuilderTests
    {
        static readonly Worldelement Melvin = Element("Melvin", Elementtype.Person, ElementAction.Speak, 100, 100, "Mainmap", "Hello", "Bye");
        static readonly Enemy Slime = Enemy("Slime", Movement_Type.Slime, 300, 100);
        static readonly Chest Box = new Chest { Id = Guid.NewGuid().ToString(), Name = "Box", Location = new Point(200, 300), Size = new Size(40, 40), ItemId = SpearId };

        static Mapbuilder Open()
        {
            World(elements: new List<Worldelement> { Melvin }, enemies: new List<Enemy> { Slime }, chests: new List<Chest> { Box });
            using (var game = new Form1())
            {
                Key(game, Keys.L);
            }
            return Application.OpenForms.OfType<Mapbuilder>().Last();
        }

        static Mapbuilder OpenMainmap()
        {
            var builder = Open();
            Call(builder, "btnupdateMap_Click", builder, EventArgs.Empty);
            Get<ComboBox>(builder, "combomaps").SelectedItem = "Mainmap";
            Call(builder, "btnloadmap_Click", builder, EventArgs.Empty);
            return builder;
        }

        static void Click(Mapbuilder builder, string kind, int x, int y)
        {
            Get<ComboBox>(builder, "comboCreateType").Text = kind;
            Call(builder, "pictureBox1_MouseDoubleClick", builder, new MouseEventArgs(MouseButtons.Left, 2, x, y, 0));
        }

        static void Fill(Mapbuilder builder, params string[] namesAndValues)
        {
            for (int i = 0; i < namesAndValues.Length; i += 2) Get<Control>(builder, namesAndValues[i]).Text = namesAndValues[i + 1];
        }

        static PictureBox BoxOf(Mapbuilder builder, string id, string name) => Get<PictureBox[]>(builder, "boxes").First(b => b.Name == id + name);

        static List<Item> Items() => Files.Set_Items(Path.Combine(Base, "Elements", "items.json"));

        static void SaveMap(Mapbuilder builder, params string[] namesAndValues)
        {
            Call(builder, "btnSaveMap_Click", builder, EventArgs.Empty);
            Fill(builder, namesAndValues);
            Call(builder, "btnSaveMapbox_Click", builder, EventArgs.Empty);
        }

        [Fact]
        public void A_new_map_takes_its_picture_and_name_and_saving_adds_it_with_a_new_id()
        {
            var builder = Open();
            // What the New Map dialog's handler does with the picked file.
            string picture = Path.Combine(Base, "Pictures", "Maps", "TestCave.png");
            Call(builder, "LoadImage", picture);
            builder.mappicpath = picture;
            builder.mapname = "TestCave";

            Click(builder, "Object", 120, 80);
            Assert.True(Get<GroupBox>(builder, "groupBoxObjectcreation").Visible);
            Assert.Equal("120", Get<TextBox>(builder, "txtOX").Text);
            Fill(builder, "txtOName", "Exit", "txtOWidth", "50", "txtOHeight", "50", "txtboxNewMap", "Mainmap", "txtboxtelX", "500", "txtboxtelY", "500");
            Get<ComboBox>(builder, "combOType").SelectedItem = Elementtype.Door;
            Get<ComboBox>(builder, "combOAction").SelectedItem = ElementAction.Enter;
            Call(builder, "btnOSave_Click", builder, EventArgs.Empty);

            SaveMap(builder, "txtMapSpawnX", "200", "txtMapSpawnY", "200", "txtMapWidth", "400", "txtMapHeight", "400");
            Assert.True(builder.IsDisposed);
            var saved = Maps().Single(m => m.Name == "TestCave");
            Assert.True(Guid.TryParse(saved.Id, out _));
            Assert.Equal("TestCave.png", saved.Img);
            Assert.Equal(new Point(200, 200), saved.SpawnPoint);
            var exit = Files.Set_Elements("TestCave").Single();
            Assert.Equal(("Exit", "TestCave", new Point(120, 80)), (exit.Name, exit.Mapindex, exit.Location));
            Assert.Empty(Files.Set_Enemies("TestCave"));
        }

        [Fact]
        public void A_loaded_map_shows_its_elements_and_saving_keeps_its_id_and_the_game_starts_on_it()
        {
            var builder = Open();
            Call(builder, "btnupdateMap_Click", builder, EventArgs.Empty);
            // Load with no map chosen leaves the panel open.
            Call(builder, "btnloadmap_Click", builder, EventArgs.Empty);
            Assert.True(Get<GroupBox>(builder, "groupLoadMap").Visible);
            Get<ComboBox>(builder, "combomaps").SelectedItem = "Mainmap";
            Call(builder, "btnloadmap_Click", builder, EventArgs.Empty);
            string id = Maps().Single(m => m.Name == "Mainmap").Id;
            Assert.False(Get<Button>(builder, "btnupdateMap").Visible);
            Assert.True(BoxOf(builder, Melvin.Id, "Melvin").Visible);
            Assert.Equal(new Point(100, 100), BoxOf(builder, Melvin.Id, "Melvin").Location);
            Assert.Equal(new Point(300, 100), BoxOf(builder, Slime.Id, "Slime").Location);
            Assert.Equal(new Point(200, 300), BoxOf(builder, Box.Id, "Box").Location);

            Click(builder, "Enemy", 600, 400);
            Fill(builder, "txtEName", "Rat", "txtEwidth", "40", "txtEheight", "40", "txtHP", "10", "txtDEF", "0", "txtDMG", "5");
            Get<ComboBox>(builder, "comboEType").SelectedItem = Enemy_Type.Normal;
            Get<ComboBox>(builder, "comboEMove").SelectedItem = Movement_Type.Rat;
            Call(builder, "btnESave_Click", builder, EventArgs.Empty);
            SaveMap(builder);

            Assert.Equal(id, Maps().Single(m => m.Name == "Mainmap").Id);
            using (var game = new Form1())
            {
                Assert.Equal(new[] { "Slime", "Rat" }, Get<List<Enemy>>(game, "enemielist").Select(e => e.Name));
                Assert.Equal(Screen(game, 600, 400), Get<List<PictureBox>>(game, "enemies")[1].Location);
            }
        }

        [Fact]
        public void A_double_click_edits_an_element_or_opens_an_empty_form_for_a_new_one_and_saving_adds_or_replaces_it()
        {
            var builder = OpenMainmap();
            Click(builder, "Object", 120, 120);
            Assert.Equal("Hello|Bye", Get<TextBox>(builder, "txtboxText").Text);
            Call(builder, "btnOSave_Click", builder, EventArgs.Empty);
            var melvin = builder.worldelements.Single();
            Assert.Equal(Melvin.Id, melvin.Id);
            Assert.Equal(new[] { "Hello", "Bye" }, melvin.Text);

            // Closed after an edit, the form starts a new element empty, with the first type;
            // its picture is not carried over to the next enemy.
            Click(builder, "Object", 120, 120);
            Call(builder, "button1_Click", builder, EventArgs.Empty);
            Picture("Objects/TestTree.png", 50, 50);
            for (int i = 0; i < 100; i++)
            {
                Click(builder, "Object", 700 + 2 * i, 700);
                Assert.Equal("", Get<TextBox>(builder, "txtOId").Text);
                Fill(builder, "txtOName", "Tree", "txtOWidth", "1", "txtOHeight", "1");
                builder.filepath = Path.Combine(Base, "Pictures", "Objects", "TestTree.png");
                Call(builder, "btnOSave_Click", builder, EventArgs.Empty);
            }
            Assert.Equal(Melvin.Id, builder.worldelements[0].Id);
            Assert.Equal((101, Elementtype.Person), (builder.worldelements.Count, builder.worldelements.Last().Type));
            Assert.True(BoxOf(builder, builder.worldelements.Last().Id, "Tree").Visible);
            Click(builder, "Enemy", 600, 300);
            Fill(builder, "txtEName", "Rat", "txtEwidth", "40", "txtEheight", "40", "txtHP", "10", "txtDEF", "0", "txtDMG", "5");
            Call(builder, "btnESave_Click", builder, EventArgs.Empty);
            Assert.Null(builder.enemies.Last().Img);

            // A chest saved with no item holds none.
            Click(builder, "Chest", 400, 500);
            Fill(builder, "txtCName", "Empty", "txtCWidth", "40", "txtCHeight", "40");
            Call(builder, "btnCSave_Click", builder, EventArgs.Empty);
            Assert.Null(builder.chests.Last().ItemId);

            // A new chest takes its item from the item list.
            Click(builder, "Chest", 500, 500);
            Assert.True(Get<GroupBox>(builder, "groupBoxChestCreation").Visible);
            Fill(builder, "txtCName", "Loot", "txtCWidth", "40", "txtCHeight", "40", "comboCItems", "Spear");
            Call(builder, "btnCSave_Click", builder, EventArgs.Empty);
            var loot = builder.chests.Last();
            Assert.Equal(("Loot", SpearId, new Point(500, 500)), (loot.Name, loot.ItemId, loot.Location));
            Assert.True(Guid.TryParse(loot.Id, out _));
            Assert.True(BoxOf(builder, loot.Id, "Loot").Visible);
            builder.Close();
        }

        [Fact]
        public void I_opens_the_item_form_and_saving_writes_the_item_at_once()
        {
            var builder = Open();
            Key(builder, Keys.I);
            Assert.True(Get<GroupBox>(builder, "groupItemAdd").Visible);
            Fill(builder, "txtIName", "Hammer", "txtIDMG", "20", "txtIReach", "30");
            Get<ComboBox>(builder, "comboIType").SelectedItem = Weapontype.Hammer;
            Call(builder, "btnISave_Click", builder, EventArgs.Empty);
            var hammer = Items().Single(i => i.Name == "Hammer");
            Assert.Equal((20, 30, Weapontype.Hammer, 1), (hammer.Damage, hammer.Reach, hammer.Weapontype, hammer.MaxStack));
            builder.Close();
        }

        [Fact]
        public void The_list_opens_an_item_with_Return_to_edit_it_and_Delete_removes_an_enemy()
        {
            var builder = OpenMainmap();
            Call(builder, "btnList_Click", builder, EventArgs.Empty);
            var items = Get<ListBox>(builder, "lBoxItem");
            Assert.Equal(3, items.Items.Count);
            items.SelectedItem = items.Items.Cast<string>().Single(i => i.Contains("Sword"));
            Key(builder, Keys.Return);
            Assert.Equal("Sword", Get<TextBox>(builder, "txtIName").Text);
            Get<TextBox>(builder, "txtIDMG").Text = "25";
            Get<ComboBox>(builder, "comboIType").SelectedItem = Weapontype.Sword;
            Call(builder, "btnISave_Click", builder, EventArgs.Empty);
            Assert.Equal(25, Items().Single(i => i.Id == "Midas_Leg_1").Damage);
            Assert.Equal(3, Items().Count);

            items.SelectedItem = null;
            Call(builder, "btnList_Click", builder, EventArgs.Empty);
            var enemies = Get<ListBox>(builder, "lBoxEnemy");
            enemies.SelectedIndex = 0;
            Key(builder, Keys.Delete);
            Assert.Empty(builder.enemies);
            Assert.False(BoxOf(builder, Slime.Id, "Slime").Visible);
            Key(builder, Keys.Delete);
            builder.Close();
        }

        [Fact]
        public void Arrow_keys_scroll_the_map_and_its_boxes_but_not_while_the_chest_form_is_open()
        {
            var empty = Open();
            Key(empty, Keys.Right);
            Move(empty);
            empty.Close();
            var builder = OpenMainmap();
            Key(builder, Keys.Right);
            Move(builder, 2);
            Key(builder, Keys.Right, false);
            Assert.Equal(new Point(90, 100), BoxOf(builder, Melvin.Id, "Melvin").Location);

            Click(builder, "Chest", 600, 600);
            Key(builder, Keys.I);
            Key(builder, Keys.Left);
            Assert.False(Get<GroupBox>(builder, "groupItemAdd").Visible);
            Assert.False(Get<Timer>(builder, "timer").Enabled);
            builder.Close();
        }
    }
}
