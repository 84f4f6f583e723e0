/*
 * Form that edits one game map: a scrollable map picture with objects, enemies and chests drawn
 * over it as picture boxes, plus an item catalogue. At start, maps and items are read through
 * Element_Factory. A map is then either started from a picture (New Map) or opened by name (Load
 * Map, then Edit). Every handler shares the element lists, the picture-box pool and the scroll
 * offset shiftX/shiftY: elements keep map coordinates and are shown at map position plus offset,
 * while arrow keys drive a 16 ms timer that changes the offset and moves every box with the map.
 * Double-clicking the map or choosing a list entry opens a group-box form, and its Save builds a
 * new element, replaces or appends it by Id and redraws its box. Save Map writes the map and the
 * three element lists keyed by map name and closes the form, while a saved item goes to
 * Json_Write_Item at once.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using TEST.Objects;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Drawing2D;

namespace TEST
{
    public partial class Mapbuilder : Form
    {
        /// <summary>
        /// Drives scrolling: started by an arrow key press, it ticks every 16 ms into
        /// Movement_Timer and is stopped when the last arrow key is released.
        /// </summary>
        private Timer timer;

        /// <summary>
        /// Map picture as loaded, at full size; DrawImage copies it onto a fresh canvas at the
        /// scroll offset each time, so this bitmap itself is never moved.
        /// </summary>
        private Bitmap originalImage;

        /// <summary>
        /// Scroll direction from Direction_Factory.UpdateFacing, recomputed on each key press and
        /// arrow release; Movement_Timer reads it on every tick.
        /// </summary>
        private Direction facing;

        /// <summary>
        /// Path of the last picture picked by any of the four Picture buttons, or the stored file
        /// name of the element opened for edit. The save handlers keep only its file name, and
        /// ResetGroupBox sets it back to null.
        /// </summary>
        public string filepath;

        /// <summary>
        /// Name of the map being edited. It is set by the first New Map picture or by loading a
        /// map, is stored in each saved element's Mapindex, and keys the element files written by
        /// the map save. While it is null, New Map starts a new map.
        /// </summary>
        public string mapname;

        /// <summary>
        /// Full path of the picture a new map was started from; only the new-map branch of
        /// btnSaveMapbox_Click reads it.
        /// </summary>
        public string mappicpath;
 
        /// <summary>
        /// Pool of picture boxes for placed elements: 100 at first, and AddElements adds one when
        /// all are used. A box is found again by its Name, which AddElements sets to element Id +
        /// Name.
        /// </summary>
        private PictureBox[] boxes = new PictureBox[100];

        /// <summary>
        /// Saved elements keep only a file name, which is joined back onto the folder for their
        /// kind: objects and chests use pictureObjectDirectory, enemies pictureEnemiesDirectory.
        /// </summary>
        private string pictureMapDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pictures/Maps");

        private string pictureObjectDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pictures/Objects");

        private string pictureCharakterDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pictures/Charakter");

        private string pictureEnemiesDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pictures/Enemies");

        /// <summary>
        /// JSON files read at start-up by Element_Factory.Set_Maps and Set_Items.
        /// </summary>
        private string mapPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Elements\\maps.json");

        private string itemPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Elements\\items.json");

        /// <summary>
        /// Objects of the open map, in map coordinates. For each element in these three lists, Id +
        /// Name is also the Name of the pool box that shows it.
        /// </summary>
        public List<Worldelement> worldelements = new List<Worldelement>();

        public List<Enemy> enemies = new List<Enemy>();

        public List<Chest> chests = new List<Chest>();

        /// <summary>
        /// Item catalogue, not tied to a map; its names fill the chest's item combo, and a chest
        /// stores the chosen item's Id.
        /// </summary>
        public List<Item> itemlist = new List<Item>();

        /// <summary>
        /// Next pool slot never used. AddElements takes this slot for a key it cannot find and then
        /// counts up; hidden boxes are not handed back, so the count only grows.
        /// </summary>
        public int elementcount = 0;
        
        /// <summary>
        /// Map record being edited: a new Map until Load Map fills it from maps. The map save form
        /// reads its spawn point and size, and in edit mode the save writes it back.
        /// </summary>
        private Map mapitem = new Map();
        
        /// <summary>
        /// Offset of the map picture from its start position, in pixels. Screen position = map
        /// position + offset, so two ticks of scrolling right make shiftX -10, and a click at
        /// screen X 100 is then map X 110.
        /// </summary>
        private int shiftX = 0;

        private int shiftY = 0;

        /// <summary>
        /// True once a stored map has been loaded; the map save then updates that map instead of
        /// creating one with a new Id.
        /// </summary>
        private bool isEdit = false;

        /// <summary>
        /// Held state of each arrow key, set on KeyDown and cleared on KeyUp; while any is true the
        /// timer keeps running.
        /// </summary>
        private bool move_right = false;

        private bool move_left = false;

        private bool move_up = false;

        private bool move_down = false;

        /// <summary>
        /// All maps from the maps file; Load Map picks one by name from here.
        /// </summary>
        private List<Map> maps = new List<Map>();

        public Image_Factory image_Factory = new Image_Factory();

        /// <summary>
        /// Turns the four arrow flags plus the previous facing into a new facing.
        /// </summary>
        public Direction_Factory direction_Factory = new Direction_Factory();

        /// <summary>
        /// Reads and writes all JSON data: maps, items, and per-map objects, enemies and chests.
        /// </summary>
        public Element_Factory element_Factory = new Element_Factory();

        /// <summary>
        /// Builds the picture-box pool before InitializeComponent, then loads data, wires the
        /// scroll timer and key handlers, and hides the Id boxes.
        /// </summary>
        public Mapbuilder()
        {
            for (int i = 0; i < boxes.Length; i++)
            {
                // Each pool box starts hidden, 1×1, named by its index; AddElements renames a box
                // to its element's key when it first takes that slot.
                boxes[i] = new PictureBox();
                boxes[i].Name = i.ToString();
                boxes[i].Size = new System.Drawing.Size(1, 1);
                boxes[i].Location = new System.Drawing.Point(0, 0);
                boxes[i].Visible = false;
                // The boxes are children of the form, not of pictureBox1, so their Location is in
                // form coordinates; AddElements and ShiftImage keep them in step with the map
                // picture.
                this.Controls.Add(boxes[i]);
            }
            InitializeComponent();
            Load_Entities();
            timer = new Timer();
            // 16 ms is 62.5 ticks a second; at 5 pixels a tick the view scrolls about 312 pixels a
            // second.
            timer.Interval = 16;
            timer.Tick += (sender, e) => Movement_Timer(sender, e);
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(Mapbuilder_KeyDown);
            this.KeyUp += new KeyEventHandler(Mapbuilder_KeyUp);
            this.btnSaveMap.BringToFront();
            // The hidden Id boxes carry the Id of the element being edited; empty means the next
            // save creates a new element with a fresh GUID.
            txtCId.Visible = false;
            txtOId.Visible = false;
            txtEId.Visible = false;
            txtIId.Visible = false;
        }

        /// <summary>
        /// Fills the map and chest-item combos with names from the JSON files, and binds the other
        /// combos to enum values, so their SelectedItem is a boxed enum value that the save
        /// handlers cast straight back.
        /// </summary>
        private void Load_Entities()
        {
            maps.AddRange(element_Factory.Set_Maps(mapPath));
            combomaps.Items.AddRange(maps.Select(m => m.Name).ToArray());
            
            itemlist = new List<Item>();
            itemlist.AddRange(element_Factory.Set_Items(itemPath));
            comboCItems.Items.AddRange(itemlist.Select(i => i.Name).ToArray());

            combOType.DataSource = Enum.GetValues(typeof(Elementtype));
            combOAction.DataSource = Enum.GetValues(typeof(ElementAction));
            comboEType.DataSource = Enum.GetValues(typeof(Enemy_Type));
            comboEMove.DataSource = Enum.GetValues(typeof(Movement_Type));
            comboIType.DataSource = Enum.GetValues(typeof(Weapontype));
        }

        private void Mapbuilder_KeyDown(object sender, KeyEventArgs e)
        {

            // While any editing form is open, keys are ignored so typing in its fields does not
            // scroll the map; the list (tabControl) is not part of this check.
            if (this.groupBoxObjectcreation.Visible | this.groupBoxEnemyCreation.Visible | this.groupBoxChestCreation.Visible | this.groupLoadMap.Visible | this.groupItemAdd.Visible | this.groupBoxSave.Visible)
            {
                return;
            }
            else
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

                // Every key press, not only an arrow, recomputes the facing from the four flags
                // and the previous facing.
                facing = direction_Factory.UpdateFacing(move_right, move_left, move_down, move_up, facing);

                // Starting a timer that is already running changes nothing, so key repeat while an
                // arrow is held is harmless.
                if (move_up | move_down | move_left | move_right)
                {
                    timer.Start();
                }
                switch (e.KeyCode)
                {
                    // Delete acts on the first list, in the order Objects, Enemy, Chest, that has
                    // a selection; items are not deleted here. The list is then hidden.
                    case Keys.Delete:
                        if (lBoxObjects.SelectedItem != null)
                        {
                            string text = lBoxObjects.SelectedItem as string;
                            // List entries read "Id:<guid>, Name: ...", as btnList_Click writes
                            // them; "Id:" is 3 characters and a GUID from GenerateUniqueId is 36,
                            // so characters 3 to 38 are the Id.
                            string id = text.Substring(3,36).Trim();
                            var item = worldelements.Where(w => w.Id == id).FirstOrDefault();
                            // DeleteObjects searches all three lists, hides the element's box and
                            // removes the element.
                            DeleteObjects(item.Id);
                            // The entry leaves the list, so a second Delete finds no stale selection.
                            lBoxObjects.Items.Remove(text);
                            tabControl.Visible = false;
                        }
                        else if (lBoxEnemy.SelectedItem != null)
                        {
                            string text = lBoxEnemy.SelectedItem as string;
                            string id = text.Substring(3, 36).Trim();
                            var item = enemies.Where(en => en.Id == id).FirstOrDefault();
                            DeleteObjects(item.Id);
                            lBoxEnemy.Items.Remove(text);
                            tabControl.Visible = false;
                        }
                        else if (lBoxChest.SelectedItem != null)
                        {
                            string text = lBoxChest.SelectedItem as string;
                            string id = text.Substring(3, 36).Trim();
                            var item = chests.Where(c => c.Id == id).FirstOrDefault();
                            DeleteObjects(item.Id);
                            lBoxChest.Items.Remove(text);
                            tabControl.Visible = false;
                        }
                        break;
                    // Return opens the selected entry in its editing form, filled from the stored
                    // element, and hides the list.
                    case Keys.Return:
                        if (lBoxObjects.SelectedItem != null)
                        {
                            string text = lBoxObjects.SelectedItem as string;
                            string id = text.Substring(3, 36).Trim();
                            var item = worldelements.Where(w => w.Id == id).FirstOrDefault();
                            Set_ObjectBox(item);
                            tabControl.Visible = false;
                        }
                        else if (lBoxEnemy.SelectedItem != null)
                        {
                            string text = lBoxEnemy.SelectedItem as string;
                            string id = text.Substring(3, 36).Trim();
                            var item = enemies.Where(en => en.Id == id).FirstOrDefault();
                            Set_EnemyBox(item);
                            tabControl.Visible = false;
                        }
                        else if (lBoxChest.SelectedItem != null)
                        {
                            string text = lBoxChest.SelectedItem as string;
                            string id = text.Substring(3, 36).Trim();
                            var item = chests.Where(c => c.Id == id).FirstOrDefault();
                            Set_ChestBox(item);
                            tabControl.Visible = false;
                        } else if (lBoxItem.SelectedItem != null)
                        {
                            string text = lBoxItem.SelectedItem as string;
                            // Item Ids need not be GUIDs, so the Id runs up to the comma.
                            string id = text.Substring(3, text.IndexOf(',') - 3).Trim();
                            // For "Id:7, Name: Sword" the comma is at index 4, so the Substring
                            // above takes 1 character, "7".
                            var item = itemlist.Where(c => c.Id == id).FirstOrDefault();
                            Set_ItemBox(item);
                            tabControl.Visible = false;
                        }
                        break;
                    case Keys.I:
                        groupItemAdd.Location = new Point(300, 60);
                        groupItemAdd.Visible = true;
                        groupItemAdd.BringToFront();
                        break;
                }
            }
        }

        /// <summary>
        /// Clears the released arrow's flag and recomputes the facing, so releasing one of two held
        /// arrows turns a diagonal into a straight scroll; the timer stops once no arrow is held.
        /// This runs even while a form is open, so a flag set earlier is still cleared.
        /// </summary>
        private void Mapbuilder_KeyUp(object sender, KeyEventArgs e)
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
            if (!move_right & !move_left & !move_down & !move_up)
            {
                timer.Stop();
            }
        }

        /// <summary>
        /// Moves the map 5 pixels per tick opposite to the facing: facing Right shifts everything
        /// by (-5, 0), so the view travels right over the map. Diagonals move 5 on both axes, and
        /// any facing not listed leaves the view still.
        /// </summary>
        private void Movement_Timer(object sender, EventArgs e)
        {
            switch (facing)
            {
                case Direction.Right :
                    ShiftImage(-5, 0);
                    break;
                case Direction.Left:
                    ShiftImage(5, 0);
                    break;
                case Direction.Up:
                    ShiftImage(0, 5);
                    break;
                case Direction.Down:
                    ShiftImage(0, -5);
                    break;
                case Direction.Up_Left:
                    ShiftImage(5, 5);
                    break;
                case Direction.Up_Right:
                    ShiftImage(-5, 5);
                    break;
                case Direction.Down_Right:
                    ShiftImage(-5, -5);
                    break;
                case Direction.Down_Left:
                    ShiftImage(5, -5);
                    break;
            }
        }

        /// <summary>
        /// Removes the element with this Id from whichever of the three lists holds it and hides
        /// its box, found by Id + Name. Each loop stops right after Remove, since a foreach over a
        /// List throws once the list changes. An Id in none of the lists changes nothing.
        /// </summary>
        private void DeleteObjects(string id)
        {
            foreach (var item in this.worldelements)
            {
                if (item.Id == id)
                {
                    RemoveObjects(item.Id + item.Name);
                    worldelements.Remove(item);
                    break;
                }
            }
            foreach (var item in this.enemies)
            {
                if (item.Id == id)
                {
                    RemoveObjects(item.Id + item.Name);
                    enemies.Remove(item);
                    break;
                }
            }
            foreach (var item in this.chests)
            {
                if (item.Id == id)
                {
                    RemoveObjects(item.Id + item.Name);
                    chests.Remove(item);
                    break;
                }
            }
        }

        /// <summary>
        /// Hides the box rather than removing it, so the pool keeps its entries and later indices
        /// stay valid.
        /// </summary>
        private void RemoveObjects(string name)
        {
            // Only the first box with this name is hidden. The box keeps its name, so a later
            // AddElements with the same key reuses it.
            var result = boxes.Select((pictureBox, index) => new { pictureBox, index })
                  .FirstOrDefault(x => x.pictureBox.Name == name);
            // A name that no box carries is ignored.
            if (result != null)
            {
                boxes[result.index].Visible = false;
            }
        }

        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Picks a map picture from the maps folder and draws it. With no map open, the pick starts
        /// a new map: for ...\Forest.png the map is named "Forest", the full path is kept for the
        /// save, and the New Map and Load Map buttons disappear. With a map already named, the pick
        /// only swaps the picture and records its file name in mapitem.Img.
        /// </summary>
        private void loadmapbtn_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                InitialDirectory = pictureMapDirectory,
                Filter = "Image Files|*.bmp;*.jpg;*.jpeg;*.png;*.gif|All Files|*.*",
                FilterIndex = 1,
                RestoreDirectory = true
            };
            if (mapname != null)
            {
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string pic = openFileDialog.FileName;
                    LoadImage(pic);
                    mapitem.Img = Path.GetFileName(pic);
                }
            } else
            {
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string pic = openFileDialog.FileName;
                    LoadImage(pic);
                    mappicpath = pic;
                    mapname = System.IO.Path.GetFileNameWithoutExtension(pic);
                    loadmapbtn.Visible = false;
                    btnupdateMap.Visible = false;
                }
            }
        }

        /// <summary>
        /// Fills the object form from a stored element, including its hidden Id so the save
        /// replaces it instead of adding a copy, then shows the form on top.
        /// </summary>
        private void Set_ObjectBox(Worldelement item)
        {
            groupBoxObjectcreation.Location = new Point(300, 60);
            txtOId.Text = item.Id;
            txtOName.Text = item.Name;
            txtboxNewMap.Text = item.NewMap;
            txtboxtelX.Text = item.TeleportLoc.X.ToString();
            txtboxtelY.Text = item.TeleportLoc.Y.ToString();
            txtOWidth.Text = item.Size.Width.ToString();
            txtOHeight.Text = item.Size.Height.ToString();
            txtOX.Text = item.Location.X.ToString();
            txtOY.Text = item.Location.Y.ToString();
            // filepath is shared by every form's picture button. Opening an element for edit sets
            // it to that element's stored file name, so saving without picking a picture keeps the
            // old image.
            filepath = item.Img;
            // The text lines are joined with '|', the separator btnOSave_Click splits on.
            txtboxText.Text = string.Join("|", item.Text);
            checkInvisible.Checked = item.Invisible;
            // Setting Text on the enum-bound combos selects the value whose text matches, so
            // SelectedItem becomes the stored enum value that the save casts back.
            combOAction.Text = item.Action.ToString();
            combOType.Text = item.Type.ToString(); 
            groupBoxObjectcreation.Visible = true;
            groupBoxObjectcreation.BringToFront();
        }

        /// <summary>
        /// Fills the enemy form from a stored enemy, with its Id in the hidden box so saving
        /// replaces it and its picture file name in filepath.
        /// </summary>
        private void Set_EnemyBox(Enemy item)
        {
            groupBoxEnemyCreation.Location = new Point(300, 60);
            txtEId.Text = item.Id;
            txtEName.Text = item.Name;
            txtEwidth.Text = item.Size.Width.ToString();
            txtEheight.Text = item.Size.Height.ToString();
            txtEX.Text = item.Location.X.ToString();
            txtEY.Text = item.Location.Y.ToString();
            txtHP.Text = item.Healh.ToString();
            txtDEF.Text = item.Defense.ToString();
            txtDMG.Text = item.Damage.ToString();
            filepath = item.Img;
            groupBoxEnemyCreation.Visible = true;
            groupBoxEnemyCreation.BringToFront();
        }

        /// <summary>
        /// Fills the chest form from a stored chest, Id and picture included, so saving replaces
        /// it.
        /// </summary>
        private void Set_ChestBox(Chest item)
        {
            groupBoxChestCreation.Location = new Point(300, 60);
            txtCId.Text = item.Id;
            txtCName.Text = item.Name;
            txtCWidth.Text = item.Size.Width.ToString();
            txtCHeight.Text = item.Size.Height.ToString();
            txtCX.Text = item.Location.X.ToString();
            txtCY.Text = item.Location.Y.ToString();
            filepath = item.Img;
            groupBoxChestCreation.Visible = true;
            groupBoxChestCreation.BringToFront();
        }

        /// <summary>
        /// Fills the item form from a catalogue item; its Id in the hidden box makes the save
        /// replace that item.
        /// </summary>
        private void Set_ItemBox(Item item)
        {
            groupItemAdd.Location = new Point(300, 60);
            txtIId.Text = item.Id;
            txtIName.Text = item.Name;
            txtIDMG.Text = item.Damage.ToString();
            txtIReach.Text = item.Reach.ToString();
            checkBoxStack.Checked = item.Stackable;
            filepath = item.Img;
            groupItemAdd.Visible = true;
            groupItemAdd.BringToFront();
        }

        /// <summary>
        /// Converts the click from screen to map position by removing the scroll offset, then tests
        /// only the kind chosen in comboCreateType. A hit opens that element for editing; with
        /// several overlapping hits each refills the same form, so the last in list order is shown.
        /// With no hit, an empty form opens with the clicked map position filled in; an empty or
        /// other combo text does nothing.
        /// </summary>
        private void pictureBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            bool edit = false;
            // Example: with shiftX -50, a click at X 100 gives map X 150.
            int x = e.X - shiftX;
            int y = e.Y - shiftY;
            foreach (Worldelement item in this.worldelements)
            {
                // Bounds are strict: a click exactly on an element's edge is not a hit.
                if (item.Location.X < x & x < (item.Location.X + item.Size.Width) & item.Location.Y < y & y < (item.Location.Y + item.Size.Height) & comboCreateType.Text == "Object")
                {
                    Set_ObjectBox(item);
                    edit = true;
                }
            }
            foreach (Enemy item in this.enemies)
            {
                if (item.Location.X < x & x < (item.Location.X + item.Size.Width) & item.Location.Y < y & y < (item.Location.Y + item.Size.Height) & comboCreateType.Text == "Enemy")
                {
                    Set_EnemyBox(item);
                    edit = true;
                }
            }
            foreach (Chest item in this.chests)
            {
                if (item.Location.X < x & x < (item.Location.X + item.Size.Width) & item.Location.Y < y & y < (item.Location.Y + item.Size.Height) & comboCreateType.Text == "Chest")
                {
                    Set_ChestBox(item);
                    edit = true;
                }
            }
            if (!edit)
            {
                switch (comboCreateType.Text)
                {
                    case "Object":
                        txtOX.Text = x.ToString();
                        txtOY.Text = y.ToString();
                        groupBoxObjectcreation.Location = new Point(300, 60);
                        groupBoxObjectcreation.Visible = true;
                        groupBoxObjectcreation.BringToFront();
                        break;
                    case "Enemy":
                        txtEX.Text = x.ToString();
                        txtEY.Text = y.ToString();
                        groupBoxEnemyCreation.Location = new Point(300, 60);
                        groupBoxEnemyCreation.Visible = true;
                        groupBoxEnemyCreation.BringToFront();
                        break;
                    case "Chest":
                        txtCX.Text = x.ToString();
                        txtCY.Text = y.ToString();
                        groupBoxChestCreation.Location = new Point(300, 60);
                        groupBoxChestCreation.Visible = true;
                        groupBoxChestCreation.BringToFront();
                        break;
                }
            }
        }

        /// <summary>
        /// Records the chosen picture in the shared filepath; cancelling keeps the previous value,
        /// such as the picture of the element being edited.
        /// </summary>
        private void btnOLoadImg_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                InitialDirectory = pictureObjectDirectory,
                Filter = "Image Files|*.bmp;*.jpg;*.jpeg;*.png;*.gif|All Files|*.*",
                FilterIndex = 1,
                RestoreDirectory = true
            };
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {             
                filepath = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Starts in the enemy folder, which is also where the enemy's picture is later loaded
        /// from.
        /// </summary>
        private void btnELoadImg_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                InitialDirectory = pictureEnemiesDirectory,
                Filter = "Image Files|*.bmp;*.jpg;*.jpeg;*.png;*.gif|All Files|*.*",
                FilterIndex = 1,
                RestoreDirectory = true
            };
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                filepath = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Chest pictures start in, and are later loaded from, the object folder.
        /// </summary>
        private void btnCLoadImg_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                InitialDirectory = pictureObjectDirectory,
                Filter = "Image Files|*.bmp;*.jpg;*.jpeg;*.png;*.gif|All Files|*.*",
                FilterIndex = 1,
                RestoreDirectory = true
            };
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                filepath = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Item pictures share the object folder; only the file name is saved with the item.
        /// </summary>
        private void btnILoadImg_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                InitialDirectory = pictureObjectDirectory,
                Filter = "Image Files|*.bmp;*.jpg;*.jpeg;*.png;*.gif|All Files|*.*",
                FilterIndex = 1,
                RestoreDirectory = true
            };
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                filepath = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Builds a fresh Worldelement from the form. If the hidden Id matches a stored element,
        /// the new one takes that Id and list slot; otherwise it gets a new GUID and is appended.
        /// Its box is then redrawn and the form cleared.
        /// </summary>
        private void btnOSave_Click(object sender, EventArgs e)
        {
            char[] splitchar = { '|' };
            Worldelement item = new Worldelement();
            // An empty Id box, as for a new element, matches nothing, so index is -1.
            int index = worldelements.FindIndex(w => w.Id == txtOId.Text);
            if(index < 0)
            {
                item.Id = GenerateUniqueId();
            } else
            {
                item.Id = txtOId.Text;
            }
            item.Name = txtOName.Text;
            // X, Y, width and height must hold integers; int.Parse throws FormatException on empty
            // or other text, and then nothing is stored.
            item.Location = new Point(int.Parse(txtOX.Text), int.Parse(txtOY.Text));
            item.Size = new Size(int.Parse(txtOWidth.Text), int.Parse(txtOHeight.Text));
            // Only the file name is kept. Path.GetFileName(null) returns null, so with no picture
            // chosen Img is null and the box gets no new image.
            item.Img = Path.GetFileName(filepath);
            // Example: "Hello|Bye" becomes ["Hello", "Bye"]; an empty box gives one empty string.
            item.Text = txtboxText.Text.Split(splitchar).ToList();
            item.NewMap = txtboxNewMap.Text;
            item.Invisible = checkInvisible.Checked;
            // Both teleport fields must be filled, else the target is (0, 0).
            if (!string.IsNullOrWhiteSpace(txtboxtelX.Text) & !string.IsNullOrWhiteSpace(txtboxtelY.Text))
            {
                item.TeleportLoc = new Point(int.Parse(txtboxtelX.Text), int.Parse(txtboxtelY.Text));
            } else
            {
                item.TeleportLoc = new Point(0, 0);
            }
            item.Mapindex = mapname;
            // The casts rely on these combos being bound to their enums in Load_Entities.
            item.Type = (Elementtype)combOType.SelectedItem;
            item.Action = (ElementAction)combOAction.SelectedItem;

            if (index < 0)
            {
                worldelements.Add(item);
            }
            else
            {
                // The old box is hidden first: if the name changed, the key Id + Name changes, and
                // AddElements would otherwise leave the old picture on screen.
                RemoveObjects(worldelements[index].Id + worldelements[index].Name);
                worldelements[index] = item;
            }
            groupBoxObjectcreation.Visible = false;
            // The null check keeps Path.Combine from getting a null file name, which it rejects.
            if (item.Img != null)
            {
                AddElements(item.Id + item.Name, item.Location, item.Size, Path.Combine(pictureObjectDirectory, item.Img));
            } else
            {
                AddElements(item.Id + item.Name, item.Location, item.Size, item.Img);
            }
            // Reset comes last because it clears filepath, which the element above has already
            // copied.
            ResetGroupBox(groupBoxObjectcreation);
        }

        /// <summary>
        /// Same flow as the object save, for enemies: reuse the Id and slot when the hidden Id
        /// matches, else use a new GUID. Size, position, DMG, HP and DEF must all parse as
        /// integers.
        /// </summary>
        private void btnESave_Click(object sender, EventArgs e)
        {
            Enemy item = new Enemy();
            int index = enemies.FindIndex(w => w.Id == txtEId.Text);
            if (index < 0)
            {
                item.Id = GenerateUniqueId();
            }
            else
            {
                item.Id = txtEId.Text;
            }
            item.Name = txtEName.Text;
            item.Location = new Point(int.Parse(txtEX.Text), int.Parse(txtEY.Text));
            item.Size = new Size(int.Parse(txtEwidth.Text), int.Parse(txtEheight.Text));
            item.Img = Path.GetFileName(filepath);
            item.Mapindex = mapname;
            item.Damage = int.Parse(txtDMG.Text);
            item.Healh = int.Parse(txtHP.Text);
            item.Defense = int.Parse(txtDEF.Text);
            item.EnemyType = (Enemy_Type)comboEType.SelectedItem;
            item.Movment = (Movement_Type)comboEMove.SelectedItem;
            if (index < 0)
            {
                enemies.Add(item);
            }
            else
            {
                RemoveObjects(enemies[index].Id + enemies[index].Name);
                enemies[index] = item;
            }
            groupBoxEnemyCreation.Visible = false;
            if (item.Img != null)
            {
                // Enemy pictures are looked up in the enemy folder.
                AddElements(item.Id + item.Name, item.Location, item.Size, Path.Combine(pictureEnemiesDirectory, item.Img));
            }
            else
            {
                AddElements(item.Id + item.Name, item.Location, item.Size, item.Img);
            }
            ResetGroupBox(groupBoxEnemyCreation);
        }

        /// <summary>
        /// Same flow as the object save, for chests; the picture is looked up in the object folder.
        /// </summary>
        private void btnCSave_Click(object sender, EventArgs e)
        {
            Chest item = new Chest();
            int index = chests.FindIndex(w => w.Id == txtCId.Text);
            if (index < 0)
            {
                item.Id = GenerateUniqueId();
            }
            else
            {
                item.Id = txtCId.Text;
            }
            // Looks up the Id of the first item whose name matches the combo text. Item names
            // therefore act as the key here. With no item chosen the chest holds none.
            item.ItemId = itemlist.Where(i => i.Name == comboCItems.Text).Select(i => i.Id).FirstOrDefault();
            item.Name = txtCName.Text;
            item.Location = new Point(int.Parse(txtCX.Text), int.Parse(txtCY.Text));
            item.Size = new Size(int.Parse(txtCWidth.Text), int.Parse(txtCHeight.Text));
            item.Img = Path.GetFileName(filepath);
            if (index < 0)
            {
                chests.Add(item);
            }
            else
            {
                RemoveObjects(chests[index].Id + chests[index].Name);
                chests[index] = item;
            }
            groupBoxChestCreation.Visible = false;
            if (item.Img != null)
            {
                AddElements(item.Id + item.Name, item.Location, item.Size, Path.Combine(pictureObjectDirectory, item.Img));
            }
            else
            {
                AddElements(item.Id + item.Name, item.Location, item.Size, item.Img);
            }
            ResetGroupBox(groupBoxChestCreation);
        }

        /// <summary>
        /// Saves an item into the catalogue and hands it to Json_Write_Item at once, unlike map
        /// elements, which wait for the map save. Items are not placed on the map, so no box is
        /// drawn.
        /// </summary>
        private void btnISave_Click(object sender, EventArgs e)
        {
            Item item = new Item();
            int index = itemlist.FindIndex(w => w.Id == txtIId.Text);
            if (index < 0)
            {
                item.Id = GenerateUniqueId();
            } else
            {
                item.Id = txtIId.Text;
            }
            item.Name = txtIName.Text;
            // DMG and Reach must parse as integers.
            item.Damage = int.Parse(txtIDMG.Text);
            item.Reach = int.Parse(txtIReach.Text);
            item.Img = Path.GetFileName(filepath);
            item.Stackable = checkBoxStack.Checked;
            item.Weapontype = (Weapontype)comboIType.SelectedItem;
            // A non-stackable item holds 1 per stack, a stackable one 64.
            if (!item.Stackable)
            {
                item.MaxStack = 1;
            }
            else
            {
                item.MaxStack = 64;
            }
            if (index < 0)
            {
                itemlist.Add(item);
            }
            else
            {
                itemlist[index] = item;
            }
            groupItemAdd.Visible = false;
            element_Factory.Json_Write_Item(item);
            ResetGroupBox(groupItemAdd);
        }

        /// <summary>
        /// Shows an element's picture at its map position plus the scroll offset. A box already
        /// named with this key is reused; otherwise the next unused slot is taken. Example: map
        /// (200, 100) with shiftX -50 and shiftY 20 lands at (150, 120).
        /// </summary>
        private void AddElements(string name, Point location, Size size, string img)
        {
            var result = this.boxes.Select((pictureBox, index) => new { pictureBox, index })
                  .FirstOrDefault(x => x.pictureBox.Name == name);
            location.X += shiftX;
            location.Y += shiftY;
            if (result != null)
            { 
                boxes[result.index].Name = name;
                boxes[result.index].Location = location;
                boxes[result.index].Size = size;
                // A null img keeps whatever picture the reused box already had.
                if (img != null)
                {
                    boxes[result.index].Image?.Dispose();
                    boxes[result.index].Image = new Bitmap(img);
                }
                // BringToFront puts the box above pictureBox1, which shows the map, and above
                // boxes raised earlier.
                boxes[result.index].BringToFront();
                boxes[result.index].Visible = true;
            } else
            {
                // A full pool grows by one box.
                if (elementcount == boxes.Length)
                {
                    // Array.Resize copies the pool into an array one longer; the new box must also
                    // join the form's Controls to be drawn.
                    Array.Resize(ref boxes, elementcount + 1);
                    boxes[elementcount] = new PictureBox();
                    this.Controls.Add(boxes[elementcount]);
                }
                boxes[elementcount].Name = name;
                boxes[elementcount].Location = location;
                boxes[elementcount].Size = size;
                if (img != null)
                {
                    boxes[elementcount].Image = new Bitmap(img);
                }
                boxes[elementcount].BringToFront();
                boxes[elementcount].Visible = true;
                elementcount++;
            }
            
        }

        /// <summary>
        /// Clears the fields of a form and the picked picture. SelectedIndex = -1 leaves a combo
        /// with no selection; a combo bound to an enum goes back to its first value, as when the
        /// form first opens, since the save casts its selection.
        /// </summary>
        private void ResetGroupBox(GroupBox groupBox)
        {
            // Only direct children are visited, and every field of these forms is one. Clearing
            // the hidden Id box makes the next save create a new element.
            foreach (System.Windows.Forms.Control control in groupBox.Controls)
            {
                if (control is TextBox textBox)
                {
                    textBox.Text = string.Empty;
                }
                else if (control is CheckBox checkBox)
                {
                    checkBox.Checked = false;
                }
                else if (control is RadioButton radioButton)
                {
                    radioButton.Checked = false;
                }
                else if (control is ComboBox comboBox)
                {
                    comboBox.SelectedIndex = comboBox.DataSource == null ? -1 : 0;
                }
            }
            filepath = null;
        }

        /// <summary>
        /// Closes the object form without saving and clears it, so the next opening carries no old
        /// Id or picture.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.groupBoxObjectcreation.Visible = false;
            ResetGroupBox(groupBoxObjectcreation);
        }

        /// <summary>
        /// Closes and clears the enemy form without saving.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.groupBoxEnemyCreation.Visible = false;
            ResetGroupBox(groupBoxEnemyCreation);
        }

        /// <summary>
        /// Closes and clears the chest form without saving.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            this.groupBoxChestCreation.Visible = false;
            ResetGroupBox(groupBoxChestCreation);
        }

        /// <summary>
        /// Closes the map save form; its fields are refilled from mapitem each time it opens.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            this.groupBoxSave.Visible = false;
        }

        /// <summary>
        /// Closes the load form without loading.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            this.groupLoadMap.Visible = false;
        }

        /// <summary>
        /// Closes and clears the item form without saving.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            this.groupItemAdd.Visible = false;
            ResetGroupBox(groupItemAdd);
        }

        /// <summary>
        /// Toggles the list. Each opening rebuilds every list box from the current lists in the
        /// "Id:..., Name: ..." format that the Delete and Return keys parse, and keeps the Liste
        /// button above the list so it can close it again.
        /// </summary>
        private void btnList_Click(object sender, EventArgs e)
        {
            if (this.tabControl.Visible)
            {
                this.tabControl.Visible = false;
            }
            else
            {
                this.lBoxObjects.Items.Clear();
                this.lBoxEnemy.Items.Clear();
                this.lBoxChest.Items.Clear();
                this.lBoxItem.Items.Clear();
                this.tabControl.Location = new Point(0, 0);
                this.tabControl.Visible = true;
                this.tabControl.BringToFront();
                foreach (var i in worldelements)
                {
                    lBoxObjects.Items.Add(string.Format("Id:{0}, Name: {1}, Pos:{2}/{3}, Size:{4}/{5}", i.Id, i.Name, i.Location.X, i.Location.Y, i.Size.Width, i.Size.Height));
                }
                foreach (var i in this.enemies)
                {
                    lBoxEnemy.Items.Add(string.Format("Id:{0}, Name: {1}, Pos:{2}/{3}, Size:{4}/{5}", i.Id, i.Name, i.Location.X, i.Location.Y, i.Size.Width, i.Size.Height));
                }
                foreach (var i in this.chests)
                {
                    lBoxChest.Items.Add(string.Format("Id:{0}, Name: {1}, Pos:{2}/{3}, Size:{4}/{5}", i.Id, i.Name, i.Location.X, i.Location.Y, i.Size.Width, i.Size.Height));
                }
                foreach (var i in this.itemlist)
                {
                    lBoxItem.Items.Add(string.Format("Id:{0}, Name: {1}", i.Id, i.Name));
                }
                btnList.BringToFront();
            }          
        }

        /// <summary>
        /// Guid's default text form is 32 hex digits with 4 hyphens, 36 characters, which the list
        /// parsing counts on.
        /// </summary>
        private static string GenerateUniqueId()
        {
            return $"{Guid.NewGuid()}";
        }

        /// <summary>
        /// Opens the map save form filled from mapitem's spawn point and size; the writing happens
        /// in btnSaveMapbox_Click.
        /// </summary>
        private void btnSaveMap_Click(object sender, EventArgs e)
        {
            txtMapSpawnX.Text = mapitem.SpawnPoint.X.ToString();
            txtMapSpawnY.Text = mapitem.SpawnPoint.Y.ToString();
            txtMapWidth.Text = mapitem.Size.Width.ToString();
            txtMapHeight.Text = mapitem.Size.Height.ToString();
            groupBoxSave.Location = new System.Drawing.Point(400, 200);
            groupBoxSave.Visible = true;
            groupBoxSave.BringToFront();
        }

        /// <summary>
        /// Writes the map record, then the object, enemy and chest lists under mapname, and closes
        /// the editor. A new map gets a record with a fresh GUID and the picked picture's file
        /// name; a loaded map keeps its Id and gets the new spawn point and size. Width, height and
        /// spawn fields must parse as integers.
        /// </summary>
        private void btnSaveMapbox_Click(object sender, EventArgs e)
        {
            if (!isEdit)
            {
                Map map = new Map();
                map.Id = GenerateUniqueId();
                map.Img = Path.GetFileName(mappicpath);
                map.Location = new Point(0, 0);
                map.SpawnPoint = new Point(int.Parse(txtMapSpawnX.Text), int.Parse(txtMapSpawnY.Text));
                map.Size = new Size(int.Parse(txtMapWidth.Text), int.Parse(txtMapHeight.Text));
                map.Name = mapname;
                element_Factory.Json_Write_Map(map);
            } else
            {
                mapitem.SpawnPoint = new Point(int.Parse(txtMapSpawnX.Text), int.Parse(txtMapSpawnY.Text));
                mapitem.Size = new Size(int.Parse(txtMapWidth.Text), int.Parse(txtMapHeight.Text));
                element_Factory.Json_Write_Map(mapitem);
            }
            element_Factory.Json_Write_Worldelement(worldelements, mapname);
            element_Factory.Json_Write_Enemy(enemies, mapname);
            element_Factory.Json_Write_Chest(chests, mapname);
            groupBoxSave.Visible = false;
            this.Close();
        }

        /// <summary>
        /// Keeps the full-size picture in originalImage, disposing the previous one, and redraws
        /// pictureBox1 at the current offset.
        /// </summary>
        private void LoadImage(string piclink)
        {
            originalImage?.Dispose();
            originalImage = new Bitmap(piclink);
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            // The blank bitmap has pictureBox1's current size, so AutoSize leaves the box that
            // size and DrawImage's canvas matches it.
            pictureBox1.Image = new Bitmap(pictureBox1.Width, pictureBox1.Height);
            DrawImage();
        }

        private void DrawImage()
        {
            // Before a map picture is loaded there is nothing to draw.
            if (originalImage == null)
            {
                return;
            }
            // The canvas is the size of pictureBox1; the map is drawn unscaled at (shiftX,
            // shiftY), and parts outside the canvas are cut off.
            Bitmap b = new Bitmap(pictureBox1.Width, pictureBox1.Height);
            using (var g = Graphics.FromImage(b))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.Clear(Color.Transparent);
                g.DrawImage(originalImage, new Rectangle(shiftX, shiftY, originalImage.Width, originalImage.Height));
            }
            // The old canvas is disposed only after the new one is built.
            pictureBox1.Image?.Dispose();
            pictureBox1.Image = b;
        }

        /// <summary>
        /// Adds a step to the offset and moves every pool box, hidden ones too, by the same step,
        /// so each stays at map position + offset; then the map is redrawn.
        /// </summary>
        private void ShiftImage(int x, int y)
        {
            this.shiftX += x;
            this.shiftY += y;
            foreach (PictureBox box in boxes)
            {
                box.Location = new Point(box.Location.X + x, box.Location.Y + y);
            }
            DrawImage();
        }

        private void btnloadmap_Click(object sender, EventArgs e)
        {
            // Load does nothing until a map is chosen.
            if (combomaps.SelectedItem == null)
            {
                return;
            }
            // The chosen name selects the map record; its picture comes from the maps folder.
            mapname = combomaps.SelectedItem.ToString();
            mapitem = maps.Where(n => n.Name == mapname).FirstOrDefault();
            LoadImage(Path.Combine(pictureMapDirectory, mapitem.Img));
            // Elements stored for the map are appended to the lists and shown through AddElements,
            // each kind from its own picture folder.
            worldelements.AddRange(element_Factory.Set_Elements(mapname));
            chests.AddRange(element_Factory.Set_Chests(mapname));
            enemies.AddRange(element_Factory.Set_Enemies(mapname));

            foreach (Worldelement w in worldelements)
            {
                if (w.Img != null)
                {
                    AddElements(w.Id + w.Name, w.Location, w.Size, Path.Combine(pictureObjectDirectory, w.Img));
                }
                else
                {
                    AddElements(w.Id + w.Name, w.Location, w.Size, w.Img);
                }                
            }
            foreach (Enemy w in enemies)
            {
                if (w.Img != null)
                {
                    AddElements(w.Id + w.Name, w.Location, w.Size, Path.Combine(pictureEnemiesDirectory, w.Img));
                }
                else
                {
                    AddElements(w.Id + w.Name, w.Location, w.Size, w.Img);
                }
            }
            foreach (Chest w in chests)
            {
                if (w.Img != null)
                {
                    AddElements(w.Id + w.Name, w.Location, w.Size, Path.Combine(pictureObjectDirectory, w.Img));
                }
                else
                {
                    AddElements(w.Id + w.Name, w.Location, w.Size, w.Img);
                }
            }

            groupLoadMap.Visible = false;
            // From here the map save updates this map instead of creating a new one.
            isEdit = true;
        }

        /// <summary>
        /// Opens the load form and hides its own button; nothing in this class shows that button
        /// again.
        /// </summary>
        private void btnupdateMap_Click(object sender, EventArgs e)
        {
            groupLoadMap.Location = new Point(300, 60);
            groupLoadMap.Visible = true;
            groupLoadMap.BringToFront();
            this.btnupdateMap.Visible = false;
        }
    }
}
