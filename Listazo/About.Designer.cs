namespace Listazo
{
    partial class About
    {
        /// <summary>
        /// Szükséges tervező változó.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Minden használt erőforrás felszabadítása.
        /// </summary>
        /// <param name="disposing">igaz, ha felügyelt erőforrásokat kell felszabadítani; különben hamis.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Tervezőmódhoz szükséges metódus – ne módosítsa
        /// a tartalmát a kódszerkesztő segítségével!
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSolmevoZenrelor = new System.Windows.Forms.Label();
            this.lblElvalaszto1 = new System.Windows.Forms.Label();
            this.lblListazoEvek = new System.Windows.Forms.Label();
            this.lblKoszonet = new System.Windows.Forms.Label();
            this.LinklblWebsite = new System.Windows.Forms.LinkLabel();
            this.btnOK = new System.Windows.Forms.Button();
            this.LinklblMediaInfo = new System.Windows.Forms.LinkLabel();
            this.linklblFacebook = new System.Windows.Forms.LinkLabel();
            this.linklblFenreVia = new System.Windows.Forms.LinkLabel();
            this.lblListazoNameVersion = new System.Windows.Forms.Label();
            this.linklblEmail = new System.Windows.Forms.LinkLabel();
            this.lblElvalaszto2 = new System.Windows.Forms.Label();
            this.lblElvalaszto3 = new System.Windows.Forms.Label();
            this.lblElvalaszto21 = new System.Windows.Forms.Label();
            this.lblElvalaszto22 = new System.Windows.Forms.Label();
            this.picBxLogo = new System.Windows.Forms.PictureBox();
            this.picBxCDs = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBxLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBxCDs)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSolmevoZenrelor
            // 
            this.lblSolmevoZenrelor.AutoSize = true;
            this.lblSolmevoZenrelor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSolmevoZenrelor.Location = new System.Drawing.Point(86, 277);
            this.lblSolmevoZenrelor.Name = "lblSolmevoZenrelor";
            this.lblSolmevoZenrelor.Size = new System.Drawing.Size(105, 16);
            this.lblSolmevoZenrelor.TabIndex = 2;
            this.lblSolmevoZenrelor.Text = "Solmevo Mihály";
            // 
            // lblElvalaszto1
            // 
            this.lblElvalaszto1.AutoSize = true;
            this.lblElvalaszto1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblElvalaszto1.Location = new System.Drawing.Point(202, 277);
            this.lblElvalaszto1.Name = "lblElvalaszto1";
            this.lblElvalaszto1.Size = new System.Drawing.Size(11, 16);
            this.lblElvalaszto1.TabIndex = 6;
            this.lblElvalaszto1.Text = "|";
            // 
            // lblListazoEvek
            // 
            this.lblListazoEvek.AutoSize = true;
            this.lblListazoEvek.Location = new System.Drawing.Point(353, 332);
            this.lblListazoEvek.Name = "lblListazoEvek";
            this.lblListazoEvek.Size = new System.Drawing.Size(97, 13);
            this.lblListazoEvek.TabIndex = 8;
            this.lblListazoEvek.Text = "Listázó 2007-2019 ";
            this.lblListazoEvek.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblKoszonet
            // 
            this.lblKoszonet.AutoSize = true;
            this.lblKoszonet.Location = new System.Drawing.Point(130, 302);
            this.lblKoszonet.Name = "lblKoszonet";
            this.lblKoszonet.Size = new System.Drawing.Size(61, 13);
            this.lblKoszonet.TabIndex = 10;
            this.lblKoszonet.Text = "lblKoszonet";
            // 
            // LinklblWebsite
            // 
            this.LinklblWebsite.AutoSize = true;
            this.LinklblWebsite.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LinklblWebsite.Location = new System.Drawing.Point(395, 277);
            this.LinklblWebsite.Name = "LinklblWebsite";
            this.LinklblWebsite.Size = new System.Drawing.Size(64, 16);
            this.LinklblWebsite.TabIndex = 3;
            this.LinklblWebsite.TabStop = true;
            this.LinklblWebsite.Text = "program-site.example";
            this.LinklblWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkWebsite_LinkClicked);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Location = new System.Drawing.Point(362, 366);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnBezar_Click);
            // 
            // LinklblMediaInfo
            // 
            this.LinklblMediaInfo.AutoSize = true;
            this.LinklblMediaInfo.Location = new System.Drawing.Point(537, 302);
            this.LinklblMediaInfo.Name = "LinklblMediaInfo";
            this.LinklblMediaInfo.Size = new System.Drawing.Size(54, 13);
            this.LinklblMediaInfo.TabIndex = 3;
            this.LinklblMediaInfo.TabStop = true;
            this.LinklblMediaInfo.Text = "MediaInfo";
            this.LinklblMediaInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkMediaInfo_LinkClicked);
            // 
            // linklblFacebook
            // 
            this.linklblFacebook.AutoSize = true;
            this.linklblFacebook.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.linklblFacebook.Location = new System.Drawing.Point(514, 277);
            this.linklblFacebook.Name = "linklblFacebook";
            this.linklblFacebook.Size = new System.Drawing.Size(136, 16);
            this.linklblFacebook.TabIndex = 14;
            this.linklblFacebook.TabStop = true;
            this.linklblFacebook.Text = "facebook.com/sample.page";
            this.linklblFacebook.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkFacebook_LinkClicked);
            // 
            // linklblFenreVia
            // 
            this.linklblFenreVia.AutoSize = true;
            this.linklblFenreVia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.linklblFenreVia.Location = new System.Drawing.Point(274, 302);
            this.linklblFenreVia.Name = "linklblFenreVia";
            this.linklblFenreVia.Size = new System.Drawing.Size(49, 13);
            this.linklblFenreVia.TabIndex = 16;
            this.linklblFenreVia.TabStop = true;
            this.linklblFenreVia.Text = "fenreVia";
            this.linklblFenreVia.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkFenreVia_LinkClicked);
            // 
            // lblListazoNameVersion
            // 
            this.lblListazoNameVersion.AutoSize = true;
            this.lblListazoNameVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblListazoNameVersion.Font = new System.Drawing.Font("Monotype Corsiva", 27.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblListazoNameVersion.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblListazoNameVersion.Location = new System.Drawing.Point(125, 208);
            this.lblListazoNameVersion.Name = "lblListazoNameVersion";
            this.lblListazoNameVersion.Size = new System.Drawing.Size(129, 45);
            this.lblListazoNameVersion.TabIndex = 17;
            this.lblListazoNameVersion.Text = "Listázó ";
            // 
            // linklblEmail
            // 
            this.linklblEmail.AutoSize = true;
            this.linklblEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.linklblEmail.Location = new System.Drawing.Point(219, 277);
            this.linklblEmail.Name = "linklblEmail";
            this.linklblEmail.Size = new System.Drawing.Size(153, 16);
            this.linklblEmail.TabIndex = 18;
            this.linklblEmail.TabStop = true;
            this.linklblEmail.Text = "contact@program-mail.example";
            this.linklblEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkEmail_LinkClicked);
            // 
            // lblElvalaszto2
            // 
            this.lblElvalaszto2.AutoSize = true;
            this.lblElvalaszto2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblElvalaszto2.Location = new System.Drawing.Point(378, 277);
            this.lblElvalaszto2.Name = "lblElvalaszto2";
            this.lblElvalaszto2.Size = new System.Drawing.Size(11, 16);
            this.lblElvalaszto2.TabIndex = 19;
            this.lblElvalaszto2.Text = "|";
            // 
            // lblElvalaszto3
            // 
            this.lblElvalaszto3.AutoSize = true;
            this.lblElvalaszto3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblElvalaszto3.Location = new System.Drawing.Point(484, 277);
            this.lblElvalaszto3.Name = "lblElvalaszto3";
            this.lblElvalaszto3.Size = new System.Drawing.Size(11, 16);
            this.lblElvalaszto3.TabIndex = 20;
            this.lblElvalaszto3.Text = "|";
            // 
            // lblElvalaszto21
            // 
            this.lblElvalaszto21.AutoSize = true;
            this.lblElvalaszto21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblElvalaszto21.Location = new System.Drawing.Point(234, 300);
            this.lblElvalaszto21.Name = "lblElvalaszto21";
            this.lblElvalaszto21.Size = new System.Drawing.Size(11, 16);
            this.lblElvalaszto21.TabIndex = 21;
            this.lblElvalaszto21.Text = "|";
            // 
            // lblElvalaszto22
            // 
            this.lblElvalaszto22.AutoSize = true;
            this.lblElvalaszto22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblElvalaszto22.Location = new System.Drawing.Point(448, 300);
            this.lblElvalaszto22.Name = "lblElvalaszto22";
            this.lblElvalaszto22.Size = new System.Drawing.Size(11, 16);
            this.lblElvalaszto22.TabIndex = 22;
            this.lblElvalaszto22.Text = "|";
            // 
            // picBxLogo
            // 
            this.picBxLogo.BackColor = System.Drawing.Color.Transparent;
            this.picBxLogo.Image = global::Abo.Properties.Resources.Logo;
            this.picBxLogo.Location = new System.Drawing.Point(0, 135);
            this.picBxLogo.Name = "picBxLogo";
            this.picBxLogo.Size = new System.Drawing.Size(125, 125);
            this.picBxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBxLogo.TabIndex = 23;
            this.picBxLogo.TabStop = false;
            // 
            // picBxCDs
            // 
            this.picBxCDs.Image = global::Abo.Properties.Resources.about_logo;
            this.picBxCDs.Location = new System.Drawing.Point(0, 0);
            this.picBxCDs.Name = "picBxCDs";
            this.picBxCDs.Size = new System.Drawing.Size(800, 260);
            this.picBxCDs.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBxCDs.TabIndex = 12;
            this.picBxCDs.TabStop = false;
            // 
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(784, 391);
            this.Controls.Add(this.picBxLogo);
            this.Controls.Add(this.lblElvalaszto22);
            this.Controls.Add(this.lblElvalaszto21);
            this.Controls.Add(this.lblElvalaszto3);
            this.Controls.Add(this.lblElvalaszto2);
            this.Controls.Add(this.linklblEmail);
            this.Controls.Add(this.lblListazoNameVersion);
            this.Controls.Add(this.linklblFenreVia);
            this.Controls.Add(this.linklblFacebook);
            this.Controls.Add(this.picBxCDs);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.LinklblMediaInfo);
            this.Controls.Add(this.LinklblWebsite);
            this.Controls.Add(this.lblKoszonet);
            this.Controls.Add(this.lblListazoEvek);
            this.Controls.Add(this.lblElvalaszto1);
            this.Controls.Add(this.lblSolmevoZenrelor);
            this.MaximumSize = new System.Drawing.Size(800, 430);
            this.MinimumSize = new System.Drawing.Size(800, 430);
            this.Name = "About";
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.picBxLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBxCDs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// About.cs positions and colours these controls by name, so renaming one here needs the
        /// same change there.
        /// </summary>
        private System.Windows.Forms.Label lblSolmevoZenrelor;
        private System.Windows.Forms.Label lblElvalaszto1;
        private System.Windows.Forms.Label lblListazoEvek;
        private System.Windows.Forms.Label lblKoszonet;
        private System.Windows.Forms.LinkLabel LinklblWebsite;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.LinkLabel LinklblMediaInfo;
        private System.Windows.Forms.PictureBox picBxCDs;
        private System.Windows.Forms.LinkLabel linklblFacebook;
        private System.Windows.Forms.LinkLabel linklblFenreVia;
        private System.Windows.Forms.Label lblListazoNameVersion;
        private System.Windows.Forms.LinkLabel linklblEmail;
        private System.Windows.Forms.Label lblElvalaszto2;
        private System.Windows.Forms.Label lblElvalaszto3;
        private System.Windows.Forms.Label lblElvalaszto21;
        private System.Windows.Forms.Label lblElvalaszto22;
        private System.Windows.Forms.PictureBox picBxLogo;
    }
}
