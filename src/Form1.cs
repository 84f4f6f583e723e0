/*
 * Runs a top-down game in a Windows Forms form. Data for maps, items, world elements, chests and
 * enemies comes through the factories, and each entry gets its own PictureBox. The character stays
 * centred while the world scrolls around it: ShiftImage moves every object box and redraws the map
 * background at a running offset. Two 16 ms timers drive play: the movement timer runs only while
 * an arrow key is held, and the game tick timer counts down cooldowns, rotates the character
 * image, moves enemies and flies arrows. Data lists and their box lists share indexes, and the
 * constructor's call order matters because later steps use what earlier ones load or create.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using TEST.Objects;


namespace TEST
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shows the player's health; its Value is the health that TakeDmg lowers and Died resets,
        /// and its Maximum is taken from player.Health when it is built.
        /// </summary>
        private CustomProgressBar healthbar;

        /// <summary>
        /// Created in Add_Controls; its Selected_Slot picks the hotbar entry that Attack, Hitenemy,
        /// Move_Arrow and Update_Hotbarinfo read.
        /// </summary>
        private Player player;
        /// <summary>
        /// Loads maps, items, world elements, invisible walls, chests and enemies from data, at
        /// startup and again on each door entry.
        /// </summary>
        public Element_Factory element_Factory = new Element_Factory();
        /// <summary>
        /// Supplies rotated copies of an image file for the character and the arrow.
        /// </summary>
        public Image_Factory image_Factory = new Image_Factory();
        /// <summary>
        /// Turns the four arrow-key flags, plus the previous facing, into one facing direction.
        /// </summary>
        public Direction_Factory direction_Factory = new Direction_Factory();
        /// <summary>
        /// Nine slots, chosen with keys 1 to 9. A null entry is an empty slot: Open fills the
        /// lowest empty one, and the slot keys refuse to select it.
        /// </summary>
        private Item[] hotbar = new Item[9];
        /// <summary>
        /// One box per hotbar slot, same index as hotbar. Attack resizes and places it as the
        /// weapon's hit area, and for a bow it becomes the flying arrow, which is why ShiftImage
        /// moves these boxes with the world.
        /// </summary>
        private List<PictureBox> hotbaritems = new List<PictureBox>();


        /// <summary>
        /// Data for the interactive and solid objects of the current map; entry i is shown by
        /// elements[i], and Checkaction relies on that shared index.
        /// </summary>
        private List<Worldelement> worldelements = new List<Worldelement>();
        /// <summary>
        /// Boxes for worldelements, same index. An enabled box, visible or not, blocks movement in
        /// IsCollision; disabled boxes are placeholders or belong to another map.
        /// </summary>
        private List<PictureBox> elements = new List<PictureBox>();




        /// <summary>
        /// Enemy data, parallel to enemies; Enemy_Movement and Hitenemy map between the two lists
        /// with IndexOf.
        /// </summary>
        private List<Enemy> enemielist = new List<Enemy>();
        /// <summary>
        /// Enemy boxes; a box is disabled and hidden when its enemy dies, which ends its movement
        /// and contact damage.
        /// </summary>
        private List<PictureBox> enemies = new List<PictureBox>();


        /// <summary>
        /// Chest data, parallel to chestboxlist; Checkaction hands chests[index] to Open.
        /// </summary>
        private List<Chest> chests = new List<Chest>();
        /// <summary>
        /// Chest boxes; enabled ones block movement just like world element boxes.
        /// </summary>
        private List<PictureBox> chestboxlist = new List<PictureBox>();
        /// <summary>
        /// Full-size map image; DrawImage paints it at offset (shiftX, shiftY) into a bitmap the
        /// size of Backgroundbox.
        /// </summary>
        private Bitmap originalImage;




        /// <summary>
        /// Every item read from items.json; hotbar entries and chest contents are looked up here by
        /// Id.
        /// </summary>
        private List<Item> itemlist = new List<Item>();

        /// <summary>
        /// All maps; Enter reads them again before changing map.
        /// </summary>
        private List<Map> maps = new List<Map>();


        /// <summary>
        /// Name of the current map. It selects which elements, enemies and chests the factory
        /// returns, and at startup boxes whose Mapindex differs from it start hidden and disabled.
        /// </summary>
        private string map = "Mainmap";
        /// <summary>
        /// The startup map record: its Img is the first background and its SpawnPoint decides where
        /// the character starts. Replaced in Element_Initialisation by the map named in map.
        /// </summary>
        private Map mapitem = new Map();
        /// <summary>
        /// Image folders for objects and chests, map backgrounds, the character, enemies and items,
        /// all under the program's base directory.
        /// </summary>
        private string pictureObjectDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pictures/Objects");
        private string pictureMapDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pictures/Maps");
        private string pictureCharakterDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pictures/Charakter");
        private string pictureEnemiesDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pictures/Enemies");
        private string pictureItemDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pictures/Items");
        /// <summary>
        /// Data files read by element_Factory.
        /// </summary>
        private string mapPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Elements\\maps.json");
        private string itemPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Elements\\items.json");




        /// <summary>
        /// Source file of the character image; RotateImage reads this file again on each facing
        /// change instead of turning the bitmap already shown.
        /// </summary>
        private string charakterpicpath;




        /// <summary>
        /// Movement timer: KeyDown starts it while any arrow key is held and KeyUp stops it when
        /// none is; each tick moves the world one step.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        /// <summary>
        /// Game clock: started once and left running; drives the countdowns, enemies and arrows.
        /// </summary>
        private System.Windows.Forms.Timer gameticks;
        /// <summary>
        /// Ticks left before the player can be hurt again. It drops by one each game tick; TakeDmg
        /// acts only below 0 and sets 50 after a hit, so the next hit needs 51 more ticks, about
        /// 0.8 s at the nominal 16 ms.
        /// </summary>
        private int invincibilityFrames;

        /// <summary>
        /// Game ticks since the current arrow was shot; the arrow is hidden once this passes
        /// bowlifetime, so it flies for 101 ticks.
        /// </summary>
        private int bowlifetime_count = 0;
        /// <summary>
        /// Arrow lifetime in ticks. The same 100 also serves as the percent scale for defense in
        /// TakeDmg and Hitenemy and as the health Died restores.
        /// </summary>
        private const int bowlifetime = 100;
        /// <summary>
        /// True while an arrow is in flight; keeps a new S press from placing the arrow again and
        /// makes Gameticks keep moving it.
        /// </summary>
        private bool arrowshoot = false;
        /// <summary>
        /// Hotbar slot whose box is the arrow in flight, kept so the arrow goes on flying after
        /// another slot is selected.
        /// </summary>
        private int arrowslot;
        /// <summary>
        /// Ticks until birds may start a flight. This field and the next few are single values
        /// shared by every bird enemy, so all birds fly and rest together and head for one target
        /// point.
        /// </summary>
        private int bird_cooldown = 20;
        /// <summary>
        /// True during a bird flight; Gameticks then counts down bird_iterator instead of
        /// bird_cooldown.
        /// </summary>
        private bool bird_flight = false;
        /// <summary>
        /// Ticks left in the current bird flight.
        /// </summary>
        private int bird_iterator = 50;
        /// <summary>
        /// Direction of the current arrow; KeyDown takes it from facing only while no arrow is
        /// flying.
        /// </summary>
        private Direction bowdirection;
        /// <summary>
        /// Facing at the last S press; decides where the sword and spear hit areas are placed.
        /// </summary>
        private Direction sworddirection;
        /// <summary>
        /// Screen point the birds head for, set at the start of each flight.
        /// </summary>
        private Point bird_lockon;


        /// <summary>
        /// Total offset of the world against map coordinates, summed by ShiftImage. The character
        /// box never moves; walking right makes shiftX smaller. Both are 0 exactly when all boxes
        /// sit at their data locations, which Update_Objects needs.
        /// </summary>
        private int shiftX = 0;
        private int shiftY = 0;

        /// <summary>
        /// Held state of each arrow key, set by KeyDown and cleared by KeyUp.
        /// </summary>
        private bool move_right = false;
        private bool move_left = false;
        private bool move_up = false;
        private bool move_down = false;

        /// <summary>
        /// Direction the character faces and moves in, derived from the key flags.
        /// </summary>
        private Direction facing;
        /// <summary>
        /// Facing that the shown character image was rotated for; Gameticks compares it with
        /// facing.
        /// </summary>
        private Direction oldfacing;
        /// <summary>
        /// Delay counter for image rotation: it drops every tick, a new facing is drawn only once
        /// it is below 0, and it is then set back to 4, so rotations come at most every 5 ticks.
        /// </summary>
        private int incrementfacing = 4;






        /// <summary>
        /// The call order below matters: each step uses data or controls made by an earlier one.
        /// </summary>
        public Form1()
        {
            // Loads the data first; Add_Controls looks up hotbar items in itemlist and
            // Generate_Initialisation builds boxes from the lists.
            Element_Initialisation();

            Add_Controls();


            // Creates the object boxes on the form itself; Add_Background_Controls moves them into
            // Backgroundbox afterwards.
            Generate_Initialisation();


            InitializeComponent();

            // Needs Backgroundbox, which only exists after InitializeComponent.
            Add_Background_Controls();

            // Double buffering cuts flicker from redrawing the background every step; KeyPreview
            // lets the form see keys even when a child control has focus.
            DoubleBuffered = true;
            KeyPreview = true;


            KeyDown += new KeyEventHandler(Form1_KeyDown);
            KeyUp += new KeyEventHandler(Form1_KeyUp);

            // Centres the character before the spawn shift below, which is computed from its
            // location.
            Value_Changes_Form();
            Timer_Setter_Form();
            LoadImage(Path.Combine(pictureMapDirectory, mapitem.Img));

            // Reads hotbar[0], so slot 0 must hold an item at this point.
            Update_Hotbarinfo();
            charakterpicpath = Path.Combine(pictureCharakterDirectory, "Untitled.png");
            Charakter.Image = new Bitmap(charakterpicpath);

            // Moves the world so the map's SpawnPoint lands at the character's top-left. Example:
            // character at (517, 305) and spawn (200, 100) give a shift of (317, 205), so map
            // point (200, 100) is drawn at (517, 305).
            ShiftImage(Charakter.Location.X - mapitem.SpawnPoint.X, Charakter.Location.Y - mapitem.SpawnPoint.Y);

        }




        /// <summary>
        /// Reparents every hotbar, element, enemy and chest box from the form into Backgroundbox. A
        /// control has one parent, so adding it here takes it off the form. Boxes with an image get
        /// a transparent back colour, so the map shows around their picture.
        /// </summary>
        private void Add_Background_Controls()
        {
            foreach (var item in hotbaritems)
            {
                Backgroundbox.Controls.Add(item);
                if (item.Image != null)
                {
                    item.BackColor = Color.Transparent;
                }
            }
            foreach (var item in elements)
            {
                Backgroundbox.Controls.Add(item);
                if (item.Image != null)
                {
                    item.BackColor = Color.Transparent;
                }
            }
            foreach (var item in enemies)
            {
                Backgroundbox.Controls.Add(item);
                if (item.Image != null)
                {
                    item.BackColor = Color.Transparent;
                }
            }
            foreach (var item in chestboxlist)
            {
                Backgroundbox.Controls.Add(item);
                if (item.Image != null)
                {
                    item.BackColor = Color.Transparent;
                }
            }




        }
        /// <summary>
        /// Hides the text box until a message is shown, centres the 50 by 50 character in the
        /// client area and raises the hotbar info above the background. With the designer's 1084 by
        /// 661 client area the character lands at (517, 305).
        /// </summary>
        private void Value_Changes_Form()
        {
            textoutputbox.Visible = false;
            textoutputbox.Enabled = false;
            int charakterLocationx = (ClientSize.Width - 50) / 2;
            int charakterLocationy = (ClientSize.Height - 50) / 2;
            Charakter.Location = new System.Drawing.Point(charakterLocationx, charakterLocationy);
            Charakter.Size = new System.Drawing.Size(50, 50);
            hotbaritemname.BringToFront();
            hotbariteminfo.BringToFront();
            hotbaritempicture.BringToFront();
        }
        /// <summary>
        /// Builds the player, fills the first two hotbar slots by item Id and adds the health bar.
        /// An Id that is not found leaves its slot null.
        /// </summary>
        private void Add_Controls()
        {
            player = new Player();
            player.Name = "Melreza";
            player.Health = 100;
            player.Selected_Slot = 0;
            player.Img = "Untitled.png";







            hotbar[0] = itemlist.Where(i => i.Id == "Midas_Leg_1").FirstOrDefault();
            hotbar[1] = itemlist.Where(i => i.Id == "Terminator_Leg_2").FirstOrDefault();





            healthbar = new CustomProgressBar();
            healthbar.Minimum = 0;
            // Maximum comes from player.Health, so the bar starts full at 100.
            healthbar.Maximum = player.Health;
            healthbar.Value = player.Health;
            healthbar.ProgressColor = Color.Red;
            healthbar.Location = new Point(13, 13);
            healthbar.Size = new Size(300, 30);
            // Not in any box list, so ShiftImage never moves it.
            this.Controls.Add(healthbar);


        }
        /// <summary>
        /// Windows Forms timers tick on the UI thread, so both handlers may touch controls
        /// directly. Only gameticks is started here; KeyDown starts the movement timer.
        /// </summary>
        private void Timer_Setter_Form()
        {
            timer = new System.Windows.Forms.Timer();
            timer.Interval = 16;

            gameticks = new System.Windows.Forms.Timer();
            gameticks.Interval = 16;
            gameticks.Tick += (sender, e) => Gameticks(sender, e);
            timer.Tick += (sender, e) => Movement_Timer(sender, e);
            gameticks.Start();


        }





        /// <summary>
        /// One game step. Counters drop first so the tests below see this tick's values. Then the
        /// character image is rotated if due, each enemy counts down its own protection and moves,
        /// and a flying arrow is advanced and aged.
        /// </summary>
        private void Gameticks(object sender, EventArgs e)
        {
            // Keeps falling below zero while nothing hits; TakeDmg only checks that it is
            // negative.
            invincibilityFrames--;
            incrementfacing--;

            // Only one bird counter runs at a time: the flight length during a flight, the
            // cooldown otherwise.
            if (bird_flight)
            {
                bird_iterator--;
            }
            else
            {
                bird_cooldown--;
            }
            // Rotation waits for the delay counter, so several quick direction changes settle into
            // one redraw. The old image is disposed before the new rotated copy replaces it.
            if (facing != oldfacing && incrementfacing < 0)
            {
                Charakter.Image?.Dispose();
                Charakter.Image = image_Factory.RotateImage(charakterpicpath, facing);

                oldfacing = facing;
                incrementfacing = 4;
            }
            // Enemy_Movement finds each enemy's box with IndexOf, so enemielist and enemies must
            // stay in matching order.
            foreach (var enemy in enemielist)
            {
                // Hitenemy accepts a hit only below 0 and sets 20 after one, so 21 ticks pass
                // before the same enemy can be hurt again.
                enemy.Invisframes--;
                Enemy_Movement(enemy);
            }
            // While an arrow is in flight, Attack is called again every tick, with the slot that
            // shot it even if another slot is selected. That call is what moves the arrow and
            // tests it for hits.
            if (arrowshoot)
            {
                bowlifetime_count++;
                // Move_Arrow and Hitenemy reach the arrow through Selected_Slot, so the slot is
                // pointed at arrowslot for this call and restored afterwards. The item in
                // arrowslot is the bow that fired, and the bow branch of Attack never awaits, so
                // the whole move and hit test finish before the restore.
                int selected = player.Selected_Slot;
                player.Selected_Slot = arrowslot;
                Attack();
                player.Selected_Slot = selected;
            }
            // The count passes 100 on the 101st tick of flight; the arrow box is then hidden and a
            // new shot may be placed.
            if (bowlifetime_count > bowlifetime)
            {
                hotbaritems[arrowslot].Visible = false;
                arrowshoot = false;
                bowlifetime_count = 0;

            }
        }


        /// <summary>
        /// Moves the world one step against the facing, so the fixed character appears to walk.
        /// Straight moves try 3 px and fall back to 1 px if 3 would collide, which lets the
        /// character close a gap smaller than 3 px. Diagonals use 2 px per axis with the same
        /// fallback and move only if both axes are free. Facings not listed leave the world still.
        /// </summary>
        private void Movement_Timer(object sender, EventArgs e)
        {



            switch (facing)
            {
                case Direction.Right:
                    if (!IsCollision(Direction.Right, Charakter, 3))
                    {
                        // World shifts left by 3 to carry the character 3 px right.
                        ShiftImage(-3, 0);
                    }
                    else if (!IsCollision(Direction.Right, Charakter, 1))
                    {
                        ShiftImage(-1, 0);
                    }
                    break;




                case Direction.Left:
                    if (!IsCollision(Direction.Left, Charakter, 3))
                    {
                        ShiftImage(3, 0);
                    }
                    else if (!IsCollision(Direction.Left, Charakter, 1))
                    {
                        ShiftImage(1, 0);
                    }
                    break;




                case Direction.Up:
                    if (!IsCollision(Direction.Up, Charakter, 3))
                    {
                        ShiftImage(0, 3);
                    }
                    else if (!IsCollision(Direction.Up, Charakter, 1))
                    {
                        ShiftImage(0, 1);
                    }
                    break;






                case Direction.Down:
                    if (!IsCollision(Direction.Down, Charakter, 3))
                    {
                        ShiftImage(0, -3);
                    }
                    else if (!IsCollision(Direction.Down, Charakter, 1))
                    {
                        ShiftImage(0, -1);
                    }
                    break;




                case Direction.Up_Left:
                    // There is no sliding: if either axis is blocked at 1 px the diagonal step is
                    // skipped entirely.
                    if (!IsCollision(Direction.Up, Charakter, 2) && !IsCollision(Direction.Left, Charakter, 2))
                    {
                        ShiftImage(2, 2);
                    }
                    else if (!IsCollision(Direction.Up, Charakter, 1) && !IsCollision(Direction.Left, Charakter, 1))
                    {
                        ShiftImage(1, 1);
                    }
                    break;




                case Direction.Up_Right:
                    if (!IsCollision(Direction.Up, Charakter, 2) && !IsCollision(Direction.Right, Charakter, 2))
                    {
                        ShiftImage(-2, 2);
                    }
                    else if (!IsCollision(Direction.Up, Charakter, 1) && !IsCollision(Direction.Right, Charakter, 1))
                    {
                        ShiftImage(-1, 1);
                    }
                    break;








                case Direction.Down_Right:
                    if (!IsCollision(Direction.Down, Charakter, 2) && !IsCollision(Direction.Right, Charakter, 2))
                    {
                        ShiftImage(-2, -2);
                    }
                    else if (!IsCollision(Direction.Down, Charakter, 1) && !IsCollision(Direction.Right, Charakter, 1))
                    {
                        ShiftImage(-1, -1);
                    }
                    break;




                case Direction.Down_Left:
                    if (!IsCollision(Direction.Down, Charakter, 2) && !IsCollision(Direction.Left, Charakter, 2))
                    {
                        ShiftImage(2, -2);
                    }
                    else if (!IsCollision(Direction.Down, Charakter, 1) && !IsCollision(Direction.Left, Charakter, 1))
                    {
                        ShiftImage(1, -1);
                    }
                    break;
            }



        }

        /// <summary>
        /// Tells whether entity would overlap an enabled chest or element box after moving
        /// stepcheck pixels towards key. Only the four straight directions are tested; any other
        /// key returns false. Instead of moving the entity, each obstacle rectangle is moved the
        /// other way, which gives the same overlap. IntersectsWith needs a shared area, so boxes
        /// that only touch do not count.
        /// </summary>
        private bool IsCollision(Direction key, PictureBox entity, int stepcheck)
        {
            foreach (PictureBox i in chestboxlist)
            {

                if (i.Enabled)
                {
                    Rectangle itembounds = i.Bounds;
                    Rectangle charakterbounds = entity.Bounds;
                    // Made positive so the direction comes only from key.
                    stepcheck = Math.Abs(stepcheck);
                    switch (key)
                    {
                        case Direction.Right:
                            // Example, moving right: entity right edge at 100, obstacle left edge
                            // at 102. Step 3 moves the obstacle to 99, they overlap and the move
                            // is blocked; step 1 moves it to 101, no overlap, the move is allowed.
                            // The first test only skips obstacles lying more than a step beyond
                            // the leading edge.
                            if (charakterbounds.Right + stepcheck >= itembounds.Left)
                            {
                                itembounds.X = itembounds.X + -stepcheck;
                                if (charakterbounds.IntersectsWith(itembounds))
                                {
                                    return true;
                                }
                            }
                            break;




                        case Direction.Left:
                            if (charakterbounds.Left - stepcheck <= itembounds.Right)
                            {
                                itembounds.X = itembounds.X + stepcheck;
                                if (charakterbounds.IntersectsWith(itembounds))
                                {
                                    return true;
                                }
                            }
                            break;
                        case Direction.Up:
                            if (charakterbounds.Top - stepcheck <= itembounds.Bottom)
                            {
                                itembounds.Y = itembounds.Y + stepcheck;
                                if (charakterbounds.IntersectsWith(itembounds))
                                {
                                    return true;
                                }
                            }
                            break;
                        case Direction.Down:
                            if (charakterbounds.Bottom + stepcheck >= itembounds.Top)
                            {
                                itembounds.Y = itembounds.Y + -stepcheck;
                                if (charakterbounds.IntersectsWith(itembounds))
                                {
                                    return true;
                                }
                            }
                            break;
                    }
                }



            }
            // Element boxes are tested the same way after the chests; invisible walls are hidden
            // but enabled, so they block here too.
            foreach (PictureBox i in elements)
            {

                if (i.Enabled)
                {
                    Rectangle itembounds = i.Bounds;
                    Rectangle charakterbounds = entity.Bounds;
                    stepcheck = Math.Abs(stepcheck);
                    switch (key)
                    {
                        case Direction.Right:
                            if (charakterbounds.Right + stepcheck >= itembounds.Left)
                            {
                                itembounds.X = itembounds.X + -stepcheck;
                                if (charakterbounds.IntersectsWith(itembounds))
                                {
                                    return true;
                                }
                            }
                            break;




                        case Direction.Left:
                            if (charakterbounds.Left - stepcheck <= itembounds.Right)
                            {
                                itembounds.X = itembounds.X + stepcheck;
                                if (charakterbounds.IntersectsWith(itembounds))
                                {
                                    return true;
                                }
                            }
                            break;
                        case Direction.Up:
                            if (charakterbounds.Top - stepcheck <= itembounds.Bottom)
                            {
                                itembounds.Y = itembounds.Y + stepcheck;
                                if (charakterbounds.IntersectsWith(itembounds))
                                {
                                    return true;
                                }
                            }
                            break;
                        case Direction.Down:
                            if (charakterbounds.Bottom + stepcheck >= itembounds.Top)
                            {
                                itembounds.Y = itembounds.Y + -stepcheck;
                                if (charakterbounds.IntersectsWith(itembounds))
                                {
                                    return true;
                                }
                            }
                            break;
                    }
                }



            }

            return false;

        }



        /// <summary>
        /// Handles the A key: every enabled element or chest box within 10 px in front of the
        /// character triggers its action, so several can fire on one press. The box is moved 10 px
        /// towards the character before the overlap test. Diagonal facings have no case and only
        /// count a box that already overlaps.
        /// </summary>
        private void Checkaction()
        {
            // A copy is walked, since a door's Update_Objects may add boxes to elements.
            foreach (PictureBox i in elements.ToList())
            {
                if (i.Enabled)
                {
                    Rectangle itembounds = i.Bounds;
                    Rectangle charakterbounds = Charakter.Bounds;
                    switch (facing)
                    {
                        case Direction.Right:
                            itembounds.X = itembounds.X - 10;
                            break;
                        case Direction.Left:
                            itembounds.X = itembounds.X + 10;
                            break;
                        case Direction.Up:
                            itembounds.Y = itembounds.Y + 10;
                            break;
                        case Direction.Down:
                            itembounds.Y = itembounds.Y - 10;
                            break;
                    }
                    if (charakterbounds.IntersectsWith(itembounds))
                    {
                        // Enabled element boxes always have data at the same index, since
                        // placeholders and other maps' boxes are disabled.
                        int index = elements.IndexOf(i);
                        switch (worldelements[index].Type)
                        {
                            case Elementtype.Person:
                                switch (worldelements[index].Action)
                                {
                                    case ElementAction.Speak:
                                        Speak(worldelements[index]);
                                        // Speak picks its line before its first await, so the
                                        // count is raised after the line is chosen and the next
                                        // press shows the following line.
                                        worldelements[index].InteractionCount += 1;
                                        break;

                                }
                                break;
                            case Elementtype.Door:
                                switch (worldelements[index].Action)
                                {
                                    case ElementAction.Enter:
                                        // Enter replaces worldelements and refills the element
                                        // boxes while this loop is still running.
                                        Enter(worldelements[index]);
                                        break;

                                }
                                break;
                            case Elementtype.Sign:
                                switch (worldelements[index].Action)
                                {
                                    case ElementAction.Read:
                                        Read(worldelements[index]);
                                        worldelements[index].InteractionCount += 1;
                                        break;

                                }
                                break;
                            // Obstacles only block movement; A does nothing on them.
                            case Elementtype.Obstacle:
                                break;







                        }

                    }
                }

            }
            foreach (PictureBox i in chestboxlist)
            {
                if (i.Enabled)
                {
                    Rectangle itembounds = i.Bounds;
                    Rectangle charakterbounds = Charakter.Bounds;
                    switch (facing)
                    {
                        case Direction.Right:
                            itembounds.X = itembounds.X - 10;
                            break;
                        case Direction.Left:
                            itembounds.X = itembounds.X + 10;
                            break;
                        case Direction.Up:
                            itembounds.Y = itembounds.Y + 10;
                            break;
                        case Direction.Down:
                            itembounds.Y = itembounds.Y - 10;
                            break;
                    }
                    if (charakterbounds.IntersectsWith(itembounds))
                    {
                        // Same index rule as for elements: chestboxlist[i] shows chests[i].
                        int index = chestboxlist.IndexOf(i);
                        Open(chests[index]);

                    }
                }

            }
        }

        /// <summary>
        /// Hurts the player unless still protected. Defense takes that many percent off: 20 damage
        /// with Defense 25 gives 20 * 75 / 100 = 15, with integer division. Death is decided by
        /// comparing health with the raw damage before defense, and a death does not start
        /// protection.
        /// </summary>
        private void TakeDmg(int dmg)
        {
            if (invincibilityFrames < 0)
            {
                if (healthbar.Value > dmg)
                {
                    // bowlifetime (100) is also used as the scale for defense here. Defense takes
                    // that many percent off the damage.
                    healthbar.Value = healthbar.Value - (dmg * (bowlifetime - player.Defense) / bowlifetime);
                    invincibilityFrames = 50;
                }
                else
                {
                    this.Died();
                }
            }
        }

        /// <summary>
        /// Restores health to 100, moves the world back to map coordinates and then so that map
        /// point (575, 700) of the current map sits at the character, and shows a message for 5 s.
        /// As async void, it returns at the await and hides the text later on the UI thread.
        /// </summary>
        private async void Died()
        {
            healthbar.Value = bowlifetime;
            // Brings shiftX and shiftY back to 0, so the next shift is measured from map
            // coordinates.
            ShiftImage(-shiftX, -shiftY);
            ShiftImage(Charakter.Location.X - 575, Charakter.Location.Y - 700);
            textoutputbox.Text = "Du Drecksau konst owa a wiakle goanix";
            textoutputbox.Visible = true;
            await Task.Delay(5000);
            textoutputbox.Visible = false;
        }

        /// <summary>
        /// Attacks with the selected item once per enemy box, testing that enemy with Hitenemy on
        /// each pass. Fill_Empty_Elements keeps at least one box in enemies, so the loop runs even
        /// on a map with no enemies, which the bow needs to move its arrow. Sword and spear await
        /// inside the loop, so the remaining passes run later on the UI thread.
        /// </summary>
        private async void Attack()
        {
            foreach (var enemy in enemies)
            {
                Rectangle enemybounds = enemy.Bounds;
                // The selected slot must hold an item; the slot keys only select filled slots.
                Item weapon = hotbar[player.Selected_Slot];
                switch (weapon.Weapontype)
                {

                    case Weapontype.Sword:
                        {

                            // Sword area: a box 2 × Reach wide and Reach deep in front of the
                            // character, centred on it. Up with Reach 40 and the character at
                            // (517, 305), 50 wide: X = 517 − (40 − 25) = 502, Y = 265, size 80 by
                            // 40, centred at x 542 like the character. Diagonals reuse the up or
                            // down box.
                            Rectangle weaponbounds = Charakter.Bounds;
                            switch (sworddirection)
                            {
                                case Direction.Up:
                                case Direction.Up_Left:
                                case Direction.Up_Right:
                                    weaponbounds.X = weaponbounds.X - (weapon.Reach - (Charakter.Size.Width / 2));
                                    weaponbounds.Y = weaponbounds.Y - weapon.Reach;
                                    weaponbounds.Width = weapon.Reach * 2;
                                    weaponbounds.Height = weapon.Reach;
                                    break;
                                case Direction.Down:
                                case Direction.Down_Left:
                                case Direction.Down_Right:
                                    weaponbounds.X = weaponbounds.X - (weapon.Reach - Charakter.Size.Width / 2);
                                    weaponbounds.Y = weaponbounds.Y + Charakter.Size.Height;
                                    weaponbounds.Width = weapon.Reach * 2;
                                    weaponbounds.Height = weapon.Reach;
                                    break;
                                case Direction.Right:
                                    weaponbounds.X = weaponbounds.X + Charakter.Size.Width;
                                    weaponbounds.Y = weaponbounds.Y - (weapon.Reach - (Charakter.Size.Height / 2));
                                    weaponbounds.Width = weapon.Reach;
                                    weaponbounds.Height = weapon.Reach * 2;
                                    break;
                                case Direction.Left:
                                    weaponbounds.X = weaponbounds.X - weapon.Reach;
                                    weaponbounds.Y = weaponbounds.Y - (weapon.Reach - Charakter.Size.Height / 2);
                                    weaponbounds.Width = weapon.Reach;
                                    weaponbounds.Height = weapon.Reach * 2;
                                    break;
                            }
                            // The slot's box becomes the hit area, and Hitenemy reads that box's
                            // bounds, so it tests exactly this area.
                            hotbaritems[player.Selected_Slot].Location = new Point(weaponbounds.X, weaponbounds.Y);
                            hotbaritems[player.Selected_Slot].Size = new Size(weaponbounds.Width, weaponbounds.Height);


                            Hitenemy(enemy);
                            // Flashes the area as a half-transparent grey box for a few
                            // milliseconds, then hides it again.
                            hotbaritems[player.Selected_Slot].BackColor = Color.FromArgb(150, 148, 148, 148);
                            hotbaritems[player.Selected_Slot].Visible = true;
                            hotbaritems[player.Selected_Slot].BringToFront();
                            await Task.Delay(6);
                            hotbaritems[player.Selected_Slot].Visible = false;
                            hotbaritems[player.Selected_Slot].BackColor = Color.Transparent;



                            break;

                        }

                    case Weapontype.Bow:
                        {
                            // Only a new shot places the arrow, at the character's centre, sized
                            // and turned by bowdirection; while one flies this is skipped and the
                            // running arrow is kept.
                            if (!arrowshoot)
                            {




                                Rectangle weaponbounds = Charakter.Bounds;
                                weaponbounds.X = weaponbounds.X + Charakter.Size.Width / 2;
                                weaponbounds.Y = weaponbounds.Y + Charakter.Size.Height / 2;
                                switch (bowdirection)
                                {
                                    // Diagonal shots get a 20 by 20 box; no image is set here.
                                    case Direction.Up_Left:
                                    case Direction.Up_Right:
                                    case Direction.Down_Left:
                                    case Direction.Down_Right:
                                        weaponbounds.Width = 20;
                                        weaponbounds.Height = 20;
                                        break;
                                    case Direction.Up:
                                        // Up uses the arrow file as it is; the other straight
                                        // directions use rotated copies.
                                        hotbaritems[player.Selected_Slot].Image = new Bitmap(Path.Combine(pictureItemDirectory, "Arrow.png"));
                                        weaponbounds.Width = 10;
                                        weaponbounds.Height = 20;
                                        break;
                                    case Direction.Down:
                                        hotbaritems[player.Selected_Slot].Image = image_Factory.RotateImage(Path.Combine(pictureItemDirectory, "Arrow.png"), Direction.Down);
                                        weaponbounds.Width = 10;
                                        weaponbounds.Height = 20;
                                        break;
                                    case Direction.Right:
                                        hotbaritems[player.Selected_Slot].Image = image_Factory.RotateImage(Path.Combine(pictureItemDirectory, "Arrow.png"), Direction.Right);
                                        weaponbounds.Width = 20;
                                        weaponbounds.Height = 10;
                                        break;
                                    case Direction.Left:
                                        hotbaritems[player.Selected_Slot].Image = image_Factory.RotateImage(Path.Combine(pictureItemDirectory, "Arrow.png"), Direction.Left);
                                        weaponbounds.Width = 20;
                                        weaponbounds.Height = 10;
                                        break;
                                }
                                hotbaritems[player.Selected_Slot].Location = new Point(weaponbounds.X, weaponbounds.Y);
                                hotbaritems[player.Selected_Slot].Size = new Size(weaponbounds.Width, weaponbounds.Height);

                                hotbaritems[player.Selected_Slot].Visible = true;
                                hotbaritems[player.Selected_Slot].Enabled = true;
                                // Remembered so Gameticks keeps moving this box after the player
                                // changes slot.
                                arrowslot = player.Selected_Slot;
                            }



                            arrowshoot = true;


                            // The arrow moves once per pass, on the first enemy's turn, and is
                            // then tested against every enemy.
                            if (enemies.IndexOf(enemy) == 0)
                            {
                                Move_Arrow();
                            }
                            Hitenemy(enemy);
                            break;
                        }








                    case Weapontype.Spear:
                        {

                            // Spear area: a strip Reach long and Reach / 4 wide in front, centred
                            // on the character. Up with Reach 80: width 20, X moved by −10 + 25 =
                            // 15 from the character's left, so the strip's middle matches the
                            // character's middle; it reaches 80 px upward.
                            Rectangle weaponbounds = Charakter.Bounds;
                            switch (sworddirection)
                            {
                                case Direction.Up:
                                case Direction.Up_Left:
                                case Direction.Up_Right:
                                    weaponbounds.X = weaponbounds.X + (-weapon.Reach / 8 + Charakter.Size.Width / 2);
                                    weaponbounds.Y = weaponbounds.Y - weapon.Reach;
                                    weaponbounds.Width = weapon.Reach / 4;
                                    weaponbounds.Height = weapon.Reach;
                                    break;
                                case Direction.Down:
                                case Direction.Down_Left:
                                case Direction.Down_Right:
                                    weaponbounds.X = weaponbounds.X + (-weapon.Reach / 8 + Charakter.Size.Width / 2);
                                    weaponbounds.Y = weaponbounds.Y + Charakter.Size.Height;
                                    weaponbounds.Width = weapon.Reach / 4;
                                    weaponbounds.Height = weapon.Reach;
                                    break;
                                case Direction.Right:
                                    weaponbounds.X = weaponbounds.X + Charakter.Size.Width;
                                    weaponbounds.Y = weaponbounds.Y + (-weapon.Reach / 8 + Charakter.Size.Height / 2);
                                    weaponbounds.Width = weapon.Reach;
                                    weaponbounds.Height = weapon.Reach / 4;
                                    break;
                                case Direction.Left:
                                    weaponbounds.X = weaponbounds.X - weapon.Reach;
                                    weaponbounds.Y = weaponbounds.Y + (-weapon.Reach / 8 + Charakter.Size.Height / 2);
                                    weaponbounds.Width = weapon.Reach;
                                    weaponbounds.Height = weapon.Reach / 4;
                                    break;
                            }
                            hotbaritems[player.Selected_Slot].Location = new Point(weaponbounds.X, weaponbounds.Y);
                            hotbaritems[player.Selected_Slot].Size = new Size(weaponbounds.Width, weaponbounds.Height);



                            Hitenemy(enemy);
                            hotbaritems[player.Selected_Slot].BackColor = Color.FromArgb(150, 148, 148, 148);
                            hotbaritems[player.Selected_Slot].Visible = true;
                            hotbaritems[player.Selected_Slot].BringToFront();
                            await Task.Delay(6);
                            hotbaritems[player.Selected_Slot].Visible = false;
                            hotbaritems[player.Selected_Slot].BackColor = Color.Transparent;
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// Moves the arrow box 4 px along bowdirection, on both axes for diagonals, unless
        /// IsCollision finds a solid box in the way; a blocked arrow stays put until its lifetime
        /// ends. The box is reached through Selected_Slot, which Gameticks points at arrowslot
        /// before calling Attack.
        /// </summary>
        private void Move_Arrow()
        {
            int arrowspeed = 4;

            switch (bowdirection)
            {
                case Direction.Up:
                    if (!IsCollision(Direction.Up, hotbaritems[player.Selected_Slot], arrowspeed))
                    {
                        hotbaritems[player.Selected_Slot].Location = new Point(hotbaritems[player.Selected_Slot].Location.X, hotbaritems[player.Selected_Slot].Location.Y - arrowspeed);
                    }
                    break;
                case Direction.Up_Left:
                    if (!IsCollision(Direction.Up, hotbaritems[player.Selected_Slot], arrowspeed) && !IsCollision(Direction.Left, hotbaritems[player.Selected_Slot], arrowspeed))
                    {
                        hotbaritems[player.Selected_Slot].Location = new Point(hotbaritems[player.Selected_Slot].Location.X - arrowspeed, hotbaritems[player.Selected_Slot].Location.Y - arrowspeed);
                    }
                    break;
                case Direction.Up_Right:
                    if (!IsCollision(Direction.Up, hotbaritems[player.Selected_Slot], arrowspeed) && !IsCollision(Direction.Right, hotbaritems[player.Selected_Slot], arrowspeed))
                    {
                        hotbaritems[player.Selected_Slot].Location = new Point(hotbaritems[player.Selected_Slot].Location.X + arrowspeed, hotbaritems[player.Selected_Slot].Location.Y - arrowspeed);
                    }
                    break;
                case Direction.Down:
                    if (!IsCollision(Direction.Down, hotbaritems[player.Selected_Slot], arrowspeed))
                    {
                        hotbaritems[player.Selected_Slot].Location = new Point(hotbaritems[player.Selected_Slot].Location.X, hotbaritems[player.Selected_Slot].Location.Y + arrowspeed);
                    }
                    break;
                case Direction.Down_Left:
                    if (!IsCollision(Direction.Down, hotbaritems[player.Selected_Slot], arrowspeed) && !IsCollision(Direction.Left, hotbaritems[player.Selected_Slot], arrowspeed))
                    {
                        hotbaritems[player.Selected_Slot].Location = new Point(hotbaritems[player.Selected_Slot].Location.X - arrowspeed, hotbaritems[player.Selected_Slot].Location.Y + arrowspeed);
                    }
                    break;
                case Direction.Down_Right:
                    if (!IsCollision(Direction.Down, hotbaritems[player.Selected_Slot], arrowspeed) && !IsCollision(Direction.Right, hotbaritems[player.Selected_Slot], arrowspeed))
                    {
                        hotbaritems[player.Selected_Slot].Location = new Point(hotbaritems[player.Selected_Slot].Location.X + arrowspeed, hotbaritems[player.Selected_Slot].Location.Y + arrowspeed);
                    }
                    break;
                case Direction.Right:
                    if (!IsCollision(Direction.Right, hotbaritems[player.Selected_Slot], arrowspeed))
                    {
                        hotbaritems[player.Selected_Slot].Location = new Point(hotbaritems[player.Selected_Slot].Location.X + arrowspeed, hotbaritems[player.Selected_Slot].Location.Y);
                    }
                    break;
                case Direction.Left:
                    if (!IsCollision(Direction.Left, hotbaritems[player.Selected_Slot], arrowspeed))
                    {
                        hotbaritems[player.Selected_Slot].Location = new Point(hotbaritems[player.Selected_Slot].Location.X - arrowspeed, hotbaritems[player.Selected_Slot].Location.Y);
                    }
                    break;
            }
        }
        /// <summary>
        /// Example: Damage 30 against Defense 50 gives 30 * 50 / 100 = 15, so an enemy at 40 health
        /// drops to 25 and is protected for 20 ticks, while one at 15 or less is removed.
        /// </summary>
        private void Hitenemy(PictureBox enemy)
        {

            Rectangle weaponbounds = hotbaritems[player.Selected_Slot].Bounds;
            // Placeholder and dead enemy boxes are disabled and have no living enemy to hurt.
            if (enemy.Enabled && enemy.Bounds.IntersectsWith(weaponbounds))
            {
                if (enemielist[enemies.IndexOf(enemy)].Invisframes < 0)
                {
                    Item weapon = hotbar[player.Selected_Slot];
                    // The enemy's defense takes Defense percent off the damage, like the player's
                    // in TakeDmg, and here 100 or more leaves none. If the enemy's health is not
                    // above that amount, the hit kills it.
                    if (enemielist[enemies.IndexOf(enemy)].Healh > (weapon.Damage * Math.Max(0, bowlifetime - enemielist[enemies.IndexOf(enemy)].Defense) / bowlifetime))
                    {
                        enemielist[enemies.IndexOf(enemy)].Healh = enemielist[enemies.IndexOf(enemy)].Healh - (weapon.Damage * Math.Max(0, bowlifetime - enemielist[enemies.IndexOf(enemy)].Defense) / bowlifetime);
                        enemielist[enemies.IndexOf(enemy)].Invisframes = 20;
                    }
                    else
                    {
                        // Disabling the box ends Enemy_Movement and further hits for it; its data
                        // entry remains in enemielist.
                        enemy.Enabled = false;
                        enemy.Visible = false;
                    }
                }
            }



        }
        /// <summary>
        /// Shows the selected item's name, damage and picture in the bottom-left labels; the
        /// selected slot must hold an item.
        /// </summary>
        private void Update_Hotbarinfo()
        {
            hotbaritemname.Text = hotbar[player.Selected_Slot].Name;
            hotbariteminfo.Text = "Damage: " + hotbar[player.Selected_Slot].Damage.ToString();

            if (hotbar[player.Selected_Slot].Img != null)
            {
                hotbaritempicture.Image?.Dispose();
                hotbaritempicture.Image = new Bitmap(Path.Combine(pictureItemDirectory, hotbar[player.Selected_Slot].Img));
            }
        }


        /// <summary>
        /// Loads startup data for the map named in map: all maps, all items, the map's elements
        /// followed by its invisible walls, then chests and enemies. mapitem becomes the map with
        /// that name, or null if none matches.
        /// </summary>
        private void Element_Initialisation()
        {
            maps.AddRange(element_Factory.Set_Maps(mapPath));
            mapitem = maps.Where(n => n.Name == map).FirstOrDefault();
            itemlist.AddRange(element_Factory.Set_Items(itemPath));

            worldelements.AddRange(element_Factory.Set_Elements(map));
            // Invisible walls are appended after the map's own elements, so their boxes follow
            // those in elements.
            worldelements.AddRange(element_Factory.Set_Inviswalls(mapitem));

            chests.AddRange(element_Factory.Set_Chests(map));


            enemielist.AddRange(element_Factory.Set_Enemies(map));
        }
        /// <summary>
        /// One PictureBox is created for each loaded element, enemy and chest, plus one for each
        /// hotbar slot. These boxes are reused for every later map; Update_Objects only adds boxes
        /// when a map has more entries than these.
        /// </summary>
        private void Generate_Initialisation()
        {

            foreach (Worldelement item in worldelements)
            {
                var picturebox = new PictureBox();
                picturebox.Name = item.Name;
                picturebox.Size = item.Size;
                picturebox.Location = item.Location;



                if (item.Img != null)
                {
                    picturebox.Image = new Bitmap(Path.Combine(pictureObjectDirectory, item.Img));

                }
                // Invisible elements are hidden but enabled, so they still block movement and can
                // be reached by Checkaction.
                if (item.Invisible)
                {
                    picturebox.Visible = false;
                    picturebox.Enabled = true;
                }
                // Entries of another map get hidden, disabled boxes, which takes them out of
                // collision and interaction; this test comes after the invisible one, so it wins.
                if (item.Mapindex != map)
                {
                    picturebox.Visible = false;
                    picturebox.Enabled = false;
                }
                picturebox.BackColor = Color.Transparent;
                this.Controls.Add(picturebox);
                elements.Add(picturebox);

            }
            // Guarantees elements holds at least one box.
            Fill_Empty_Elements(worldelements.Count, "Worldelement");



            foreach (Enemy item in enemielist)
            {
                var picturebox = new PictureBox();
                picturebox.Name = item.Name;
                picturebox.Size = item.Size;
                picturebox.Location = item.Location;



                if (item.Img != null)
                {
                    picturebox.Image = new Bitmap(Path.Combine(pictureEnemiesDirectory, item.Img));
                }
                if (item.Mapindex != map)
                {
                    picturebox.Visible = false;
                    picturebox.Enabled = false;
                }
                picturebox.BackColor = Color.Transparent;
                this.Controls.Add(picturebox);
                enemies.Add(picturebox);

            }
            Fill_Empty_Elements(enemielist.Count, "Enemy");




            // Chest boxes get no map test and all start enabled and visible.
            foreach (Chest item in chests)
            {
                var picturebox = new PictureBox();
                picturebox.Name = item.Name;
                picturebox.Size = item.Size;
                picturebox.Location = item.Location;



                if (item.Img != null)
                {
                    // Chest images are loaded from the objects folder, as in Update_Objects.
                    picturebox.Image = new Bitmap(Path.Combine(pictureObjectDirectory, item.Img));
                }
                picturebox.BackColor = Color.Transparent;
                this.Controls.Add(picturebox);
                chestboxlist.Add(picturebox);

            }
            Fill_Empty_Elements(chests.Count, "Chest");




            // One box per hotbar slot, hidden, disabled and 0 by 0 until Attack sizes and shows
            // it.
            for (int i = 0; i < hotbar.Length; i++)
            {
                var picturebox = new PictureBox();
                picturebox.Name = null;
                picturebox.Size = new Size(0, 0);
                picturebox.Location = new Point(0, 0);
                picturebox.Visible = false;
                picturebox.Enabled = false;


                picturebox.BackColor = Color.Transparent;
                this.Controls.Add(picturebox);
                hotbaritems.Add(picturebox);
            }



        }

        /// <summary>
        /// Tops a box list up to one box with hidden, disabled placeholders when count is below 1;
        /// count 0 adds exactly one. Attack's arrow movement needs at least one enemy box. listkey
        /// picks the list; the boxes go onto the form and move into Backgroundbox later.
        /// </summary>
        private void Fill_Empty_Elements(int count, string listkey)
        {
            if (count < 1)
            {
                for (int i = count; i < 1; i++)
                {
                    var picturebox = new PictureBox();
                    picturebox.Visible = false;
                    picturebox.Enabled = false;
                    this.Controls.Add(picturebox);
                    switch (listkey)
                    {
                        case "Worldelement":
                            elements.Add(picturebox);
                            break;
                        case "Enemy":
                            enemies.Add(picturebox);
                            break;
                        case "Chest":
                            chestboxlist.Add(picturebox);
                            break;
                    }


                }
            }
        }
        /// <summary>
        /// Adds transparent boxes to Backgroundbox until the list holds count of them. The loops
        /// in Update_Objects then fill them like the others.
        /// </summary>
        private void Add_Boxes(List<PictureBox> boxes, int count)
        {
            while (boxes.Count < count)
            {
                var picturebox = new PictureBox();
                picturebox.BackColor = Color.Transparent;
                // Backgroundbox is their parent from the start, since Add_Background_Controls has
                // already run.
                Backgroundbox.Controls.Add(picturebox);
                boxes.Add(picturebox);
            }
        }
        /// <summary>
        /// The set of PictureBoxes is reloaded with the current map's data. Boxes beyond the
        /// new map's entries become disabled placeholders. Entries beyond the existing box count
        /// get new boxes. This must run while shiftX and shiftY are 0, because the data's
        /// locations are unshifted map coordinates.
        /// </summary>
        private void Update_Objects()
        {
            // Fresh lists, so data indexes start again at 0 and line up with the boxes from the
            // first box on.
            worldelements = new List<Worldelement>();
            enemielist = new List<Enemy>();
            chests = new List<Chest>();

            worldelements.AddRange(element_Factory.Set_Elements(map));
            // Same order as at startup: elements, then the invisible walls of the map named in
            // map.
            worldelements.AddRange(element_Factory.Set_Inviswalls(maps.Where(n => n.Name == map).FirstOrDefault()));

            enemielist.AddRange(element_Factory.Set_Enemies(map));

            chests.AddRange(element_Factory.Set_Chests(map));

            // Boxes are added first so every data entry has a box at its index before the loops
            // below.
            Add_Boxes(elements, worldelements.Count);
            Add_Boxes(enemies, enemielist.Count);
            Add_Boxes(chestboxlist, chests.Count);

            for (int i = 0; i < elements.Count(); i++)
            {
                if (worldelements.Count > i)
                {
                    elements[i].Name = worldelements[i].Name;
                    elements[i].Size = worldelements[i].Size;
                    elements[i].Location = worldelements[i].Location;
                    if (worldelements[i].Img != null)
                    {
                        elements[i].Image = new Bitmap(Path.Combine(pictureObjectDirectory, worldelements[i].Img));
                    }
                    // Every filled slot is enabled; invisible-flagged elements stay hidden, as at
                    // startup.
                    elements[i].Visible = !worldelements[i].Invisible;
                    elements[i].Enabled = true;
                }
                else
                {
                    elements[i].Name = "placeholder";
                    elements[i].Visible = false;
                    elements[i].Enabled = false;
                }

            }

            for (int i = 0; i < enemies.Count(); i++)
            {
                if (enemielist.Count > i)
                {
                    enemies[i].Name = enemielist[i].Name;
                    enemies[i].Size = enemielist[i].Size;
                    enemies[i].Location = enemielist[i].Location;
                    if (enemielist[i].Img != null)
                    {
                        enemies[i].Image = new Bitmap(Path.Combine(pictureEnemiesDirectory, enemielist[i].Img));
                    }
                    // A box disabled when its enemy died is enabled and shown again once a new
                    // enemy fills its slot.
                    enemies[i].Visible = true;
                    enemies[i].Enabled = true;
                }
                else
                {
                    enemies[i].Name = "placeholder";
                    enemies[i].Visible = false;
                    enemies[i].Enabled = false;
                }


            }
            for (int i = 0; i < chestboxlist.Count(); i++)
            {
                if (chests.Count > i)
                {
                    chestboxlist[i].Name = chests[i].Name;
                    chestboxlist[i].Size = chests[i].Size;
                    chestboxlist[i].Location = chests[i].Location;
                    if (chests[i].Img != null)
                    {
                        chestboxlist[i].Image = new Bitmap(Path.Combine(pictureObjectDirectory, chests[i].Img));
                    }
                    chestboxlist[i].Visible = true;
                    chestboxlist[i].Enabled = true;
                }
                else
                {
                    chestboxlist[i].Name = "placeholder";
                    chestboxlist[i].Visible = false;
                    chestboxlist[i].Enabled = false;
                }


            }



        }

        /// <summary>
        /// Updates the key flags for arrow keys, starts movement while any is held and handles the
        /// action keys. Facing is recomputed on every key press, even for non-arrow keys, from the
        /// flags and the previous facing.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {


            if (e.KeyCode == Keys.Right)
            {
                move_right = true;
            }


            if (e.KeyCode == Keys.Left)
            {
                move_left = true;
            }


            if (e.KeyCode == Keys.Up)
            {
                move_up = true;
            }


            if (e.KeyCode == Keys.Down)
            {
                move_down = true;
            }

            facing = direction_Factory.UpdateFacing(move_right, move_left, move_down, move_up, facing);
            if (move_up || move_down || move_left || move_right)
            {
                // Repeated key-down events keep calling Start; starting a running timer changes
                // nothing.
                timer.Start();
            }



            switch (e.KeyCode)
            {
                case Keys.A:
                    Checkaction();
                    break;
                case Keys.S:
                    if (!arrowshoot)
                    {


                        // A flying arrow keeps its course; only a new shot takes the current
                        // facing.
                        bowdirection = facing;
                    }
                    // Sword and spear always use the current facing.
                    sworddirection = facing;
                    Attack();
                    break;
                case Keys.D1:
                    // Empty slots are not selected, so selection never moves to a slot without an
                    // item.
                    if (hotbar[0] != null)
                    {
                        player.Selected_Slot = 0;
                        Update_Hotbarinfo();
                    }




                    break;
                case Keys.D2:
                    if (hotbar[1] != null)
                    {
                        player.Selected_Slot = 1;
                        Update_Hotbarinfo();
                    }
                    break;
                case Keys.D3:
                    if (hotbar[2] != null)
                    {
                        player.Selected_Slot = 2;
                        Update_Hotbarinfo();
                    }
                    break;
                case Keys.D4:
                    if (hotbar[3] != null)
                    {
                        player.Selected_Slot = 3;
                        Update_Hotbarinfo();
                    }
                    break;
                case Keys.D5:
                    if (hotbar[4] != null)
                    {
                        player.Selected_Slot = 4;
                        Update_Hotbarinfo();
                    }
                    break;
                case Keys.D6:
                    if (hotbar[5] != null)
                    {
                        player.Selected_Slot = 5;
                        Update_Hotbarinfo();
                    }
                    break;
                case Keys.D7:
                    if (hotbar[6] != null)
                    {
                        player.Selected_Slot = 6;
                        Update_Hotbarinfo();
                    }
                    break;
                case Keys.D8:
                    if (hotbar[7] != null)
                    {
                        player.Selected_Slot = 7;
                        Update_Hotbarinfo();
                    }
                    break;
                case Keys.D9:
                    if (hotbar[8] != null)
                    {
                        player.Selected_Slot = 8;
                        Update_Hotbarinfo();
                    }
                    break;
                case Keys.L:
                    // Opens a new Mapbuilder window on each press, leaving any earlier one open.
                    var mapb = new Mapbuilder();
                    mapb.Show();
                    break;








            }
        }

        /// <summary>
        /// Clears the released key's flag and recomputes facing, passing in the previous facing,
        /// then stops the movement timer when no arrow key is held.
        /// </summary>
        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {


            if (e.KeyCode == Keys.Right)
            {
                move_right = false;
                facing = direction_Factory.UpdateFacing(move_right, move_left, move_down, move_up, facing);
            }


            if (e.KeyCode == Keys.Left)
            {
                move_left = false;
                facing = direction_Factory.UpdateFacing(move_right, move_left, move_down, move_up, facing);
            }

            if (e.KeyCode == Keys.Up)
            {
                move_up = false;
                facing = direction_Factory.UpdateFacing(move_right, move_left, move_down, move_up, facing);
            }


            if (e.KeyCode == Keys.Down)
            {
                move_down = false;
                facing = direction_Factory.UpdateFacing(move_right, move_left, move_down, move_up, facing);
            }
            // Checked on every key release, so releasing any key while no arrow key is held also
            // stops the timer.
            if (!move_right && !move_left && !move_down && !move_up)
            {
                timer.Stop();
            }
        }





        private async void Speak(Worldelement item)
        {
            if (item.InteractionCount >= item.Text.Count)
            {
                textoutputbox.Text = item.Name + ": " + item.Text.Last();
            }
            else
            {
                textoutputbox.Text = item.Name + ": " + item.Text[item.InteractionCount];
            }
            textoutputbox.Visible = true;
            textoutputbox.BringToFront();
            await Task.Delay(5000);
            textoutputbox.Visible = false;

        }
        /// <summary>
        /// Same as Speak without the name prefix, used for signs.
        /// </summary>
        private async void Read(Worldelement item)
        {
            if (item.InteractionCount >= item.Text.Count)
            {
                textoutputbox.Text = item.Text.Last();
            }
            else
            {
                textoutputbox.Text = item.Text[item.InteractionCount];
            }
            textoutputbox.Visible = true;
            textoutputbox.BringToFront();
            await Task.Delay(5000);
            textoutputbox.Visible = false;

        }
        /// <summary>
        /// Switches to item.NewMap and places the character at item.TeleportLoc in the new map's
        /// coordinates. The world is shifted back to map coordinates before Update_Objects writes
        /// raw data locations into the boxes, and only then shifted so TeleportLoc lands at the
        /// character. Example: character at (517, 305) and TeleportLoc (100, 400) give a final
        /// shift of (417, −95).
        /// </summary>
        private void Enter(Worldelement item)
        {
            // The maps are read again, so a map saved in the Mapbuilder since the start is found.
            maps = element_Factory.Set_Maps(mapPath);
            map = item.NewMap;
            // The background is loaded before the objects are reloaded; the shifts below redraw it
            // at the new offset.
            string piclink = Path.Combine(pictureMapDirectory, maps.Where(n => n.Name == item.NewMap).Select(n => n.Img).FirstOrDefault());
            LoadImage(piclink);
            // Read before the shifts; the character box never moves, so this is also the target of
            // the final shift.
            Point oldcharacterpos = Charakter.Location;
            Point olditempos = elements[worldelements.IndexOf(item)].Location;

            // After this, shiftX and shiftY are 0 and the old map's boxes sit at their data
            // locations.
            ShiftImage(-shiftX, -shiftY);





            Update_Objects();
            ShiftImage(oldcharacterpos.X - item.TeleportLoc.X, oldcharacterpos.Y - item.TeleportLoc.Y);

        }
        /// <summary>
        /// An unopened chest puts its item into the first empty hotbar slot. If all nine slots are
        /// full, the item is not stored, but the chest is still marked opened. A chest saved with
        /// no item gives nothing.
        /// </summary>
        private async void Open(Chest chest)
        {
            if (!chest.Opened)
            {
                // Looked up by the chest's ItemId; null when no item has that Id.
                Item item = itemlist.Where(c => c.Id == chest.ItemId).FirstOrDefault();
                for (int i = 0; i < hotbar.Length; i++)
                {
                    if (hotbar[i] == null)
                    {
                        hotbar[i] = item;
                        break;
                    }
                }
                // A null item prints the message with an empty name.
                textoutputbox.Text = "You got a " + item?.Name;
                textoutputbox.BringToFront();
                // Marked opened before the await, so another press during the 5 s message already
                // finds it opened.
                chest.Opened = true;
                textoutputbox.Visible = true;
                await Task.Delay(5000);
                textoutputbox.Visible = false;


            }
            else
            {
                textoutputbox.Text = "This chest was already opened";
                textoutputbox.BringToFront();
                textoutputbox.Visible = true;
                await Task.Delay(5000);
                textoutputbox.Visible = false;
            }
        }

        /// <summary>
        /// Moves one enemy for this tick and hurts the player on contact; enemies with a disabled
        /// box are skipped. The character rectangle is moved by half its size, so its X and Y are
        /// the character's centre, and distances run from there to the enemy box's top-left corner.
        /// </summary>
        private async void Enemy_Movement(Enemy item)
        {
            Rectangle charabounds = Charakter.Bounds;
            charabounds.X += charabounds.Width / 2; charabounds.Y += charabounds.Height / 2;
            Rectangle itembounds = enemies[enemielist.IndexOf(item)].Bounds;
            if (enemies[enemielist.IndexOf(item)].Enabled)
            {
                //slime
                if (item.Movment == Movement_Type.Slime)
                {
                    // Slimes within 500 px on both axes creep 1 px per tick towards the centre on
                    // each axis. They test a 3 px step, so they stop with a 2 px gap before solid
                    // boxes.
                    if (Math.Abs(itembounds.X - charabounds.X) < 500 && Math.Abs(itembounds.Y - charabounds.Y) < 500)
                    {
                        if (charabounds.X < itembounds.X)
                        {
                            if (!IsCollision(Direction.Left, enemies[enemielist.IndexOf(item)], 3))
                            {
                                enemies[enemielist.IndexOf(item)].Location = new System.Drawing.Point(enemies[enemielist.IndexOf(item)].Location.X - 1, enemies[enemielist.IndexOf(item)].Location.Y);
                            }
                        }
                        else if (charabounds.X > itembounds.X)
                        {
                            if (!IsCollision(Direction.Right, enemies[enemielist.IndexOf(item)], 3))
                            {
                                enemies[enemielist.IndexOf(item)].Location = new System.Drawing.Point(enemies[enemielist.IndexOf(item)].Location.X + 1, enemies[enemielist.IndexOf(item)].Location.Y);
                            }
                        }
                        if (charabounds.Y < itembounds.Y)
                        {
                            if (!IsCollision(Direction.Up, enemies[enemielist.IndexOf(item)], 3))
                            {
                                enemies[enemielist.IndexOf(item)].Location = new System.Drawing.Point(enemies[enemielist.IndexOf(item)].Location.X, enemies[enemielist.IndexOf(item)].Location.Y - 1);
                            }
                        }
                        else if (charabounds.Y > itembounds.Y)
                        {
                            if (!IsCollision(Direction.Down, enemies[enemielist.IndexOf(item)], 3))
                            {
                                enemies[enemielist.IndexOf(item)].Location = new System.Drawing.Point(enemies[enemielist.IndexOf(item)].Location.X, enemies[enemielist.IndexOf(item)].Location.Y + 1);
                            }
                        }
                    }
                }
                else if (item.Movment == Movement_Type.Bird)
                {
                    // Birds within 1000 px on both axes fly only once the shared cooldown is below
                    // 0.
                    if (Math.Abs(itembounds.X - charabounds.X) < 1000 && Math.Abs(itembounds.Y - charabounds.Y) < 1000)
                    {
                        if (bird_cooldown < 0)
                        {
                            // At flight start the target is set 300 px past the bird on each axis,
                            // towards the character's side; an axis where both are equal keeps the
                            // old target value, initially 0.
                            if (!bird_flight)
                            {
                                if (charabounds.X < itembounds.X)
                                {
                                    bird_lockon = new System.Drawing.Point(enemies[enemielist.IndexOf(item)].Location.X - 300, 0);
                                }
                                else if (charabounds.X > itembounds.X)
                                {
                                    bird_lockon = new System.Drawing.Point(enemies[enemielist.IndexOf(item)].Location.X + 300, 0);
                                }
                                if (charabounds.Y < itembounds.Y)
                                {
                                    bird_lockon = new System.Drawing.Point(bird_lockon.X, enemies[enemielist.IndexOf(item)].Location.Y - 300);
                                }
                                else if (charabounds.Y > itembounds.Y)
                                {
                                    bird_lockon = new System.Drawing.Point(bird_lockon.X, enemies[enemielist.IndexOf(item)].Location.Y + 300);
                                }
                                bird_flight = true;
                            }

                            // The flight ends by count, not on arrival: moves happen while
                            // bird_iterator runs from 50 down to 0, up to 51 moves of 4 px, about
                            // 204 px per axis, short of the 300 px target. Resetting the cooldown
                            // to 20 then gives 21 ticks of rest.
                            if (bird_iterator < 0)
                            {
                                bird_cooldown = 20;
                                bird_flight = false;
                                bird_iterator = 50;
                            }
                            else
                            {
                                // Birds move without collision tests, so they cross solid boxes.
                                if (bird_lockon.X < itembounds.X)
                                {
                                    enemies[enemielist.IndexOf(item)].Location = new System.Drawing.Point(enemies[enemielist.IndexOf(item)].Location.X - 4, enemies[enemielist.IndexOf(item)].Location.Y);
                                }
                                else if (bird_lockon.X > itembounds.X)
                                {
                                    enemies[enemielist.IndexOf(item)].Location = new System.Drawing.Point(enemies[enemielist.IndexOf(item)].Location.X + 4, enemies[enemielist.IndexOf(item)].Location.Y);
                                }
                                if (bird_lockon.Y < itembounds.Y)
                                {
                                    enemies[enemielist.IndexOf(item)].Location = new System.Drawing.Point(enemies[enemielist.IndexOf(item)].Location.X, enemies[enemielist.IndexOf(item)].Location.Y - 4);
                                }
                                else if (bird_lockon.Y > itembounds.Y)
                                {
                                    enemies[enemielist.IndexOf(item)].Location = new System.Drawing.Point(enemies[enemielist.IndexOf(item)].Location.X, enemies[enemielist.IndexOf(item)].Location.Y + 4);
                                }
                            }
                        }
                    }
                }
                // Contact uses both rectangles as read at the start of this call: the enemy's
                // before this tick's move and the character's moved by half its size. TakeDmg's
                // protection keeps lasting contact from hurting on every tick.
                if (charabounds.IntersectsWith(itembounds))
                {
                    TakeDmg(item.Damage);
                }
            }



        }

        //Image Management

        private void LoadImage(string piclink)
        {
            // Load the original image into a Bitmap

            originalImage?.Dispose();
            // Holds the full map; the previous map bitmap is disposed just before this.
            originalImage = new Bitmap(piclink);



            // Adjust the PictureBox size and mode to accommodate the image

            Backgroundbox.SizeMode = PictureBoxSizeMode.AutoSize;

            // Under AutoSize the box takes its image's size, so an image of the box's own size
            // keeps the box as it is; DrawImage then fills it.
            Backgroundbox.Image = new Bitmap(Backgroundbox.Width, Backgroundbox.Height);

            DrawImage();

        }
        /// <summary>
        /// Paints the whole map at (shiftX, shiftY) into a new bitmap the size of Backgroundbox;
        /// whatever falls outside is clipped. The shown bitmap is disposed just before the new one
        /// is set. Runs on every ShiftImage, so each movement step redraws the full map.
        /// </summary>
        private void DrawImage()
        {
            // Create a new Bitmap to hold the visible part of the image

            Bitmap visiblePart = new Bitmap(Backgroundbox.Width, Backgroundbox.Height);



            // Example: with shift (317, 205) the map's top-left is drawn at (317, 205) in the box,
            // and map point (200, 100) lands at (517, 305).
            using (Graphics g = Graphics.FromImage(visiblePart))

            {

                // Draw the visible part of the image onto the new Bitmap

                g.DrawImage(originalImage, new Rectangle((shiftX), (shiftY), originalImage.Width, originalImage.Height));

            }



            // Display the visible part in the PictureBox

            Backgroundbox.Image?.Dispose();

            Backgroundbox.Image = visiblePart;

        }




        /// <summary>
        /// Adds (x, y) to the running world offset, moves every element, enemy, hotbar and chest
        /// box by it and redraws the background, so map and objects stay aligned. The character and
        /// the health bar do not move. Positive x moves the world right. A box kept outside these
        /// four lists would drift away from the map.
        /// </summary>
        private void ShiftImage(int x, int y)
        {

            shiftX += x;
            shiftY += y;


            foreach (PictureBox item in elements)
            {
                item.Location = new Point(item.Location.X + x, item.Location.Y + y);
            }
            foreach (PictureBox item in enemies)
            {
                item.Location = new Point(item.Location.X + x, item.Location.Y + y);
            }
            foreach (PictureBox item in hotbaritems)
            {
                item.Location = new Point(item.Location.X + x, item.Location.Y + y);
            }
            foreach (PictureBox item in chestboxlist)
            {
                item.Location = new Point(item.Location.X + x, item.Location.Y + y);
            }


            // Redrawn after the boxes move, so both use the new shift.
            DrawImage();
        }




    }
}
