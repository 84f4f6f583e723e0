namespace TEST
{
    partial class Mapbuilder
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.loadmapbtn = new System.Windows.Forms.Button();
            this.groupBoxObjectcreation = new System.Windows.Forms.GroupBox();
            this.txtOId = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.txtOY = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBoxEnemyCreation = new System.Windows.Forms.GroupBox();
            this.txtEId = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.txtDMG = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtEY = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtEX = new System.Windows.Forms.TextBox();
            this.btnESave = new System.Windows.Forms.Button();
            this.btnELoadImg = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtDEF = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtHP = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.comboEMove = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.comboEType = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtEheight = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtEwidth = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtEName = new System.Windows.Forms.TextBox();
            this.txtOX = new System.Windows.Forms.TextBox();
            this.btnOSave = new System.Windows.Forms.Button();
            this.btnOLoadImg = new System.Windows.Forms.Button();
            this.checkInvisible = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtboxNewMap = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtboxtelY = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtboxtelX = new System.Windows.Forms.TextBox();
            this.txtboxText = new System.Windows.Forms.TextBox();
            this.Text = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.combOAction = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.combOType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtOHeight = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtOWidth = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtOName = new System.Windows.Forms.TextBox();
            this.comboCreateType = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBoxChestCreation = new System.Windows.Forms.GroupBox();
            this.txtCId = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.txtCY = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtCX = new System.Windows.Forms.TextBox();
            this.btnCSave = new System.Windows.Forms.Button();
            this.btnCLoadImg = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.comboCItems = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtCHeight = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtCWidth = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtCName = new System.Windows.Forms.TextBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.Objects = new System.Windows.Forms.TabPage();
            this.lBoxObjects = new System.Windows.Forms.ListBox();
            this.Enemy = new System.Windows.Forms.TabPage();
            this.lBoxEnemy = new System.Windows.Forms.ListBox();
            this.Chest = new System.Windows.Forms.TabPage();
            this.lBoxChest = new System.Windows.Forms.ListBox();
            this.Item = new System.Windows.Forms.TabPage();
            this.lBoxItem = new System.Windows.Forms.ListBox();
            this.btnList = new System.Windows.Forms.Button();
            this.btnSaveMap = new System.Windows.Forms.Button();
            this.groupBoxSave = new System.Windows.Forms.GroupBox();
            this.button4 = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.txtMapSpawnY = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtMapSpawnX = new System.Windows.Forms.TextBox();
            this.btnSaveMapbox = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.txtMapHeight = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtMapWidth = new System.Windows.Forms.TextBox();
            this.groupLoadMap = new System.Windows.Forms.GroupBox();
            this.combomaps = new System.Windows.Forms.ComboBox();
            this.button5 = new System.Windows.Forms.Button();
            this.btnloadmap = new System.Windows.Forms.Button();
            this.label40 = new System.Windows.Forms.Label();
            this.btnupdateMap = new System.Windows.Forms.Button();
            this.txtIName = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.comboIType = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.checkBoxStack = new System.Windows.Forms.CheckBox();
            this.btnILoadImg = new System.Windows.Forms.Button();
            this.btnISave = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.txtIId = new System.Windows.Forms.TextBox();
            this.groupItemAdd = new System.Windows.Forms.GroupBox();
            this.label37 = new System.Windows.Forms.Label();
            this.DMG = new System.Windows.Forms.Label();
            this.txtIReach = new System.Windows.Forms.TextBox();
            this.txtIDMG = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBoxObjectcreation.SuspendLayout();
            this.groupBoxEnemyCreation.SuspendLayout();
            this.groupBoxChestCreation.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.Objects.SuspendLayout();
            this.Enemy.SuspendLayout();
            this.Chest.SuspendLayout();
            this.Item.SuspendLayout();
            this.groupBoxSave.SuspendLayout();
            this.groupLoadMap.SuspendLayout();
            this.groupItemAdd.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Location = new System.Drawing.Point(-4, -1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(805, 452);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDoubleClick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // loadmapbtn
            // 
            this.loadmapbtn.Location = new System.Drawing.Point(13, 13);
            this.loadmapbtn.Name = "loadmapbtn";
            this.loadmapbtn.Size = new System.Drawing.Size(75, 23);
            this.loadmapbtn.TabIndex = 1;
            this.loadmapbtn.Text = "New Map";
            this.loadmapbtn.UseVisualStyleBackColor = true;
            this.loadmapbtn.Click += new System.EventHandler(this.loadmapbtn_Click);
            // 
            // groupBoxObjectcreation
            // 
            this.groupBoxObjectcreation.Controls.Add(this.txtOId);
            this.groupBoxObjectcreation.Controls.Add(this.button1);
            this.groupBoxObjectcreation.Controls.Add(this.label10);
            this.groupBoxObjectcreation.Controls.Add(this.txtOY);
            this.groupBoxObjectcreation.Controls.Add(this.label11);
            this.groupBoxObjectcreation.Controls.Add(this.txtOX);
            this.groupBoxObjectcreation.Controls.Add(this.btnOSave);
            this.groupBoxObjectcreation.Controls.Add(this.btnOLoadImg);
            this.groupBoxObjectcreation.Controls.Add(this.checkInvisible);
            this.groupBoxObjectcreation.Controls.Add(this.label9);
            this.groupBoxObjectcreation.Controls.Add(this.label8);
            this.groupBoxObjectcreation.Controls.Add(this.txtboxNewMap);
            this.groupBoxObjectcreation.Controls.Add(this.label6);
            this.groupBoxObjectcreation.Controls.Add(this.txtboxtelY);
            this.groupBoxObjectcreation.Controls.Add(this.label7);
            this.groupBoxObjectcreation.Controls.Add(this.txtboxtelX);
            this.groupBoxObjectcreation.Controls.Add(this.txtboxText);
            this.groupBoxObjectcreation.Controls.Add(this.Text);
            this.groupBoxObjectcreation.Controls.Add(this.label5);
            this.groupBoxObjectcreation.Controls.Add(this.combOAction);
            this.groupBoxObjectcreation.Controls.Add(this.label4);
            this.groupBoxObjectcreation.Controls.Add(this.combOType);
            this.groupBoxObjectcreation.Controls.Add(this.label3);
            this.groupBoxObjectcreation.Controls.Add(this.txtOHeight);
            this.groupBoxObjectcreation.Controls.Add(this.label2);
            this.groupBoxObjectcreation.Controls.Add(this.txtOWidth);
            this.groupBoxObjectcreation.Controls.Add(this.label1);
            this.groupBoxObjectcreation.Controls.Add(this.txtOName);
            this.groupBoxObjectcreation.Location = new System.Drawing.Point(31, 62);
            this.groupBoxObjectcreation.Name = "groupBoxObjectcreation";
            this.groupBoxObjectcreation.Size = new System.Drawing.Size(225, 310);
            this.groupBoxObjectcreation.TabIndex = 24;
            this.groupBoxObjectcreation.TabStop = false;
            this.groupBoxObjectcreation.Text = "Object";
            this.groupBoxObjectcreation.Visible = false;
            // 
            // txtOId
            // 
            this.txtOId.Location = new System.Drawing.Point(52, 11);
            this.txtOId.Name = "txtOId";
            this.txtOId.Size = new System.Drawing.Size(21, 20);
            this.txtOId.TabIndex = 34;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Red;
            this.button1.Location = new System.Drawing.Point(199, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(20, 23);
            this.button1.TabIndex = 50;
            this.button1.Text = "X";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(175, 65);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 13);
            this.label10.TabIndex = 49;
            this.label10.Text = "Y:";
            // 
            // txtOY
            // 
            this.txtOY.Location = new System.Drawing.Point(178, 81);
            this.txtOY.Name = "txtOY";
            this.txtOY.Size = new System.Drawing.Size(33, 20);
            this.txtOY.TabIndex = 48;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(122, 65);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 13);
            this.label11.TabIndex = 47;
            this.label11.Text = "X:";
            // 
            // groupBoxEnemyCreation
            // 
            this.groupBoxEnemyCreation.Controls.Add(this.txtEId);
            this.groupBoxEnemyCreation.Controls.Add(this.button2);
            this.groupBoxEnemyCreation.Controls.Add(this.label15);
            this.groupBoxEnemyCreation.Controls.Add(this.txtDMG);
            this.groupBoxEnemyCreation.Controls.Add(this.label13);
            this.groupBoxEnemyCreation.Controls.Add(this.txtEY);
            this.groupBoxEnemyCreation.Controls.Add(this.label14);
            this.groupBoxEnemyCreation.Controls.Add(this.txtEX);
            this.groupBoxEnemyCreation.Controls.Add(this.btnESave);
            this.groupBoxEnemyCreation.Controls.Add(this.btnELoadImg);
            this.groupBoxEnemyCreation.Controls.Add(this.label16);
            this.groupBoxEnemyCreation.Controls.Add(this.label17);
            this.groupBoxEnemyCreation.Controls.Add(this.txtDEF);
            this.groupBoxEnemyCreation.Controls.Add(this.label18);
            this.groupBoxEnemyCreation.Controls.Add(this.txtHP);
            this.groupBoxEnemyCreation.Controls.Add(this.label20);
            this.groupBoxEnemyCreation.Controls.Add(this.comboEMove);
            this.groupBoxEnemyCreation.Controls.Add(this.label21);
            this.groupBoxEnemyCreation.Controls.Add(this.comboEType);
            this.groupBoxEnemyCreation.Controls.Add(this.label22);
            this.groupBoxEnemyCreation.Controls.Add(this.txtEheight);
            this.groupBoxEnemyCreation.Controls.Add(this.label23);
            this.groupBoxEnemyCreation.Controls.Add(this.txtEwidth);
            this.groupBoxEnemyCreation.Controls.Add(this.label24);
            this.groupBoxEnemyCreation.Controls.Add(this.txtEName);
            this.groupBoxEnemyCreation.Location = new System.Drawing.Point(262, 199);
            this.groupBoxEnemyCreation.Name = "groupBoxEnemyCreation";
            this.groupBoxEnemyCreation.Size = new System.Drawing.Size(225, 256);
            this.groupBoxEnemyCreation.TabIndex = 27;
            this.groupBoxEnemyCreation.TabStop = false;
            this.groupBoxEnemyCreation.Text = "Enemy";
            this.groupBoxEnemyCreation.Visible = false;
            // 
            // txtEId
            // 
            this.txtEId.Location = new System.Drawing.Point(52, 13);
            this.txtEId.Name = "txtEId";
            this.txtEId.Size = new System.Drawing.Size(21, 20);
            this.txtEId.TabIndex = 51;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Red;
            this.button2.Location = new System.Drawing.Point(199, 10);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(20, 23);
            this.button2.TabIndex = 51;
            this.button2.Text = "X";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(122, 148);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(32, 13);
            this.label15.TabIndex = 51;
            this.label15.Text = "DMG";
            // 
            // txtDMG
            // 
            this.txtDMG.Location = new System.Drawing.Point(125, 164);
            this.txtDMG.Name = "txtDMG";
            this.txtDMG.Size = new System.Drawing.Size(32, 20);
            this.txtDMG.TabIndex = 50;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(175, 65);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 13);
            this.label13.TabIndex = 49;
            this.label13.Text = "Y:";
            // 
            // txtEY
            // 
            this.txtEY.Location = new System.Drawing.Point(178, 81);
            this.txtEY.Name = "txtEY";
            this.txtEY.Size = new System.Drawing.Size(33, 20);
            this.txtEY.TabIndex = 48;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(122, 65);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(17, 13);
            this.label14.TabIndex = 47;
            this.label14.Text = "X:";
            // 
            // txtEX
            // 
            this.txtEX.Location = new System.Drawing.Point(125, 81);
            this.txtEX.Name = "txtEX";
            this.txtEX.Size = new System.Drawing.Size(32, 20);
            this.txtEX.TabIndex = 46;
            // 
            // btnESave
            // 
            this.btnESave.Location = new System.Drawing.Point(125, 212);
            this.btnESave.Name = "btnESave";
            this.btnESave.Size = new System.Drawing.Size(75, 23);
            this.btnESave.TabIndex = 45;
            this.btnESave.Text = "Save";
            this.btnESave.UseVisualStyleBackColor = true;
            this.btnESave.Click += new System.EventHandler(this.btnESave_Click);
            // 
            // btnELoadImg
            // 
            this.btnELoadImg.Location = new System.Drawing.Point(14, 212);
            this.btnELoadImg.Name = "btnELoadImg";
            this.btnELoadImg.Size = new System.Drawing.Size(75, 23);
            this.btnELoadImg.TabIndex = 44;
            this.btnELoadImg.Text = "Picture";
            this.btnELoadImg.UseVisualStyleBackColor = true;
            this.btnELoadImg.Click += new System.EventHandler(this.btnELoadImg_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(126, 43);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(44, 13);
            this.label16.TabIndex = 40;
            this.label16.Text = "Position";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(175, 104);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(28, 13);
            this.label17.TabIndex = 39;
            this.label17.Text = "DEF";
            // 
            // txtDEF
            // 
            this.txtDEF.Location = new System.Drawing.Point(178, 120);
            this.txtDEF.Name = "txtDEF";
            this.txtDEF.Size = new System.Drawing.Size(33, 20);
            this.txtDEF.TabIndex = 38;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(122, 104);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(22, 13);
            this.label18.TabIndex = 37;
            this.label18.Text = "HP";
            // 
            // txtHP
            // 
            this.txtHP.Location = new System.Drawing.Point(125, 120);
            this.txtHP.Name = "txtHP";
            this.txtHP.Size = new System.Drawing.Size(32, 20);
            this.txtHP.TabIndex = 36;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(11, 148);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(57, 13);
            this.label20.TabIndex = 33;
            this.label20.Text = "Movement";
            // 
            // comboEMove
            // 
            this.comboEMove.FormattingEnabled = true;
            this.comboEMove.Items.AddRange(new object[] {
            "Slime",
            "Bird",
            "Rat",
            "Horse"});
            this.comboEMove.Location = new System.Drawing.Point(14, 164);
            this.comboEMove.Name = "comboEMove";
            this.comboEMove.Size = new System.Drawing.Size(91, 21);
            this.comboEMove.TabIndex = 32;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(11, 104);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(31, 13);
            this.label21.TabIndex = 31;
            this.label21.Text = "Type";
            // 
            // comboEType
            // 
            this.comboEType.FormattingEnabled = true;
            this.comboEType.Items.AddRange(new object[] {
            "Boss",
            "Normal",
            "Special",
            "Hostile"});
            this.comboEType.Location = new System.Drawing.Point(14, 120);
            this.comboEType.Name = "comboEType";
            this.comboEType.Size = new System.Drawing.Size(91, 21);
            this.comboEType.TabIndex = 30;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(64, 61);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(41, 13);
            this.label22.TabIndex = 29;
            this.label22.Text = "Height:";
            // 
            // txtEheight
            // 
            this.txtEheight.Location = new System.Drawing.Point(67, 77);
            this.txtEheight.Name = "txtEheight";
            this.txtEheight.Size = new System.Drawing.Size(38, 20);
            this.txtEheight.TabIndex = 28;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(11, 61);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(38, 13);
            this.label23.TabIndex = 27;
            this.label23.Text = "Width:";
            // 
            // txtEwidth
            // 
            this.txtEwidth.Location = new System.Drawing.Point(14, 77);
            this.txtEwidth.Name = "txtEwidth";
            this.txtEwidth.Size = new System.Drawing.Size(32, 20);
            this.txtEwidth.TabIndex = 26;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(11, 20);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(35, 13);
            this.label24.TabIndex = 25;
            this.label24.Text = "Name";
            // 
            // txtEName
            // 
            this.txtEName.Location = new System.Drawing.Point(14, 36);
            this.txtEName.Name = "txtEName";
            this.txtEName.Size = new System.Drawing.Size(91, 20);
            this.txtEName.TabIndex = 24;
            // 
            // txtOX
            // 
            this.txtOX.Location = new System.Drawing.Point(125, 81);
            this.txtOX.Name = "txtOX";
            this.txtOX.Size = new System.Drawing.Size(32, 20);
            this.txtOX.TabIndex = 46;
            // 
            // btnOSave
            // 
            this.btnOSave.Location = new System.Drawing.Point(125, 272);
            this.btnOSave.Name = "btnOSave";
            this.btnOSave.Size = new System.Drawing.Size(75, 23);
            this.btnOSave.TabIndex = 45;
            this.btnOSave.Text = "Save";
            this.btnOSave.UseVisualStyleBackColor = true;
            this.btnOSave.Click += new System.EventHandler(this.btnOSave_Click);
            // 
            // btnOLoadImg
            // 
            this.btnOLoadImg.Location = new System.Drawing.Point(14, 272);
            this.btnOLoadImg.Name = "btnOLoadImg";
            this.btnOLoadImg.Size = new System.Drawing.Size(75, 23);
            this.btnOLoadImg.TabIndex = 44;
            this.btnOLoadImg.Text = "Picture";
            this.btnOLoadImg.UseVisualStyleBackColor = true;
            this.btnOLoadImg.Click += new System.EventHandler(this.btnOLoadImg_Click);
            // 
            // checkInvisible
            // 
            this.checkInvisible.AutoSize = true;
            this.checkInvisible.Location = new System.Drawing.Point(75, 191);
            this.checkInvisible.Name = "checkInvisible";
            this.checkInvisible.Size = new System.Drawing.Size(64, 17);
            this.checkInvisible.TabIndex = 43;
            this.checkInvisible.Text = "Invisible";
            this.checkInvisible.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(122, 148);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 13);
            this.label9.TabIndex = 42;
            this.label9.Text = "NewMap";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(126, 43);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 13);
            this.label8.TabIndex = 40;
            this.label8.Text = "Position";
            // 
            // txtboxNewMap
            // 
            this.txtboxNewMap.Location = new System.Drawing.Point(125, 164);
            this.txtboxNewMap.Name = "txtboxNewMap";
            this.txtboxNewMap.Size = new System.Drawing.Size(86, 20);
            this.txtboxNewMap.TabIndex = 41;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(175, 104);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 13);
            this.label6.TabIndex = 39;
            this.label6.Text = "Tel Y:";
            // 
            // txtboxtelY
            // 
            this.txtboxtelY.Location = new System.Drawing.Point(178, 120);
            this.txtboxtelY.Name = "txtboxtelY";
            this.txtboxtelY.Size = new System.Drawing.Size(33, 20);
            this.txtboxtelY.TabIndex = 38;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(122, 104);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 37;
            this.label7.Text = "Tel X:";
            // 
            // txtboxtelX
            // 
            this.txtboxtelX.Location = new System.Drawing.Point(125, 120);
            this.txtboxtelX.Name = "txtboxtelX";
            this.txtboxtelX.Size = new System.Drawing.Size(32, 20);
            this.txtboxtelX.TabIndex = 36;
            // 
            // txtboxText
            // 
            this.txtboxText.Location = new System.Drawing.Point(14, 214);
            this.txtboxText.Multiline = true;
            this.txtboxText.Name = "txtboxText";
            this.txtboxText.Size = new System.Drawing.Size(197, 42);
            this.txtboxText.TabIndex = 35;
            // 
            // Text
            // 
            this.Text.AutoSize = true;
            this.Text.Location = new System.Drawing.Point(14, 198);
            this.Text.Name = "Text";
            this.Text.Size = new System.Drawing.Size(28, 13);
            this.Text.TabIndex = 34;
            this.Text.Text = "Text";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 148);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 13);
            this.label5.TabIndex = 33;
            this.label5.Text = "Action";
            // 
            // combOAction
            // 
            this.combOAction.FormattingEnabled = true;
            this.combOAction.Location = new System.Drawing.Point(14, 164);
            this.combOAction.Name = "combOAction";
            this.combOAction.Size = new System.Drawing.Size(91, 21);
            this.combOAction.TabIndex = 32;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 104);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 13);
            this.label4.TabIndex = 31;
            this.label4.Text = "Type";
            // 
            // combOType
            // 
            this.combOType.FormattingEnabled = true;
            this.combOType.Location = new System.Drawing.Point(14, 120);
            this.combOType.Name = "combOType";
            this.combOType.Size = new System.Drawing.Size(91, 21);
            this.combOType.TabIndex = 30;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(64, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 29;
            this.label3.Text = "Height:";
            // 
            // txtOHeight
            // 
            this.txtOHeight.Location = new System.Drawing.Point(67, 77);
            this.txtOHeight.Name = "txtOHeight";
            this.txtOHeight.Size = new System.Drawing.Size(38, 20);
            this.txtOHeight.TabIndex = 28;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 27;
            this.label2.Text = "Width:";
            // 
            // txtOWidth
            // 
            this.txtOWidth.Location = new System.Drawing.Point(14, 77);
            this.txtOWidth.Name = "txtOWidth";
            this.txtOWidth.Size = new System.Drawing.Size(32, 20);
            this.txtOWidth.TabIndex = 26;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "Name";
            // 
            // txtOName
            // 
            this.txtOName.Location = new System.Drawing.Point(14, 36);
            this.txtOName.Name = "txtOName";
            this.txtOName.Size = new System.Drawing.Size(91, 20);
            this.txtOName.TabIndex = 24;
            // 
            // comboCreateType
            // 
            this.comboCreateType.FormattingEnabled = true;
            this.comboCreateType.Items.AddRange(new object[] {
            "Object",
            "Enemy",
            "Chest"});
            this.comboCreateType.Location = new System.Drawing.Point(13, 417);
            this.comboCreateType.Name = "comboCreateType";
            this.comboCreateType.Size = new System.Drawing.Size(121, 21);
            this.comboCreateType.TabIndex = 25;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(13, 398);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 13);
            this.label12.TabIndex = 26;
            this.label12.Text = "Object Type";
            // 
            // groupBoxChestCreation
            // 
            this.groupBoxChestCreation.Controls.Add(this.txtCId);
            this.groupBoxChestCreation.Controls.Add(this.button3);
            this.groupBoxChestCreation.Controls.Add(this.label25);
            this.groupBoxChestCreation.Controls.Add(this.txtCY);
            this.groupBoxChestCreation.Controls.Add(this.label26);
            this.groupBoxChestCreation.Controls.Add(this.txtCX);
            this.groupBoxChestCreation.Controls.Add(this.btnCSave);
            this.groupBoxChestCreation.Controls.Add(this.btnCLoadImg);
            this.groupBoxChestCreation.Controls.Add(this.label27);
            this.groupBoxChestCreation.Controls.Add(this.label31);
            this.groupBoxChestCreation.Controls.Add(this.comboCItems);
            this.groupBoxChestCreation.Controls.Add(this.label32);
            this.groupBoxChestCreation.Controls.Add(this.txtCHeight);
            this.groupBoxChestCreation.Controls.Add(this.label33);
            this.groupBoxChestCreation.Controls.Add(this.txtCWidth);
            this.groupBoxChestCreation.Controls.Add(this.label34);
            this.groupBoxChestCreation.Controls.Add(this.txtCName);
            this.groupBoxChestCreation.Location = new System.Drawing.Point(456, 6);
            this.groupBoxChestCreation.Name = "groupBoxChestCreation";
            this.groupBoxChestCreation.Size = new System.Drawing.Size(225, 208);
            this.groupBoxChestCreation.TabIndex = 28;
            this.groupBoxChestCreation.TabStop = false;
            this.groupBoxChestCreation.Text = "Chest";
            this.groupBoxChestCreation.Visible = false;
            // 
            // txtCId
            // 
            this.txtCId.Location = new System.Drawing.Point(52, 10);
            this.txtCId.Name = "txtCId";
            this.txtCId.Size = new System.Drawing.Size(21, 20);
            this.txtCId.TabIndex = 52;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Red;
            this.button3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.button3.Location = new System.Drawing.Point(199, 10);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(20, 23);
            this.button3.TabIndex = 51;
            this.button3.Text = "X";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(175, 65);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(17, 13);
            this.label25.TabIndex = 49;
            this.label25.Text = "Y:";
            // 
            // txtCY
            // 
            this.txtCY.Location = new System.Drawing.Point(178, 81);
            this.txtCY.Name = "txtCY";
            this.txtCY.Size = new System.Drawing.Size(33, 20);
            this.txtCY.TabIndex = 48;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(122, 65);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(17, 13);
            this.label26.TabIndex = 47;
            this.label26.Text = "X:";
            // 
            // txtCX
            // 
            this.txtCX.Location = new System.Drawing.Point(125, 81);
            this.txtCX.Name = "txtCX";
            this.txtCX.Size = new System.Drawing.Size(32, 20);
            this.txtCX.TabIndex = 46;
            // 
            // btnCSave
            // 
            this.btnCSave.Location = new System.Drawing.Point(125, 162);
            this.btnCSave.Name = "btnCSave";
            this.btnCSave.Size = new System.Drawing.Size(75, 23);
            this.btnCSave.TabIndex = 45;
            this.btnCSave.Text = "Save";
            this.btnCSave.UseVisualStyleBackColor = true;
            this.btnCSave.Click += new System.EventHandler(this.btnCSave_Click);
            // 
            // btnCLoadImg
            // 
            this.btnCLoadImg.Location = new System.Drawing.Point(14, 161);
            this.btnCLoadImg.Name = "btnCLoadImg";
            this.btnCLoadImg.Size = new System.Drawing.Size(75, 23);
            this.btnCLoadImg.TabIndex = 44;
            this.btnCLoadImg.Text = "Picture";
            this.btnCLoadImg.UseVisualStyleBackColor = true;
            this.btnCLoadImg.Click += new System.EventHandler(this.btnCLoadImg_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(126, 43);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(44, 13);
            this.label27.TabIndex = 40;
            this.label27.Text = "Position";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(11, 104);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(27, 13);
            this.label31.TabIndex = 31;
            this.label31.Text = "Item";
            // 
            // comboCItems
            // 
            this.comboCItems.FormattingEnabled = true;
            this.comboCItems.Location = new System.Drawing.Point(14, 120);
            this.comboCItems.Name = "comboCItems";
            this.comboCItems.Size = new System.Drawing.Size(197, 21);
            this.comboCItems.TabIndex = 30;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(64, 61);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(41, 13);
            this.label32.TabIndex = 29;
            this.label32.Text = "Height:";
            // 
            // txtCHeight
            // 
            this.txtCHeight.Location = new System.Drawing.Point(67, 77);
            this.txtCHeight.Name = "txtCHeight";
            this.txtCHeight.Size = new System.Drawing.Size(38, 20);
            this.txtCHeight.TabIndex = 28;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(11, 61);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(38, 13);
            this.label33.TabIndex = 27;
            this.label33.Text = "Width:";
            // 
            // txtCWidth
            // 
            this.txtCWidth.Location = new System.Drawing.Point(14, 77);
            this.txtCWidth.Name = "txtCWidth";
            this.txtCWidth.Size = new System.Drawing.Size(32, 20);
            this.txtCWidth.TabIndex = 26;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(11, 20);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(35, 13);
            this.label34.TabIndex = 25;
            this.label34.Text = "Name";
            // 
            // txtCName
            // 
            this.txtCName.Location = new System.Drawing.Point(14, 36);
            this.txtCName.Name = "txtCName";
            this.txtCName.Size = new System.Drawing.Size(91, 20);
            this.txtCName.TabIndex = 24;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.Objects);
            this.tabControl.Controls.Add(this.Enemy);
            this.tabControl.Controls.Add(this.Chest);
            this.tabControl.Controls.Add(this.Item);
            this.tabControl.Location = new System.Drawing.Point(634, 334);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(762, 425);
            this.tabControl.TabIndex = 27;
            this.tabControl.Visible = false;
            // 
            // Objects
            // 
            this.Objects.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Objects.Controls.Add(this.lBoxObjects);
            this.Objects.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Objects.Location = new System.Drawing.Point(4, 22);
            this.Objects.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.Objects.Name = "Objects";
            this.Objects.Padding = new System.Windows.Forms.Padding(3);
            this.Objects.Size = new System.Drawing.Size(754, 399);
            this.Objects.TabIndex = 0;
            this.Objects.Text = "Objects";
            this.Objects.UseVisualStyleBackColor = true;
            // 
            // lBoxObjects
            // 
            this.lBoxObjects.FormattingEnabled = true;
            this.lBoxObjects.ItemHeight = 20;
            this.lBoxObjects.Location = new System.Drawing.Point(-4, -1);
            this.lBoxObjects.Name = "lBoxObjects";
            this.lBoxObjects.Size = new System.Drawing.Size(758, 404);
            this.lBoxObjects.TabIndex = 0;
            // 
            // Enemy
            // 
            this.Enemy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Enemy.Controls.Add(this.lBoxEnemy);
            this.Enemy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Enemy.Location = new System.Drawing.Point(4, 22);
            this.Enemy.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.Enemy.Name = "Enemy";
            this.Enemy.Padding = new System.Windows.Forms.Padding(3);
            this.Enemy.Size = new System.Drawing.Size(754, 399);
            this.Enemy.TabIndex = 1;
            this.Enemy.Text = "Enemy";
            this.Enemy.UseVisualStyleBackColor = true;
            // 
            // lBoxEnemy
            // 
            this.lBoxEnemy.FormattingEnabled = true;
            this.lBoxEnemy.ItemHeight = 20;
            this.lBoxEnemy.Location = new System.Drawing.Point(-4, 0);
            this.lBoxEnemy.Name = "lBoxEnemy";
            this.lBoxEnemy.Size = new System.Drawing.Size(762, 404);
            this.lBoxEnemy.TabIndex = 0;
            // 
            // Chest
            // 
            this.Chest.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Chest.Controls.Add(this.lBoxChest);
            this.Chest.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Chest.Location = new System.Drawing.Point(4, 22);
            this.Chest.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.Chest.Name = "Chest";
            this.Chest.Padding = new System.Windows.Forms.Padding(3);
            this.Chest.Size = new System.Drawing.Size(754, 399);
            this.Chest.TabIndex = 2;
            this.Chest.Text = "Chest";
            this.Chest.UseVisualStyleBackColor = true;
            // 
            // lBoxChest
            // 
            this.lBoxChest.FormattingEnabled = true;
            this.lBoxChest.ItemHeight = 20;
            this.lBoxChest.Location = new System.Drawing.Point(-4, 0);
            this.lBoxChest.Name = "lBoxChest";
            this.lBoxChest.Size = new System.Drawing.Size(758, 404);
            this.lBoxChest.TabIndex = 0;
            // 
            // Item
            // 
            this.Item.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Item.Controls.Add(this.lBoxItem);
            this.Item.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Item.Location = new System.Drawing.Point(4, 22);
            this.Item.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.Item.Name = "Item";
            this.Item.Size = new System.Drawing.Size(754, 399);
            this.Item.TabIndex = 3;
            this.Item.Text = "Item";
            this.Item.UseVisualStyleBackColor = true;
            // 
            // lBoxItem
            // 
            this.lBoxItem.FormattingEnabled = true;
            this.lBoxItem.ItemHeight = 20;
            this.lBoxItem.Location = new System.Drawing.Point(-4, -5);
            this.lBoxItem.Name = "lBoxItem";
            this.lBoxItem.Size = new System.Drawing.Size(758, 404);
            this.lBoxItem.TabIndex = 1;
            // 
            // btnList
            // 
            this.btnList.CausesValidation = false;
            this.btnList.Location = new System.Drawing.Point(713, 13);
            this.btnList.Name = "btnList";
            this.btnList.Size = new System.Drawing.Size(75, 23);
            this.btnList.TabIndex = 29;
            this.btnList.Text = "Liste";
            this.btnList.UseVisualStyleBackColor = true;
            this.btnList.Click += new System.EventHandler(this.btnList_Click);
            // 
            // btnSaveMap
            // 
            this.btnSaveMap.Location = new System.Drawing.Point(713, 415);
            this.btnSaveMap.Name = "btnSaveMap";
            this.btnSaveMap.Size = new System.Drawing.Size(75, 23);
            this.btnSaveMap.TabIndex = 30;
            this.btnSaveMap.Text = "Save Map";
            this.btnSaveMap.UseVisualStyleBackColor = true;
            this.btnSaveMap.Click += new System.EventHandler(this.btnSaveMap_Click);
            // 
            // groupBoxSave
            // 
            this.groupBoxSave.Controls.Add(this.button4);
            this.groupBoxSave.Controls.Add(this.label19);
            this.groupBoxSave.Controls.Add(this.txtMapSpawnY);
            this.groupBoxSave.Controls.Add(this.label28);
            this.groupBoxSave.Controls.Add(this.txtMapSpawnX);
            this.groupBoxSave.Controls.Add(this.btnSaveMapbox);
            this.groupBoxSave.Controls.Add(this.label29);
            this.groupBoxSave.Controls.Add(this.label35);
            this.groupBoxSave.Controls.Add(this.txtMapHeight);
            this.groupBoxSave.Controls.Add(this.label36);
            this.groupBoxSave.Controls.Add(this.txtMapWidth);
            this.groupBoxSave.Location = new System.Drawing.Point(687, 42);
            this.groupBoxSave.Name = "groupBoxSave";
            this.groupBoxSave.Size = new System.Drawing.Size(114, 172);
            this.groupBoxSave.TabIndex = 31;
            this.groupBoxSave.TabStop = false;
            this.groupBoxSave.Text = "Map";
            this.groupBoxSave.Visible = false;
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.Red;
            this.button4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.button4.Location = new System.Drawing.Point(88, 7);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(20, 23);
            this.button4.TabIndex = 51;
            this.button4.Text = "X";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(64, 94);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 13);
            this.label19.TabIndex = 49;
            this.label19.Text = "Y:";
            // 
            // txtMapSpawnY
            // 
            this.txtMapSpawnY.Location = new System.Drawing.Point(67, 108);
            this.txtMapSpawnY.Name = "txtMapSpawnY";
            this.txtMapSpawnY.Size = new System.Drawing.Size(33, 20);
            this.txtMapSpawnY.TabIndex = 48;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(11, 94);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(17, 13);
            this.label28.TabIndex = 47;
            this.label28.Text = "X:";
            // 
            // txtMapSpawnX
            // 
            this.txtMapSpawnX.Location = new System.Drawing.Point(14, 108);
            this.txtMapSpawnX.Name = "txtMapSpawnX";
            this.txtMapSpawnX.Size = new System.Drawing.Size(32, 20);
            this.txtMapSpawnX.TabIndex = 46;
            // 
            // btnSaveMapbox
            // 
            this.btnSaveMapbox.Location = new System.Drawing.Point(14, 144);
            this.btnSaveMapbox.Name = "btnSaveMapbox";
            this.btnSaveMapbox.Size = new System.Drawing.Size(86, 23);
            this.btnSaveMapbox.TabIndex = 45;
            this.btnSaveMapbox.Text = "Save";
            this.btnSaveMapbox.UseVisualStyleBackColor = true;
            this.btnSaveMapbox.Click += new System.EventHandler(this.btnSaveMapbox_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(11, 78);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(63, 13);
            this.label29.TabIndex = 40;
            this.label29.Text = "Spawnpoint";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(64, 34);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(41, 13);
            this.label35.TabIndex = 29;
            this.label35.Text = "Height:";
            // 
            // txtMapHeight
            // 
            this.txtMapHeight.Location = new System.Drawing.Point(67, 51);
            this.txtMapHeight.Name = "txtMapHeight";
            this.txtMapHeight.Size = new System.Drawing.Size(38, 20);
            this.txtMapHeight.TabIndex = 28;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(11, 34);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(38, 13);
            this.label36.TabIndex = 27;
            this.label36.Text = "Width:";
            // 
            // txtMapWidth
            // 
            this.txtMapWidth.Location = new System.Drawing.Point(14, 50);
            this.txtMapWidth.Name = "txtMapWidth";
            this.txtMapWidth.Size = new System.Drawing.Size(32, 20);
            this.txtMapWidth.TabIndex = 26;
            // 
            // groupLoadMap
            // 
            this.groupLoadMap.Controls.Add(this.combomaps);
            this.groupLoadMap.Controls.Add(this.button5);
            this.groupLoadMap.Controls.Add(this.btnloadmap);
            this.groupLoadMap.Controls.Add(this.label40);
            this.groupLoadMap.Location = new System.Drawing.Point(299, 37);
            this.groupLoadMap.Name = "groupLoadMap";
            this.groupLoadMap.Size = new System.Drawing.Size(114, 122);
            this.groupLoadMap.TabIndex = 32;
            this.groupLoadMap.TabStop = false;
            this.groupLoadMap.Text = "Load";
            this.groupLoadMap.Visible = false;
            // 
            // combomaps
            // 
            this.combomaps.FormattingEnabled = true;
            this.combomaps.Location = new System.Drawing.Point(6, 51);
            this.combomaps.Name = "combomaps";
            this.combomaps.Size = new System.Drawing.Size(102, 21);
            this.combomaps.TabIndex = 52;
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.Red;
            this.button5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.button5.Location = new System.Drawing.Point(88, 7);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(20, 23);
            this.button5.TabIndex = 51;
            this.button5.Text = "X";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // btnloadmap
            // 
            this.btnloadmap.Location = new System.Drawing.Point(6, 85);
            this.btnloadmap.Name = "btnloadmap";
            this.btnloadmap.Size = new System.Drawing.Size(102, 23);
            this.btnloadmap.TabIndex = 45;
            this.btnloadmap.Text = "Edit";
            this.btnloadmap.UseVisualStyleBackColor = true;
            this.btnloadmap.Click += new System.EventHandler(this.btnloadmap_Click);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(11, 34);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(31, 13);
            this.label40.TabIndex = 27;
            this.label40.Text = "Load";
            // 
            // btnupdateMap
            // 
            this.btnupdateMap.Location = new System.Drawing.Point(94, 12);
            this.btnupdateMap.Name = "btnupdateMap";
            this.btnupdateMap.Size = new System.Drawing.Size(75, 23);
            this.btnupdateMap.TabIndex = 33;
            this.btnupdateMap.Text = "Load Map";
            this.btnupdateMap.UseVisualStyleBackColor = true;
            this.btnupdateMap.Click += new System.EventHandler(this.btnupdateMap_Click);
            // 
            // txtIName
            // 
            this.txtIName.Location = new System.Drawing.Point(14, 36);
            this.txtIName.Name = "txtIName";
            this.txtIName.Size = new System.Drawing.Size(91, 20);
            this.txtIName.TabIndex = 24;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(11, 20);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(35, 13);
            this.label48.TabIndex = 25;
            this.label48.Text = "Name";
            // 
            // comboIType
            // 
            this.comboIType.FormattingEnabled = true;
            this.comboIType.Location = new System.Drawing.Point(14, 75);
            this.comboIType.Name = "comboIType";
            this.comboIType.Size = new System.Drawing.Size(91, 21);
            this.comboIType.TabIndex = 30;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(11, 59);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(31, 13);
            this.label45.TabIndex = 31;
            this.label45.Text = "Type";
            // 
            // checkBoxStack
            // 
            this.checkBoxStack.AutoSize = true;
            this.checkBoxStack.Location = new System.Drawing.Point(125, 79);
            this.checkBoxStack.Name = "checkBoxStack";
            this.checkBoxStack.Size = new System.Drawing.Size(74, 17);
            this.checkBoxStack.TabIndex = 43;
            this.checkBoxStack.Text = "Stackable";
            this.checkBoxStack.UseVisualStyleBackColor = true;
            // 
            // btnILoadImg
            // 
            this.btnILoadImg.Location = new System.Drawing.Point(125, 119);
            this.btnILoadImg.Name = "btnILoadImg";
            this.btnILoadImg.Size = new System.Drawing.Size(75, 23);
            this.btnILoadImg.TabIndex = 44;
            this.btnILoadImg.Text = "Picture";
            this.btnILoadImg.UseVisualStyleBackColor = true;
            this.btnILoadImg.Click += new System.EventHandler(this.btnILoadImg_Click);
            // 
            // btnISave
            // 
            this.btnISave.Location = new System.Drawing.Point(14, 161);
            this.btnISave.Name = "btnISave";
            this.btnISave.Size = new System.Drawing.Size(185, 23);
            this.btnISave.TabIndex = 45;
            this.btnISave.Text = "Save";
            this.btnISave.UseVisualStyleBackColor = true;
            this.btnISave.Click += new System.EventHandler(this.btnISave_Click);
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.Red;
            this.button6.Location = new System.Drawing.Point(199, 10);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(20, 23);
            this.button6.TabIndex = 50;
            this.button6.Text = "X";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // txtIId
            // 
            this.txtIId.Location = new System.Drawing.Point(52, 11);
            this.txtIId.Name = "txtIId";
            this.txtIId.Size = new System.Drawing.Size(21, 20);
            this.txtIId.TabIndex = 34;
            // 
            // groupItemAdd
            // 
            this.groupItemAdd.Controls.Add(this.label37);
            this.groupItemAdd.Controls.Add(this.DMG);
            this.groupItemAdd.Controls.Add(this.txtIReach);
            this.groupItemAdd.Controls.Add(this.txtIDMG);
            this.groupItemAdd.Controls.Add(this.txtIId);
            this.groupItemAdd.Controls.Add(this.button6);
            this.groupItemAdd.Controls.Add(this.btnISave);
            this.groupItemAdd.Controls.Add(this.btnILoadImg);
            this.groupItemAdd.Controls.Add(this.checkBoxStack);
            this.groupItemAdd.Controls.Add(this.label45);
            this.groupItemAdd.Controls.Add(this.comboIType);
            this.groupItemAdd.Controls.Add(this.label48);
            this.groupItemAdd.Controls.Add(this.txtIName);
            this.groupItemAdd.Location = new System.Drawing.Point(405, 179);
            this.groupItemAdd.Name = "groupItemAdd";
            this.groupItemAdd.Size = new System.Drawing.Size(225, 199);
            this.groupItemAdd.TabIndex = 34;
            this.groupItemAdd.TabStop = false;
            this.groupItemAdd.Text = "Item";
            this.groupItemAdd.Visible = false;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(66, 107);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(39, 13);
            this.label37.TabIndex = 54;
            this.label37.Text = "Reach";
            // 
            // DMG
            // 
            this.DMG.AutoSize = true;
            this.DMG.Location = new System.Drawing.Point(11, 106);
            this.DMG.Name = "DMG";
            this.DMG.Size = new System.Drawing.Size(32, 13);
            this.DMG.TabIndex = 53;
            this.DMG.Text = "DMG";
            // 
            // txtIReach
            // 
            this.txtIReach.Location = new System.Drawing.Point(69, 123);
            this.txtIReach.Name = "txtIReach";
            this.txtIReach.Size = new System.Drawing.Size(36, 20);
            this.txtIReach.TabIndex = 52;
            // 
            // txtIDMG
            // 
            this.txtIDMG.Location = new System.Drawing.Point(14, 122);
            this.txtIDMG.Name = "txtIDMG";
            this.txtIDMG.Size = new System.Drawing.Size(32, 20);
            this.txtIDMG.TabIndex = 51;
            // 
            // Mapbuilder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.groupItemAdd);
            this.Controls.Add(this.btnupdateMap);
            this.Controls.Add(this.groupLoadMap);
            this.Controls.Add(this.groupBoxSave);
            this.Controls.Add(this.btnSaveMap);
            this.Controls.Add(this.groupBoxEnemyCreation);
            this.Controls.Add(this.groupBoxChestCreation);
            this.Controls.Add(this.btnList);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.comboCreateType);
            this.Controls.Add(this.groupBoxObjectcreation);
            this.Controls.Add(this.loadmapbtn);
            this.Controls.Add(this.pictureBox1);
            this.Name = "Mapbuilder";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBoxObjectcreation.ResumeLayout(false);
            this.groupBoxObjectcreation.PerformLayout();
            this.groupBoxEnemyCreation.ResumeLayout(false);
            this.groupBoxEnemyCreation.PerformLayout();
            this.groupBoxChestCreation.ResumeLayout(false);
            this.groupBoxChestCreation.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.Objects.ResumeLayout(false);
            this.Enemy.ResumeLayout(false);
            this.Chest.ResumeLayout(false);
            this.groupBoxSave.ResumeLayout(false);
            this.groupBoxSave.PerformLayout();
            this.groupLoadMap.ResumeLayout(false);
            this.groupLoadMap.PerformLayout();
            this.groupItemAdd.ResumeLayout(false);
            this.groupItemAdd.PerformLayout();
            this.Item.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button loadmapbtn;
        private System.Windows.Forms.GroupBox groupBoxObjectcreation;
        private System.Windows.Forms.Button btnOSave;
        private System.Windows.Forms.Button btnOLoadImg;
        private System.Windows.Forms.CheckBox checkInvisible;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtboxNewMap;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtboxtelY;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtboxtelX;
        private System.Windows.Forms.TextBox txtboxText;
        private System.Windows.Forms.Label Text;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox combOAction;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox combOType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtOHeight;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtOWidth;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtOName;
        private System.Windows.Forms.ComboBox comboCreateType;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtOY;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtOX;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBoxEnemyCreation;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtDMG;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtEY;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtEX;
        private System.Windows.Forms.Button btnESave;
        private System.Windows.Forms.Button btnELoadImg;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtDEF;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtHP;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox comboEMove;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox comboEType;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtEheight;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtEwidth;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtEName;
        private System.Windows.Forms.GroupBox groupBoxChestCreation;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtCY;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtCX;
        private System.Windows.Forms.Button btnCSave;
        private System.Windows.Forms.Button btnCLoadImg;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox comboCItems;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtCHeight;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtCWidth;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtCName;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage Objects;
        private System.Windows.Forms.ListBox lBoxObjects;
        private System.Windows.Forms.TabPage Enemy;
        private System.Windows.Forms.ListBox lBoxEnemy;
        private System.Windows.Forms.TabPage Chest;
        private System.Windows.Forms.ListBox lBoxChest;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button btnList;
        private System.Windows.Forms.Button btnSaveMap;
        private System.Windows.Forms.GroupBox groupBoxSave;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtMapSpawnY;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtMapSpawnX;
        private System.Windows.Forms.Button btnSaveMapbox;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtMapHeight;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtMapWidth;
        private System.Windows.Forms.GroupBox groupLoadMap;
        private System.Windows.Forms.ComboBox combomaps;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button btnloadmap;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Button btnupdateMap;
        private System.Windows.Forms.TextBox txtOId;
        private System.Windows.Forms.TextBox txtEId;
        private System.Windows.Forms.TextBox txtCId;
        private System.Windows.Forms.TextBox txtIName;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ComboBox comboIType;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.CheckBox checkBoxStack;
        private System.Windows.Forms.Button btnILoadImg;
        private System.Windows.Forms.Button btnISave;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.TextBox txtIId;
        private System.Windows.Forms.GroupBox groupItemAdd;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label DMG;
        private System.Windows.Forms.TextBox txtIReach;
        private System.Windows.Forms.TextBox txtIDMG;
        private System.Windows.Forms.TabPage Item;
        private System.Windows.Forms.ListBox lBoxItem;
    }
}
