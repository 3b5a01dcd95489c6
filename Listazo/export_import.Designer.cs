namespace Listazo
{
    partial class export_import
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(export_import));
            this.Kep = new System.Windows.Forms.PictureBox();
            this.btnExpImpMegnyitasa = new System.Windows.Forms.Button();
            this.txtBxExpImpUtvonal = new System.Windows.Forms.TextBox();
            this.lblExpImpUtvonala = new System.Windows.Forms.Label();
            this.chkBxExpImpBeallitasok = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblExpImpAjanlas1 = new System.Windows.Forms.Label();
            this.lblExpImpAjanlas2 = new System.Windows.Forms.Label();
            this.btnImpFajlHelye = new System.Windows.Forms.Button();
            this.txtBxImpFajlHelye = new System.Windows.Forms.TextBox();
            this.lblImpFajlHelye = new System.Windows.Forms.Label();
            this.chkBxExpImpKepekMenteseVisszaallitasa = new System.Windows.Forms.CheckBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Kep)).BeginInit();
            this.SuspendLayout();
            // 
            // Kep
            // 
            this.Kep.Location = new System.Drawing.Point(12, 12);
            this.Kep.Name = "Kep";
            this.Kep.Size = new System.Drawing.Size(175, 154);
            this.Kep.TabIndex = 0;
            this.Kep.TabStop = false;
            // 
            // btnExpImpMegnyitasa
            // 
            this.btnExpImpMegnyitasa.Location = new System.Drawing.Point(443, 41);
            this.btnExpImpMegnyitasa.Name = "btnExpImpMegnyitasa";
            this.btnExpImpMegnyitasa.Size = new System.Drawing.Size(117, 23);
            this.btnExpImpMegnyitasa.TabIndex = 2;
            this.btnExpImpMegnyitasa.Text = "btnExpImpMegnyitasa";
            this.btnExpImpMegnyitasa.UseVisualStyleBackColor = true;
            this.btnExpImpMegnyitasa.Click += new System.EventHandler(this.btnExpImpMegnyitasa_Click);
            // 
            // txtBxExpImpUtvonal
            // 
            this.txtBxExpImpUtvonal.Location = new System.Drawing.Point(204, 41);
            this.txtBxExpImpUtvonal.Name = "txtBxExpImpUtvonal";
            this.txtBxExpImpUtvonal.Size = new System.Drawing.Size(218, 20);
            this.txtBxExpImpUtvonal.TabIndex = 1;
            this.txtBxExpImpUtvonal.TextChanged += new System.EventHandler(this.txtBxExpImpUtvonal_TextChanged);
            this.txtBxExpImpUtvonal.Leave += new System.EventHandler(this.txtBx_Leave);
            // 
            // lblExpImpUtvonala
            // 
            this.lblExpImpUtvonala.AutoSize = true;
            this.lblExpImpUtvonala.Location = new System.Drawing.Point(204, 16);
            this.lblExpImpUtvonala.Name = "lblExpImpUtvonala";
            this.lblExpImpUtvonala.Size = new System.Drawing.Size(95, 13);
            this.lblExpImpUtvonala.TabIndex = 3;
            this.lblExpImpUtvonala.Text = "lblExpImpUtvonala";
            // 
            // chkBxExpImpBeallitasok
            // 
            this.chkBxExpImpBeallitasok.AutoSize = true;
            this.chkBxExpImpBeallitasok.Location = new System.Drawing.Point(207, 140);
            this.chkBxExpImpBeallitasok.Name = "chkBxExpImpBeallitasok";
            this.chkBxExpImpBeallitasok.Size = new System.Drawing.Size(142, 17);
            this.chkBxExpImpBeallitasok.TabIndex = 5;
            this.chkBxExpImpBeallitasok.Text = "chkBxExpImpBeallitasok";
            this.chkBxExpImpBeallitasok.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(465, 280);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblExpImpAjanlas1
            // 
            this.lblExpImpAjanlas1.AutoSize = true;
            this.lblExpImpAjanlas1.Location = new System.Drawing.Point(204, 206);
            this.lblExpImpAjanlas1.Name = "lblExpImpAjanlas1";
            this.lblExpImpAjanlas1.Size = new System.Drawing.Size(92, 13);
            this.lblExpImpAjanlas1.TabIndex = 8;
            this.lblExpImpAjanlas1.Text = "lblExpImpAjanlas1";
            // 
            // lblExpImpAjanlas2
            // 
            this.lblExpImpAjanlas2.AutoSize = true;
            this.lblExpImpAjanlas2.Location = new System.Drawing.Point(204, 231);
            this.lblExpImpAjanlas2.Name = "lblExpImpAjanlas2";
            this.lblExpImpAjanlas2.Size = new System.Drawing.Size(92, 13);
            this.lblExpImpAjanlas2.TabIndex = 9;
            this.lblExpImpAjanlas2.Text = "lblExpImpAjanlas2";
            // 
            // btnImpFajlHelye
            // 
            this.btnImpFajlHelye.Location = new System.Drawing.Point(443, 101);
            this.btnImpFajlHelye.Name = "btnImpFajlHelye";
            this.btnImpFajlHelye.Size = new System.Drawing.Size(117, 23);
            this.btnImpFajlHelye.TabIndex = 4;
            this.btnImpFajlHelye.Text = "btnImpFajlHelye";
            this.btnImpFajlHelye.UseVisualStyleBackColor = true;
            this.btnImpFajlHelye.Click += new System.EventHandler(this.btnImpFajlHelye_Click);
            // 
            // txtBxImpFajlHelye
            // 
            this.txtBxImpFajlHelye.Location = new System.Drawing.Point(204, 101);
            this.txtBxImpFajlHelye.Name = "txtBxImpFajlHelye";
            this.txtBxImpFajlHelye.Size = new System.Drawing.Size(218, 20);
            this.txtBxImpFajlHelye.TabIndex = 3;
            this.txtBxImpFajlHelye.TextChanged += new System.EventHandler(this.txtBxExpImpUtvonal_TextChanged);
            this.txtBxImpFajlHelye.Leave += new System.EventHandler(this.txtBx_Leave);
            // 
            // lblImpFajlHelye
            // 
            this.lblImpFajlHelye.AutoSize = true;
            this.lblImpFajlHelye.Location = new System.Drawing.Point(204, 76);
            this.lblImpFajlHelye.Name = "lblImpFajlHelye";
            this.lblImpFajlHelye.Size = new System.Drawing.Size(77, 13);
            this.lblImpFajlHelye.TabIndex = 12;
            this.lblImpFajlHelye.Text = "lblImpFajlHelye";
            // 
            // chkBxExpImpKepekMenteseVisszaallitasa
            // 
            this.chkBxExpImpKepekMenteseVisszaallitasa.AutoSize = true;
            this.chkBxExpImpKepekMenteseVisszaallitasa.Location = new System.Drawing.Point(207, 173);
            this.chkBxExpImpKepekMenteseVisszaallitasa.Name = "chkBxExpImpKepekMenteseVisszaallitasa";
            this.chkBxExpImpKepekMenteseVisszaallitasa.Size = new System.Drawing.Size(225, 17);
            this.chkBxExpImpKepekMenteseVisszaallitasa.TabIndex = 6;
            this.chkBxExpImpKepekMenteseVisszaallitasa.Text = "chkBxExpImpKepekMenteseVisszaallitasa";
            this.chkBxExpImpKepekMenteseVisszaallitasa.UseVisualStyleBackColor = true;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "export.png");
            this.imageList1.Images.SetKeyName(1, "import.png");
            // 
            // export_import
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(599, 331);
            this.Controls.Add(this.chkBxExpImpKepekMenteseVisszaallitasa);
            this.Controls.Add(this.btnImpFajlHelye);
            this.Controls.Add(this.txtBxImpFajlHelye);
            this.Controls.Add(this.lblImpFajlHelye);
            this.Controls.Add(this.lblExpImpAjanlas2);
            this.Controls.Add(this.lblExpImpAjanlas1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkBxExpImpBeallitasok);
            this.Controls.Add(this.btnExpImpMegnyitasa);
            this.Controls.Add(this.txtBxExpImpUtvonal);
            this.Controls.Add(this.lblExpImpUtvonala);
            this.Controls.Add(this.Kep);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(615, 370);
            this.MinimumSize = new System.Drawing.Size(615, 370);
            this.Name = "export_import";
            this.Text = "export_import";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.export_import_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.export_import_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.Kep)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox Kep;
        private System.Windows.Forms.Button btnExpImpMegnyitasa;
        private System.Windows.Forms.TextBox txtBxExpImpUtvonal;
        private System.Windows.Forms.Label lblExpImpUtvonala;
        private System.Windows.Forms.CheckBox chkBxExpImpBeallitasok;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblExpImpAjanlas1;
        private System.Windows.Forms.Label lblExpImpAjanlas2;
        private System.Windows.Forms.Button btnImpFajlHelye;
        private System.Windows.Forms.TextBox txtBxImpFajlHelye;
        private System.Windows.Forms.Label lblImpFajlHelye;
        private System.Windows.Forms.CheckBox chkBxExpImpKepekMenteseVisszaallitasa;
        private System.Windows.Forms.ImageList imageList1;
    }
}
