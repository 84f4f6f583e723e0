namespace TEST
{
    partial class Form1
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.Backgroundbox = new System.Windows.Forms.PictureBox();
            this.textoutputbox = new System.Windows.Forms.TextBox();
            this.Charakter = new System.Windows.Forms.PictureBox();
            this.hotbaritempicture = new System.Windows.Forms.PictureBox();
            this.hotbaritemname = new System.Windows.Forms.Label();
            this.hotbariteminfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Backgroundbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Charakter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hotbaritempicture)).BeginInit();
            this.SuspendLayout();
            // 
            // Backgroundbox
            // 
            this.Backgroundbox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Backgroundbox.Image = ((System.Drawing.Image)(resources.GetObject("Backgroundbox.Image")));
            this.Backgroundbox.Location = new System.Drawing.Point(-1, -1);
            this.Backgroundbox.Name = "Backgroundbox";
            this.Backgroundbox.Size = new System.Drawing.Size(1084, 664);
            this.Backgroundbox.TabIndex = 0;
            this.Backgroundbox.TabStop = false;
            // 
            // textoutputbox
            // 
            this.textoutputbox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.textoutputbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textoutputbox.Location = new System.Drawing.Point(372, 604);
            this.textoutputbox.Multiline = true;
            this.textoutputbox.Name = "textoutputbox";
            this.textoutputbox.Size = new System.Drawing.Size(322, 45);
            this.textoutputbox.TabIndex = 2;
            // 
            // Charakter
            // 
            this.Charakter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Charakter.BackColor = System.Drawing.Color.White;
            this.Charakter.InitialImage = ((System.Drawing.Image)(resources.GetObject("Charakter.InitialImage")));
            this.Charakter.Location = new System.Drawing.Point(504, 284);
            this.Charakter.Name = "Charakter";
            this.Charakter.Size = new System.Drawing.Size(50, 50);
            this.Charakter.TabIndex = 1;
            this.Charakter.TabStop = false;
            // 
            // hotbaritempicture
            // 
            this.hotbaritempicture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.hotbaritempicture.BackColor = System.Drawing.Color.Goldenrod;
            this.hotbaritempicture.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.hotbaritempicture.Location = new System.Drawing.Point(12, 577);
            this.hotbaritempicture.Name = "hotbaritempicture";
            this.hotbaritempicture.Size = new System.Drawing.Size(44, 42);
            this.hotbaritempicture.TabIndex = 3;
            this.hotbaritempicture.TabStop = false;
            // 
            // hotbaritemname
            // 
            this.hotbaritemname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.hotbaritemname.AutoSize = true;
            this.hotbaritemname.BackColor = System.Drawing.Color.White;
            this.hotbaritemname.Location = new System.Drawing.Point(12, 622);
            this.hotbaritemname.Name = "hotbaritemname";
            this.hotbaritemname.Size = new System.Drawing.Size(35, 13);
            this.hotbaritemname.TabIndex = 4;
            this.hotbaritemname.Text = "label1";
            // 
            // hotbariteminfo
            // 
            this.hotbariteminfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.hotbariteminfo.AutoSize = true;
            this.hotbariteminfo.BackColor = System.Drawing.Color.White;
            this.hotbariteminfo.Location = new System.Drawing.Point(12, 639);
            this.hotbariteminfo.Name = "hotbariteminfo";
            this.hotbariteminfo.Size = new System.Drawing.Size(35, 13);
            this.hotbariteminfo.TabIndex = 5;
            this.hotbariteminfo.Text = "label2";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1084, 661);
            this.Controls.Add(this.hotbariteminfo);
            this.Controls.Add(this.hotbaritemname);
            this.Controls.Add(this.hotbaritempicture);
            this.Controls.Add(this.textoutputbox);
            this.Controls.Add(this.Charakter);
            this.Controls.Add(this.Backgroundbox);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1100, 700);
            this.MinimumSize = new System.Drawing.Size(1100, 700);
            this.Name = "Form1";
            this.Text = "Minegame";
            ((System.ComponentModel.ISupportInitialize)(this.Backgroundbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Charakter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hotbaritempicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox Backgroundbox;
        private System.Windows.Forms.TextBox textoutputbox;
        private System.Windows.Forms.PictureBox Charakter;
        private System.Windows.Forms.PictureBox hotbaritempicture;
        private System.Windows.Forms.Label hotbaritemname;
        private System.Windows.Forms.Label hotbariteminfo;
    }
}
