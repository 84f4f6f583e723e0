using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TEST.Objects;
using Xunit;
using static TEST.Tests.Helpers;

namespace TEST.Tests
{
    /// <summary>
    /// The game's jobs through Form1 as Program starts it: its constructor, key handlers, game tick
    /// and movement timer. In the test's own world the character's top-left stands at map 500,500.
    /// </summary>
    public class GameTests
    {
        static void Face(Form1 game, Keys arrow)
        {
            Key(game, arrow);
            Key(game, arrow, false);
        }

        /// <summary>The game window as Program starts it, shown, so that Visible tells what is seen.</summary>
        static Form1 Start()
        {
            var game = new Form1();
            game.Show();
            return game;
        }

        static string Message(Form1 game) => Get<TextBox>(game, "textoutputbox").Text;

        static Point MapPoint(Form1 game, Control box) => new Point(box.Left - Get<int>(game, "shiftX"), box.Top - Get<int>(game, "shiftY"));

        [Fact]
        public void Starts_on_the_shipped_Mainmap_with_the_character_at_its_spawn_point()
        {
            RestoreShipped();
            using (var game = Start())
            {
                var map = Get<Map>(game, "mapitem");
                var character = Get<PictureBox>(game, "Charakter");
                Assert.Equal("Mainmap", map.Name);
                Assert.Equal(character.Location, Screen(game, map.SpawnPoint.X, map.SpawnPoint.Y));
                var health = Get<CustomProgressBar>(game, "healthbar");
                Assert.Equal(health.Maximum, health.Value);
                Assert.Equal("Sword", Get<Label>(game, "hotbaritemname").Text);
                Assert.Equal("Damage: 10", Get<Label>(game, "hotbariteminfo").Text);
            }
        }

        [Fact]
        public void Arrow_keys_move_and_turn_the_character_until_an_obstacle_a_chest_or_the_map_edge_stops_it()
        {
            World(elements: new List<Worldelement> { Element("Rock", Elementtype.Obstacle, ElementAction.None, 556, 500) },
                chests: new List<Chest> { new Chest { Id = "c", Name = "Chest", Location = new Point(454, 500), Size = new Size(40, 40), ItemId = SpearId } });
            using (var sprite = new Bitmap(50, 50))
            {
                using (var g = Graphics.FromImage(sprite)) g.FillRectangle(Brushes.Red, 0, 0, 50, 1);
                sprite.Save(System.IO.Path.Combine(Base, "Pictures", "Charakter", "Untitled.png"));
            }
            using (var game = Start())
            {
                int x = Get<int>(game, "shiftX"), y = Get<int>(game, "shiftY");
                Key(game, Keys.Up);
                Key(game, Keys.Right);
                Move(game);
                Assert.Equal(new Point(x - 2, y + 2), new Point(Get<int>(game, "shiftX"), Get<int>(game, "shiftY")));

                // Right alone: 4 pixels are left to the rock, a 3 and a 1 pixel step.
                Key(game, Keys.Up, false);
                Move(game, 5);
                Assert.Equal(x - 6, Get<int>(game, "shiftX"));
                Tick(game, 5);
                var image = (Bitmap)Get<PictureBox>(game, "Charakter").Image;
                Assert.Equal(Color.Red.ToArgb(), image.GetPixel(49, 25).ToArgb());
                Key(game, Keys.Right, false);

                // Left: from 506 to the chest's right edge at 494.
                Key(game, Keys.Left);
                Move(game, 10);
                Key(game, Keys.Left, false);
                Assert.Equal(x + 6, Get<int>(game, "shiftX"));

                // Up to the invisible wall along the map's top edge.
                Key(game, Keys.Up);
                Move(game, 200);
                Assert.Equal(y + 500, Get<int>(game, "shiftY"));
            }
        }

        [Fact]
        public void A_makes_a_person_speak_its_lines_in_turn_and_a_sign_read_without_a_name()
        {
            World(elements: new List<Worldelement>
            {
                Element("Melvin", Elementtype.Person, ElementAction.Speak, 500, 444, "Mainmap", "Hello", "Bye"),
                Element("Sign", Elementtype.Sign, ElementAction.Read, 556, 500, "Mainmap", "North"),
            });
            using (var game = Start())
            {
                Face(game, Keys.Up);
                Key(game, Keys.A);
                Assert.Equal("Melvin: Hello", Message(game));
                Assert.True(Get<TextBox>(game, "textoutputbox").Visible);
                Key(game, Keys.A);
                Assert.Equal("Melvin: Bye", Message(game));
                Key(game, Keys.A);
                Assert.Equal("Melvin: Bye", Message(game));

                Face(game, Keys.Right);
                Key(game, Keys.A);
                Assert.Equal("North", Message(game));
            }
        }

        [Fact]
        public void A_opens_a_chest_once_and_puts_its_item_into_the_first_free_slot()
        {
            World(chests: new List<Chest> { new Chest { Id = "c", Name = "Chest", Location = new Point(454, 500), Size = new Size(40, 40), Img = "TestChest.png", ItemId = SpearId } });
            // Chest pictures are read from the Objects folder, where the Mapbuilder saves them.
            Picture("Objects/TestChest.png", 40, 40);
            using (var game = Start())
            {
                Assert.NotNull(Get<List<PictureBox>>(game, "chestboxlist")[0].Image);
                Face(game, Keys.Left);
                Key(game, Keys.A);
                Assert.Equal("You got a Spear", Message(game));
                Assert.Equal("Spear", Get<Item[]>(game, "hotbar")[2].Name);
                Key(game, Keys.A);
                Assert.Equal("This chest was already opened", Message(game));
                Assert.Null(Get<Item[]>(game, "hotbar")[3]);
            }
        }

        [Fact]
        public void A_at_a_door_loads_its_map_under_the_character_with_that_maps_elements_and_edges()
        {
            var ghost = Element("Ghost", Elementtype.Obstacle, ElementAction.None, 50, 50, "Cave");
            ghost.Invisible = true;
            var door = Element("Door", Elementtype.Door, ElementAction.Enter, 500, 556);
            door.NewMap = "Cave";
            door.TeleportLoc = new Point(200, 300);
            World(elements: new List<Worldelement> { door, Element("Melvin", Elementtype.Person, ElementAction.Speak, 300, 300, "Mainmap", "Hi") },
                enemies: new List<Enemy> { Enemy("Slime", Movement_Type.Rat, 800, 800) },
                caveElements: new List<Worldelement> { Element("Back", Elementtype.Door, ElementAction.Enter, 200, 100, "Cave"), ghost, Element("Crate", Elementtype.Obstacle, ElementAction.None, 300, 300, "Cave") });
            // Cave has more elements and enemies than Mainmap has boxes.
            Files.Json_Write_Enemy(new List<Enemy> { Enemy("Rat1", Movement_Type.Rat, 100, 300), Enemy("Rat2", Movement_Type.Rat, 300, 100) }, "Cave");
            using (var game = Start())
            {
                // Cave saved 100 wider in the Mapbuilder after the start.
                var cave = Maps().Single(m => m.Name == "Cave");
                cave.Size = new Size(500, 400);
                Files.Json_Write_Map(cave);
                Face(game, Keys.Down);
                Key(game, Keys.A);
                Assert.Equal("Cave", Get<string>(game, "map"));
                Assert.Equal(500, Get<List<Worldelement>>(game, "worldelements").Single(w => w.Name == "Wall4").Location.X);
                Assert.Equal(Get<PictureBox>(game, "Charakter").Location, Screen(game, 200, 300));
                var boxes = Get<List<PictureBox>>(game, "elements");
                Assert.Equal(new[] { "Back", "Ghost", "Crate", "Wall1", "Wall2", "Wall3", "Wall4" }, Get<List<Worldelement>>(game, "worldelements").Select(w => w.Name));
                Assert.Equal(new[] { "Back", "Ghost", "Crate", "Wall1", "Wall2", "Wall3", "Wall4" }, boxes.Select(b => b.Name));
                Assert.Equal(new[] { "Rat1", "Rat2" }, Get<List<PictureBox>>(game, "enemies").Select(b => b.Name));
                Assert.True(Get<List<PictureBox>>(game, "enemies")[1].Visible);
                Tick(game);
                Assert.True(boxes[0].Visible);
                Assert.Equal(Screen(game, 200, 100), boxes[0].Location);
                // An element saved as invisible stays hidden after the door, as it is at start.
                Assert.False(boxes[1].Visible);
                Assert.True(boxes[1].Enabled);

                // Cave's left edge stops the character, and A there finds the wall's own data.
                Key(game, Keys.Left);
                Move(game, 80);
                Key(game, Keys.Left, false);
                Assert.Equal(0, MapPoint(game, Get<PictureBox>(game, "Charakter")).X);
                Key(game, Keys.A);
                Assert.Equal("Cave", Get<string>(game, "map"));
                Assert.Equal("", Message(game));
            }
        }

        [Fact]
        public void S_hits_the_enemy_in_front_with_sword_or_spear_until_its_health_runs_out()
        {
            World(enemies: new List<Enemy> { Enemy("Rat", Movement_Type.Rat, 505, 460, health: 25) },
                chests: new List<Chest> { new Chest { Id = "c", Name = "Chest", Location = new Point(454, 500), Size = new Size(40, 40), ItemId = SpearId } });
            using (var game = Start())
            {
                var rat = Get<List<Enemy>>(game, "enemielist")[0];
                var box = Get<List<PictureBox>>(game, "enemies")[0];
                Face(game, Keys.Left);
                Key(game, Keys.A);
                Tick(game, 21);
                Face(game, Keys.Up);
                Key(game, Keys.S);
                Assert.Equal(15, rat.Healh);
                // A second hit within the enemy's 20 invincible ticks does nothing.
                Key(game, Keys.S);
                Assert.Equal(15, rat.Healh);

                Key(game, Keys.D3);
                Tick(game, 21);
                Key(game, Keys.S);
                Assert.False(box.Visible);
                Assert.False(box.Enabled);
            }
        }

        [Fact]
        public void S_with_the_bow_shoots_an_arrow_that_hits_and_stops_at_a_wall_until_its_lifetime_ends()
        {
            World(elements: new List<Worldelement> { Element("Rock", Elementtype.Obstacle, ElementAction.None, 650, 500) },
                enemies: new List<Enemy> { Enemy("Rat", Movement_Type.Rat, 570, 520, health: 5), Enemy("Far", Movement_Type.Rat, 100, 100) });
            using (var game = Start())
            {
                Tick(game, 21);
                Key(game, Keys.D2);
                Face(game, Keys.Right);
                Key(game, Keys.S);
                var arrow = Get<List<PictureBox>>(game, "hotbaritems")[1];
                Assert.True(arrow.Visible);
                // 4 pixels a tick from the centre, however many enemies there are.
                Tick(game, 5);
                Assert.Equal(549, MapPoint(game, arrow).X);
                Tick(game, 10);
                Assert.False(Get<List<PictureBox>>(game, "enemies")[0].Visible);
                Tick(game, 40);
                // 4-pixel steps: it stops less than a step short of the rock at 650.
                Assert.InRange(MapPoint(game, arrow).X + arrow.Width, 647, 650);
                // Selecting the sword mid-flight neither stops nor keeps the arrow.
                Key(game, Keys.D1);
                Tick(game, 50);
                Assert.False(arrow.Visible);
            }
        }

        [Fact]
        public void Number_keys_select_only_slots_that_hold_an_item()
        {
            World();
            using (var game = Start())
            {
                Key(game, Keys.D2);
                Assert.Equal("Bow", Get<Label>(game, "hotbaritemname").Text);
                Assert.Equal("Damage: 5", Get<Label>(game, "hotbariteminfo").Text);
                Key(game, Keys.D5);
                Assert.Equal("Bow", Get<Label>(game, "hotbaritemname").Text);
                Key(game, Keys.D1);
                Assert.Equal("Sword", Get<Label>(game, "hotbaritemname").Text);
            }
        }

        [Fact]
        public void Enemies_close_in_hurt_on_contact_and_the_player_respawns_when_health_runs_out()
        {
            World(enemies: new List<Enemy>
            {
                Enemy("Slime", Movement_Type.Slime, 560, 505, damage: 60),
                Enemy("Bird", Movement_Type.Bird, 950, 100),
            });
            using (var game = Start())
            {
                var boxes = Get<List<PictureBox>>(game, "enemies");
                var health = Get<CustomProgressBar>(game, "healthbar");
                Tick(game);
                Assert.Equal(new Point(559, 506), MapPoint(game, boxes[0]));
                Tick(game, 15);
                Assert.Equal(40, health.Value);
                Tick(game, 15);
                var bird = MapPoint(game, boxes[1]);
                Assert.True(bird.X < 950 && bird.Y > 100, bird.ToString());

                Tick(game, 50);
                Assert.Equal(100, health.Value);
                Assert.Equal(Get<PictureBox>(game, "Charakter").Location, Screen(game, 575, 700));
                Assert.True(Get<TextBox>(game, "textoutputbox").Visible);
            }
        }

        [Fact]
        public void Defense_takes_its_percent_off_a_hit_and_an_empty_enemy_box_is_not_hit()
        {
            World(enemies: new List<Enemy>
            {
                Enemy("Half", Movement_Type.Rat, 505, 460, health: 25, defense: 50),
                Enemy("Full", Movement_Type.Rat, 505, 460, health: 25, defense: 100),
                Enemy("Over", Movement_Type.Rat, 505, 460, health: 25, defense: 200),
            });
            using (var game = Start())
            {
                Tick(game, 21);
                var boxes = Get<List<PictureBox>>(game, "enemies");
                Get<List<PictureBox>>(game, "hotbaritems")[0].Bounds = boxes[0].Bounds;
                foreach (var box in boxes) Call(game, "Hitenemy", box);
                Assert.Equal(new[] { 20, 25, 25 }, Get<List<Enemy>>(game, "enemielist").Select(e => e.Healh));
            }
            World();
            using (var game = Start())
            {
                var placeholder = Get<List<PictureBox>>(game, "enemies")[0];
                Get<List<PictureBox>>(game, "hotbaritems")[0].Bounds = placeholder.Bounds;
                Call(game, "Hitenemy", placeholder);
            }
        }
    }
}
