namespace Listazo
{
    partial class Delete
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
            this.lblTorlesKerdese = new System.Windows.Forms.Label();
            this.lblKijelolt = new System.Windows.Forms.Label();
            this.lblKijeloltAdat = new System.Windows.Forms.Label();
            this.btnIgen = new System.Windows.Forms.Button();
            this.btnNem = new System.Windows.Forms.Button();
            this.txtBxThemeName = new System.Windows.Forms.TextBox();
            this.txtBxeMail = new System.Windows.Forms.TextBox();
            this.txtBxThemeOwner = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblTorlesKerdese
            // 
            this.lblTorlesKerdese.AutoSize = true;
            this.lblTorlesKerdese.Location = new System.Drawing.Point(20, 20);
            this.lblTorlesKerdese.Name = "lblTorlesKerdese";
            this.lblTorlesKerdese.Size = new System.Drawing.Size(85, 13);
            this.lblTorlesKerdese.TabIndex = 0;
            this.lblTorlesKerdese.Text = "lblTorlesKerdese";
            // 
            // lblKijelolt
            // 
            this.lblKijelolt.AutoSize = true;
            this.lblKijelolt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKijelolt.Location = new System.Drawing.Point(23, 59);
            this.lblKijelolt.Name = "lblKijelolt";
            this.lblKijelolt.Size = new System.Drawing.Size(58, 13);
            this.lblKijelolt.TabIndex = 2;
            this.lblKijelolt.Text = "lblKijelolt";
            // 
            // lblKijeloltAdat
            // 
            this.lblKijeloltAdat.AutoSize = true;
            this.lblKijeloltAdat.Location = new System.Drawing.Point(106, 59);
            this.lblKijeloltAdat.Name = "lblKijeloltAdat";
            this.lblKijeloltAdat.Size = new System.Drawing.Size(69, 13);
            this.lblKijeloltAdat.TabIndex = 3;
            this.lblKijeloltAdat.Text = "lblKijeloltAdat";
            // 
            // btnIgen
            // 
            this.btnIgen.Location = new System.Drawing.Point(53, 284);
            this.btnIgen.Name = "btnIgen";
            this.btnIgen.Size = new System.Drawing.Size(75, 23);
            this.btnIgen.TabIndex = 1;
            this.btnIgen.Text = "btnIgen";
            this.btnIgen.UseVisualStyleBackColor = true;
            this.btnIgen.Click += new System.EventHandler(this.btnIgen_Click);
            // 
            // btnNem
            // 
            this.btnNem.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnNem.Location = new System.Drawing.Point(196, 284);
            this.btnNem.Name = "btnNem";
            this.btnNem.Size = new System.Drawing.Size(75, 23);
            this.btnNem.TabIndex = 2;
            this.btnNem.Text = "btnNem";
            this.btnNem.UseVisualStyleBackColor = true;
            this.btnNem.Click += new System.EventHandler(this.btnNem_Click);
            // 
            // txtBxThemeName
            // 
            this.txtBxThemeName.Location = new System.Drawing.Point(128, 20);
            this.txtBxThemeName.Name = "txtBxThemeName";
            this.txtBxThemeName.Size = new System.Drawing.Size(143, 20);
            this.txtBxThemeName.TabIndex = 4;
            this.txtBxThemeName.TextChanged += new System.EventHandler(this.txtBxThemeName_TextChanged);
            // 
            // txtBxeMail
            // 
            this.txtBxeMail.Location = new System.Drawing.Point(102, 162);
            this.txtBxeMail.Name = "txtBxeMail";
            this.txtBxeMail.Size = new System.Drawing.Size(143, 20);
            this.txtBxeMail.TabIndex = 6;
            // 
            // txtBxThemeOwner
            // 
            this.txtBxThemeOwner.Location = new System.Drawing.Point(20, 102);
            this.txtBxThemeOwner.Name = "txtBxThemeOwner";
            this.txtBxThemeOwner.Size = new System.Drawing.Size(250, 20);
            this.txtBxThemeOwner.TabIndex = 5;
            this.txtBxThemeOwner.TextChanged += new System.EventHandler(this.txtBxThemeOwner_TextChanged);
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(99, 215);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(38, 13);
            this.lblEmail.TabIndex = 7;
            this.lblEmail.Text = "E-mail:";
            // 
            // Delete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnNem;
            this.ClientSize = new System.Drawing.Size(290, 344);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtBxThemeOwner);
            this.Controls.Add(this.txtBxeMail);
            this.Controls.Add(this.txtBxThemeName);
            this.Controls.Add(this.btnNem);
            this.Controls.Add(this.btnIgen);
            this.Controls.Add(this.lblKijeloltAdat);
            this.Controls.Add(this.lblKijelolt);
            this.Controls.Add(this.lblTorlesKerdese);
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "Delete";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Delete";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
