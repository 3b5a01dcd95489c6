namespace Listazo
{
    partial class ViewData
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pBxKepek = new System.Windows.Forms.PictureBox();
            this.lblCim1 = new System.Windows.Forms.Label();
            this.lblAdat1 = new System.Windows.Forms.Label();
            this.lblAdat2 = new System.Windows.Forms.Label();
            this.lblCim2 = new System.Windows.Forms.Label();
            this.lblAdat3 = new System.Windows.Forms.Label();
            this.lblCim3 = new System.Windows.Forms.Label();
            this.lblAdat4 = new System.Windows.Forms.Label();
            this.lblCim4 = new System.Windows.Forms.Label();
            this.lblAdat5 = new System.Windows.Forms.Label();
            this.lblCim5 = new System.Windows.Forms.Label();
            this.lblAdat6 = new System.Windows.Forms.Label();
            this.lblCim6 = new System.Windows.Forms.Label();
            this.lblAdat12 = new System.Windows.Forms.Label();
            this.lblCim12 = new System.Windows.Forms.Label();
            this.lblAdat11 = new System.Windows.Forms.Label();
            this.lblCim11 = new System.Windows.Forms.Label();
            this.lblAdat10 = new System.Windows.Forms.Label();
            this.lblCim10 = new System.Windows.Forms.Label();
            this.lblAdat9 = new System.Windows.Forms.Label();
            this.lblCim9 = new System.Windows.Forms.Label();
            this.lblAdat8 = new System.Windows.Forms.Label();
            this.lblCim8 = new System.Windows.Forms.Label();
            this.lblAdat7 = new System.Windows.Forms.Label();
            this.lblCim7 = new System.Windows.Forms.Label();
            this.lblAdat13 = new System.Windows.Forms.Label();
            this.lblCim13 = new System.Windows.Forms.Label();
            this.lblKepekSzamaKiiras = new System.Windows.Forms.Label();
            this.btnElozoKep = new System.Windows.Forms.Button();
            this.btnKovetkezoKep = new System.Windows.Forms.Button();
            this.lblNincsKep = new System.Windows.Forms.Label();
            this.lblAdat14 = new System.Windows.Forms.Label();
            this.lblCim14 = new System.Windows.Forms.Label();
            this.lblAdat15 = new System.Windows.Forms.Label();
            this.lblCim15 = new System.Windows.Forms.Label();
            this.lblAdat16 = new System.Windows.Forms.Label();
            this.lblCim16 = new System.Windows.Forms.Label();
            this.lblAdat17 = new System.Windows.Forms.Label();
            this.lblCim17 = new System.Windows.Forms.Label();
            this.lblAdat18 = new System.Windows.Forms.Label();
            this.lblCim18 = new System.Windows.Forms.Label();
            this.lblAdat19 = new System.Windows.Forms.Label();
            this.lblCim19 = new System.Windows.Forms.Label();
            this.lblAdat21 = new System.Windows.Forms.Label();
            this.lblCim21 = new System.Windows.Forms.Label();
            this.lblAdat20 = new System.Windows.Forms.Label();
            this.lblCim20 = new System.Windows.Forms.Label();
            this.lblAdat23 = new System.Windows.Forms.Label();
            this.lblCim23 = new System.Windows.Forms.Label();
            this.lblAdat22 = new System.Windows.Forms.Label();
            this.lblCim22 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pBxKepek)).BeginInit();
            this.SuspendLayout();
            // 
            // pBxKepek
            // 
            this.pBxKepek.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pBxKepek.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pBxKepek.Location = new System.Drawing.Point(720, 12);
            this.pBxKepek.MaximumSize = new System.Drawing.Size(550, 540);
            this.pBxKepek.MinimumSize = new System.Drawing.Size(550, 540);
            this.pBxKepek.Name = "pBxKepek";
            this.pBxKepek.Size = new System.Drawing.Size(550, 540);
            this.pBxKepek.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pBxKepek.TabIndex = 0;
            this.pBxKepek.TabStop = false;
            // 
            // lblCim1
            // 
            this.lblCim1.AutoSize = true;
            this.lblCim1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCim1.Location = new System.Drawing.Point(20, 20);
            this.lblCim1.Name = "lblCim1";
            this.lblCim1.Size = new System.Drawing.Size(47, 13);
            this.lblCim1.TabIndex = 1;
            this.lblCim1.Text = "lblCim1";
            // 
            // lblAdat1
            // 
            this.lblAdat1.AutoSize = true;
            this.lblAdat1.Location = new System.Drawing.Point(131, 20);
            this.lblAdat1.Name = "lblAdat1";
            this.lblAdat1.Size = new System.Drawing.Size(45, 13);
            this.lblAdat1.TabIndex = 2;
            this.lblAdat1.Text = "lblAdat1";
            // 
            // lblAdat2
            // 
            this.lblAdat2.AutoSize = true;
            this.lblAdat2.Location = new System.Drawing.Point(131, 45);
            this.lblAdat2.Name = "lblAdat2";
            this.lblAdat2.Size = new System.Drawing.Size(45, 13);
            this.lblAdat2.TabIndex = 4;
            this.lblAdat2.Text = "lblAdat2";
            // 
            // lblCim2
            // 
            this.lblCim2.AutoSize = true;
            this.lblCim2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCim2.Location = new System.Drawing.Point(20, 45);
            this.lblCim2.Name = "lblCim2";
            this.lblCim2.Size = new System.Drawing.Size(47, 13);
            this.lblCim2.TabIndex = 3;
            this.lblCim2.Text = "lblCim2";
            // 
            // lblAdat3
            // 
            this.lblAdat3.AutoSize = true;
            this.lblAdat3.Location = new System.Drawing.Point(131, 70);
            this.lblAdat3.Name = "lblAdat3";
            this.lblAdat3.Size = new System.Drawing.Size(45, 13);
            this.lblAdat3.TabIndex = 6;
            this.lblAdat3.Text = "lblAdat3";
            // 
            // lblCim3
            // 
            this.lblCim3.AutoSize = true;
            this.lblCim3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCim3.Location = new System.Drawing.Point(20, 70);
            this.lblCim3.Name = "lblCim3";
            this.lblCim3.Size = new System.Drawing.Size(47, 13);
            this.lblCim3.TabIndex = 5;
            this.lblCim3.Text = "lblCim3";
            // 
            // lblAdat4
            // 
            this.lblAdat4.AutoSize = true;
            this.lblAdat4.Location = new System.Drawing.Point(131, 95);
            this.lblAdat4.Name = "lblAdat4";
            this.lblAdat4.Size = new System.Drawing.Size(45, 13);
            this.lblAdat4.TabIndex = 8;
            this.lblAdat4.Text = "lblAdat4";
            // 
            // lblCim4
            // 
            this.lblCim4.AutoSize = true;
            this.lblCim4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCim4.Location = new System.Drawing.Point(20, 95);
            this.lblCim4.Name = "lblCim4";
            this.lblCim4.Size = new System.Drawing.Size(47, 13);
            this.lblCim4.TabIndex = 7;
            this.lblCim4.Text = "lblCim4";
            // 
            // lblAdat5
            // 
            this.lblAdat5.AutoSize = true;
            this.lblAdat5.Location = new System.Drawing.Point(131, 120);
            this.lblAdat5.Name = "lblAdat5";
            this.lblAdat5.Size = new System.Drawing.Size(45, 13);
            this.lblAdat5.TabIndex = 10;
            this.lblAdat5.Text = "lblAdat5";
            // 
            // lblCim5
            // 
            this.lblCim5.AutoSize = true;
            this.lblCim5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCim5.Location = new System.Drawing.Point(20, 120);
            this.lblCim5.Name = "lblCim5";
            this.lblCim5.Size = new System.Drawing.Size(47, 13);
            this.lblCim5.TabIndex = 9;
            this.lblCim5.Text = "lblCim5";
            // 
            // lblAdat6
            // 
            this.lblAdat6.AutoSize = true;
            this.lblAdat6.Location = new System.Drawing.Point(131, 145);
            this.lblAdat6.Name = "lblAdat6";
            this.lblAdat6.Size = new System.Drawing.Size(45, 13);
            this.lblAdat6.TabIndex = 12;
            this.lblAdat6.Text = "lblAdat6";
            // 
            // lblCim6
            // 
            this.lblCim6.AutoSize = true;
            this.lblCim6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCim6.Location = new System.Drawing.Point(20, 145);
            this.lblCim6.Name = "lblCim6";
            this.lblCim6.Size = new System.Drawing.Size(47, 13);
            this.lblCim6.TabIndex = 11;
            this.lblCim6.Text = "lblCim6";
            // 
            // lblAdat12
            // 
            this.lblAdat12.AutoSize = true;
            this.lblAdat12.Location = new System.Drawing.Point(131, 295);
            this.lblAdat12.Name = "lblAdat12";
            this.lblAdat12.Size = new System.Drawing.Size(51, 13);
            this.lblAdat12.TabIndex = 24;
            this.lblAdat12.Text = "lblAdat12";
            // 
            // lblCim12
            // 
            this.lblCim12.AutoSize = true;
            this.lblCim12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCim12.Location = new System.Drawing.Point(20, 295);
            this.lblCim12.Name = "lblCim12";
            this.lblCim12.Size = new System.Drawing.Size(54, 13);
            this.lblCim12.TabIndex = 23;
            this.lblCim12.Text = "lblCim12";
            // 
            // lblAdat11
            // 
            this.lblAdat11.AutoSize = true;
            this.lblAdat11.Location = new System.Drawing.Point(131, 270);
            this.lblAdat11.Name = "lblAdat11";
            this.lblAdat11.Size = new System.Drawing.Size(51, 13);
            this.lblAdat11.TabIndex = 22;
            this.lblAdat11.Text = "lblAdat11";
            // 
            // lblCim11
            // 
            this.lblCim11.AutoSize = true;
            this.lblCim11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCim11.Location = new System.Drawing.Point(20, 270);
            this.lblCim11.Name = "lblCim11";
            this.lblCim11.Size = new System.Drawing.Size(54, 13);
            this.lblCim11.TabIndex = 21;
            this.lblCim11.Text = "lblCim11";
            // 
            // lblAdat10
            // 
            this.lblAdat10.AutoSize = true;
            this.lblAdat10.Location = new System.Drawing.Point(131, 245);
            this.lblAdat10.Name = "lblAdat10";
            this.lblAdat10.Size = new System.Drawing.Size(51, 13);
            this.lblAdat10.TabIndex = 20;
            this.lblAdat10.Text = "lblAdat10";
            // 
            // lblCim10
            // 
            this.lblCim10.AutoSize = true;
            this.lblCim10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCim10.Location = new System.Drawing.Point(20, 245);
            this.lblCim10.Name = "lblCim10";
            this.lblCim10.Size = new System.Drawing.Size(54, 13);
            this.lblCim10.TabIndex = 19;
            this.lblCim10.Text = "lblCim10";
            // 
            // lblAdat9
            // 
            this.lblAdat9.AutoSize = true;
            this.lblAdat9.Location = new System.Drawing.Point(131, 220);
            this.lblAdat9.Name = "lblAdat9";
            this.lblAdat9.Size = new System.Drawing.Size(45, 13);
            this.lblAdat9.TabIndex = 18;
            this.lblAdat9.Text = "lblAdat9";
            // 
            // lblCim9
            // 
            this.lblCim9.AutoSize = true;
            this.lblCim9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCim9.Location = new System.Drawing.Point(20, 220);
            this.lblCim9.Name = "lblCim9";
            this.lblCim9.Size = new System.Drawing.Size(47, 13);
            this.lblCim9.TabIndex = 17;
            this.lblCim9.Text = "lblCim9";
            // 
            // lblAdat8
            // 
            this.lblAdat8.AutoSize = true;
            this.lblAdat8.Location = new System.Drawing.Point(131, 195);
            this.lblAdat8.Name = "lblAdat8";
            this.lblAdat8.Size = new System.Drawing.Size(45, 13);
            this.lblAdat8.TabIndex = 16;
            this.lblAdat8.Text = "lblAdat8";
            // 
            // lblCim8
            // 
            this.lblCim8.AutoSize = true;
            this.lblCim8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCim8.Location = new System.Drawing.Point(20, 195);
            this.lblCim8.Name = "lblCim8";
            this.lblCim8.Size = new System.Drawing.Size(47, 13);
            this.lblCim8.TabIndex = 15;
            this.lblCim8.Text = "lblCim8";
            // 
            // lblAdat7
            // 
            this.lblAdat7.AutoSize = true;
            this.lblAdat7.Location = new System.Drawing.Point(131, 170);
            this.lblAdat7.Name = "lblAdat7";
            this.lblAdat7.Size = new System.Drawing.Size(45, 13);
            this.lblAdat7.TabIndex = 14;
            this.lblAdat7.Text = "lblAdat7";
            // 
            // lblCim7
            // 
            this.lblCim7.AutoSize = true;
            this.lblCim7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCim7.Location = new System.Drawing.Point(20, 170);
            this.lblCim7.Name = "lblCim7";
            this.lblCim7.Size = new System.Drawing.Size(47, 13);
            this.lblCim7.TabIndex = 13;
            this.lblCim7.Text = "lblCim7";
            // 
            // lblAdat13
            // 
            this.lblAdat13.AutoSize = true;
            this.lblAdat13.Location = new System.Drawing.Point(131, 320);
            this.lblAdat13.Name = "lblAdat13";
            this.lblAdat13.Size = new System.Drawing.Size(51, 13);
            this.lblAdat13.TabIndex = 26;
            this.lblAdat13.Text = "lblAdat13";
            // 
            // lblCim13
            // 
            this.lblCim13.AutoSize = true;
            this.lblCim13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCim13.Location = new System.Drawing.Point(20, 320);
            this.lblCim13.Name = "lblCim13";
            this.lblCim13.Size = new System.Drawing.Size(54, 13);
            this.lblCim13.TabIndex = 25;
            this.lblCim13.Text = "lblCim13";
            // 
            // lblKepekSzamaKiiras
            // 
            this.lblKepekSzamaKiiras.Location = new System.Drawing.Point(720, 570);
            this.lblKepekSzamaKiiras.Name = "lblKepekSzamaKiiras";
            this.lblKepekSzamaKiiras.Size = new System.Drawing.Size(550, 23);
            this.lblKepekSzamaKiiras.TabIndex = 27;
            this.lblKepekSzamaKiiras.Text = "lblKepekSzamaKiiras";
            this.lblKepekSzamaKiiras.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnElozoKep
            // 
            this.btnElozoKep.Location = new System.Drawing.Point(800, 570);
            this.btnElozoKep.Name = "btnElozoKep";
            this.btnElozoKep.Size = new System.Drawing.Size(23, 23);
            this.btnElozoKep.TabIndex = 28;
            this.btnElozoKep.Text = "<";
            this.btnElozoKep.UseVisualStyleBackColor = true;
            this.btnElozoKep.Click += new System.EventHandler(this.btnElozoKep_Click);
            // 
            // btnKovetkezoKep
            // 
            this.btnKovetkezoKep.Location = new System.Drawing.Point(1175, 570);
            this.btnKovetkezoKep.Name = "btnKovetkezoKep";
            this.btnKovetkezoKep.Size = new System.Drawing.Size(23, 23);
            this.btnKovetkezoKep.TabIndex = 29;
            this.btnKovetkezoKep.Text = ">";
            this.btnKovetkezoKep.UseVisualStyleBackColor = true;
            this.btnKovetkezoKep.Click += new System.EventHandler(this.btnKovetkezoKep_Click);
            // 
            // lblNincsKep
            // 
            this.lblNincsKep.Location = new System.Drawing.Point(730, 285);
            this.lblNincsKep.Name = "lblNincsKep";
            this.lblNincsKep.Size = new System.Drawing.Size(527, 23);
            this.lblNincsKep.TabIndex = 30;
            this.lblNincsKep.Text = "lblNincsKep";
            this.lblNincsKep.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAdat14
            // 
            this.lblAdat14.AutoSize = true;
            this.lblAdat14.Location = new System.Drawing.Point(131, 345);
            this.lblAdat14.Name = "lblAdat14";
            this.lblAdat14.Size = new System.Drawing.Size(51, 13);
            this.lblAdat14.TabIndex = 32;
            this.lblAdat14.Text = "lblAdat14";
            // 
            // lblCim14
            // 
            this.lblCim14.AutoSize = true;
            this.lblCim14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCim14.Location = new System.Drawing.Point(20, 345);
            this.lblCim14.Name = "lblCim14";
            this.lblCim14.Size = new System.Drawing.Size(54, 13);
            this.lblCim14.TabIndex = 31;
            this.lblCim14.Text = "lblCim14";
            // 
            // lblAdat15
            // 
            this.lblAdat15.AutoSize = true;
            this.lblAdat15.Location = new System.Drawing.Point(131, 370);
            this.lblAdat15.Name = "lblAdat15";
            this.lblAdat15.Size = new System.Drawing.Size(51, 13);
            this.lblAdat15.TabIndex = 34;
            this.lblAdat15.Text = "lblAdat15";
            // 
            // lblCim15
            // 
            this.lblCim15.AutoSize = true;
            this.lblCim15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCim15.Location = new System.Drawing.Point(20, 370);
            this.lblCim15.Name = "lblCim15";
            this.lblCim15.Size = new System.Drawing.Size(54, 13);
            this.lblCim15.TabIndex = 33;
            this.lblCim15.Text = "lblCim15";
            // 
            // lblAdat16
            // 
            this.lblAdat16.AutoSize = true;
            this.lblAdat16.Location = new System.Drawing.Point(131, 395);
            this.lblAdat16.Name = "lblAdat16";
            this.lblAdat16.Size = new System.Drawing.Size(51, 13);
            this.lblAdat16.TabIndex = 36;
            this.lblAdat16.Text = "lblAdat16";
            // 
            // lblCim16
            // 
            this.lblCim16.AutoSize = true;
            this.lblCim16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCim16.Location = new System.Drawing.Point(20, 395);
            this.lblCim16.Name = "lblCim16";
            this.lblCim16.Size = new System.Drawing.Size(54, 13);
            this.lblCim16.TabIndex = 35;
            this.lblCim16.Text = "lblCim16";
            // 
            // lblAdat17
            // 
            this.lblAdat17.AutoSize = true;
            this.lblAdat17.Location = new System.Drawing.Point(131, 420);
            this.lblAdat17.Name = "lblAdat17";
            this.lblAdat17.Size = new System.Drawing.Size(51, 13);
            this.lblAdat17.TabIndex = 38;
            this.lblAdat17.Text = "lblAdat17";
            // 
            // lblCim17
            // 
            this.lblCim17.AutoSize = true;
            this.lblCim17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCim17.Location = new System.Drawing.Point(20, 420);
            this.lblCim17.Name = "lblCim17";
            this.lblCim17.Size = new System.Drawing.Size(54, 13);
            this.lblCim17.TabIndex = 37;
            this.lblCim17.Text = "lblCim17";
            // 
            // lblAdat18
            // 
            this.lblAdat18.AutoSize = true;
            this.lblAdat18.Location = new System.Drawing.Point(131, 445);
            this.lblAdat18.Name = "lblAdat18";
            this.lblAdat18.Size = new System.Drawing.Size(51, 13);
            this.lblAdat18.TabIndex = 40;
            this.lblAdat18.Text = "lblAdat18";
            // 
            // lblCim18
            // 
            this.lblCim18.AutoSize = true;
            this.lblCim18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCim18.Location = new System.Drawing.Point(20, 445);
            this.lblCim18.Name = "lblCim18";
            this.lblCim18.Size = new System.Drawing.Size(54, 13);
            this.lblCim18.TabIndex = 39;
            this.lblCim18.Text = "lblCim18";
            // 
            // lblAdat19
            // 
            this.lblAdat19.AutoSize = true;
            this.lblAdat19.Location = new System.Drawing.Point(131, 470);
            this.lblAdat19.Name = "lblAdat19";
            this.lblAdat19.Size = new System.Drawing.Size(51, 13);
            this.lblAdat19.TabIndex = 42;
            this.lblAdat19.Text = "lblAdat19";
            // 
            // lblCim19
            // 
            this.lblCim19.AutoSize = true;
            this.lblCim19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCim19.Location = new System.Drawing.Point(20, 470);
            this.lblCim19.Name = "lblCim19";
            this.lblCim19.Size = new System.Drawing.Size(54, 13);
            this.lblCim19.TabIndex = 41;
            this.lblCim19.Text = "lblCim19";
            // 
            // lblAdat21
            // 
            this.lblAdat21.AutoSize = true;
            this.lblAdat21.Location = new System.Drawing.Point(131, 520);
            this.lblAdat21.Name = "lblAdat21";
            this.lblAdat21.Size = new System.Drawing.Size(51, 13);
            this.lblAdat21.TabIndex = 46;
            this.lblAdat21.Text = "lblAdat21";
            // 
            // lblCim21
            // 
            this.lblCim21.AutoSize = true;
            this.lblCim21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCim21.Location = new System.Drawing.Point(20, 520);
            this.lblCim21.Name = "lblCim21";
            this.lblCim21.Size = new System.Drawing.Size(54, 13);
            this.lblCim21.TabIndex = 45;
            this.lblCim21.Text = "lblCim21";
            // 
            // lblAdat20
            // 
            this.lblAdat20.AutoSize = true;
            this.lblAdat20.Location = new System.Drawing.Point(131, 495);
            this.lblAdat20.Name = "lblAdat20";
            this.lblAdat20.Size = new System.Drawing.Size(51, 13);
            this.lblAdat20.TabIndex = 44;
            this.lblAdat20.Text = "lblAdat20";
            // 
            // lblCim20
            // 
            this.lblCim20.AutoSize = true;
            this.lblCim20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCim20.Location = new System.Drawing.Point(20, 495);
            this.lblCim20.Name = "lblCim20";
            this.lblCim20.Size = new System.Drawing.Size(54, 13);
            this.lblCim20.TabIndex = 43;
            this.lblCim20.Text = "lblCim20";
            // 
            // lblAdat23
            // 
            this.lblAdat23.AutoSize = true;
            this.lblAdat23.Location = new System.Drawing.Point(131, 570);
            this.lblAdat23.Name = "lblAdat23";
            this.lblAdat23.Size = new System.Drawing.Size(51, 13);
            this.lblAdat23.TabIndex = 51;
            this.lblAdat23.Text = "lblAdat23";
            // 
            // lblCim23
            // 
            this.lblCim23.AutoSize = true;
            this.lblCim23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCim23.Location = new System.Drawing.Point(20, 570);
            this.lblCim23.Name = "lblCim23";
            this.lblCim23.Size = new System.Drawing.Size(54, 13);
            this.lblCim23.TabIndex = 50;
            this.lblCim23.Text = "lblCim23";
            // 
            // lblAdat22
            // 
            this.lblAdat22.AutoSize = true;
            this.lblAdat22.Location = new System.Drawing.Point(131, 545);
            this.lblAdat22.Name = "lblAdat22";
            this.lblAdat22.Size = new System.Drawing.Size(51, 13);
            this.lblAdat22.TabIndex = 49;
            this.lblAdat22.Text = "lblAdat22";
            // 
            // lblCim22
            // 
            this.lblCim22.AutoSize = true;
            this.lblCim22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCim22.Location = new System.Drawing.Point(20, 545);
            this.lblCim22.Name = "lblCim22";
            this.lblCim22.Size = new System.Drawing.Size(54, 13);
            this.lblCim22.TabIndex = 48;
            this.lblCim22.Text = "lblCim22";
            // 
            // ViewData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 661);
            this.Controls.Add(this.lblAdat23);
            this.Controls.Add(this.lblCim23);
            this.Controls.Add(this.lblAdat22);
            this.Controls.Add(this.lblCim22);
            this.Controls.Add(this.lblAdat21);
            this.Controls.Add(this.lblCim21);
            this.Controls.Add(this.lblAdat20);
            this.Controls.Add(this.lblCim20);
            this.Controls.Add(this.lblAdat19);
            this.Controls.Add(this.lblCim19);
            this.Controls.Add(this.lblAdat18);
            this.Controls.Add(this.lblCim18);
            this.Controls.Add(this.lblAdat17);
            this.Controls.Add(this.lblCim17);
            this.Controls.Add(this.lblAdat16);
            this.Controls.Add(this.lblCim16);
            this.Controls.Add(this.lblAdat15);
            this.Controls.Add(this.lblCim15);
            this.Controls.Add(this.lblAdat14);
            this.Controls.Add(this.lblCim14);
            this.Controls.Add(this.lblNincsKep);
            this.Controls.Add(this.btnKovetkezoKep);
            this.Controls.Add(this.btnElozoKep);
            this.Controls.Add(this.lblKepekSzamaKiiras);
            this.Controls.Add(this.lblAdat13);
            this.Controls.Add(this.lblCim13);
            this.Controls.Add(this.lblAdat12);
            this.Controls.Add(this.lblCim12);
            this.Controls.Add(this.lblAdat11);
            this.Controls.Add(this.lblCim11);
            this.Controls.Add(this.lblAdat10);
            this.Controls.Add(this.lblCim10);
            this.Controls.Add(this.lblAdat9);
            this.Controls.Add(this.lblCim9);
            this.Controls.Add(this.lblAdat8);
            this.Controls.Add(this.lblCim8);
            this.Controls.Add(this.lblAdat7);
            this.Controls.Add(this.lblCim7);
            this.Controls.Add(this.lblAdat6);
            this.Controls.Add(this.lblCim6);
            this.Controls.Add(this.lblAdat5);
            this.Controls.Add(this.lblCim5);
            this.Controls.Add(this.lblAdat4);
            this.Controls.Add(this.lblCim4);
            this.Controls.Add(this.lblAdat3);
            this.Controls.Add(this.lblCim3);
            this.Controls.Add(this.lblAdat2);
            this.Controls.Add(this.lblCim2);
            this.Controls.Add(this.lblAdat1);
            this.Controls.Add(this.lblCim1);
            this.Controls.Add(this.pBxKepek);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximumSize = new System.Drawing.Size(1300, 900);
            this.MinimumSize = new System.Drawing.Size(1300, 500);
            this.Name = "ViewData";
            this.Text = "ViewData";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ViewData_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ViewData_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.pBxKepek)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pBxKepek;
        private System.Windows.Forms.Label lblCim1;
        private System.Windows.Forms.Label lblAdat1;
        private System.Windows.Forms.Label lblAdat2;
        private System.Windows.Forms.Label lblCim2;
        private System.Windows.Forms.Label lblAdat3;
        private System.Windows.Forms.Label lblCim3;
        private System.Windows.Forms.Label lblAdat4;
        private System.Windows.Forms.Label lblCim4;
        private System.Windows.Forms.Label lblAdat5;
        private System.Windows.Forms.Label lblCim5;
        private System.Windows.Forms.Label lblAdat6;
        private System.Windows.Forms.Label lblCim6;
        private System.Windows.Forms.Label lblAdat12;
        private System.Windows.Forms.Label lblCim12;
        private System.Windows.Forms.Label lblAdat11;
        private System.Windows.Forms.Label lblCim11;
        private System.Windows.Forms.Label lblAdat10;
        private System.Windows.Forms.Label lblCim10;
        private System.Windows.Forms.Label lblAdat9;
        private System.Windows.Forms.Label lblCim9;
        private System.Windows.Forms.Label lblAdat8;
        private System.Windows.Forms.Label lblCim8;
        private System.Windows.Forms.Label lblAdat7;
        private System.Windows.Forms.Label lblCim7;
        private System.Windows.Forms.Label lblAdat13;
        private System.Windows.Forms.Label lblCim13;
        private System.Windows.Forms.Label lblKepekSzamaKiiras;
        private System.Windows.Forms.Button btnElozoKep;
        private System.Windows.Forms.Button btnKovetkezoKep;
        private System.Windows.Forms.Label lblNincsKep;
        private System.Windows.Forms.Label lblAdat14;
        private System.Windows.Forms.Label lblCim14;
        private System.Windows.Forms.Label lblAdat15;
        private System.Windows.Forms.Label lblCim15;
        private System.Windows.Forms.Label lblAdat16;
        private System.Windows.Forms.Label lblCim16;
        private System.Windows.Forms.Label lblAdat17;
        private System.Windows.Forms.Label lblCim17;
        private System.Windows.Forms.Label lblAdat18;
        private System.Windows.Forms.Label lblCim18;
        private System.Windows.Forms.Label lblAdat19;
        private System.Windows.Forms.Label lblCim19;
        private System.Windows.Forms.Label lblAdat21;
        private System.Windows.Forms.Label lblCim21;
        private System.Windows.Forms.Label lblAdat20;
        private System.Windows.Forms.Label lblCim20;
        private System.Windows.Forms.Label lblAdat23;
        private System.Windows.Forms.Label lblCim23;
        private System.Windows.Forms.Label lblAdat22;
        private System.Windows.Forms.Label lblCim22;
    }
}
