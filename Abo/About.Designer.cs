using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using files;

namespace Abo
{
  partial class About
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
      this.lblKeszito = new System.Windows.Forms.Label();
      this.lblEmail = new System.Windows.Forms.Label();
      this.lblWeb = new System.Windows.Forms.Label();
      this.lblVerzio = new System.Windows.Forms.Label();
      this.lblIkonok = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.lblVerzioSzoveg = new System.Windows.Forms.Label();
      this.Icons = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.lblJogok = new System.Windows.Forms.Label();
      this.lblKoszonet = new System.Windows.Forms.Label();
      this.LinkEmail = new System.Windows.Forms.LinkLabel();
      this.LinkWebsite = new System.Windows.Forms.LinkLabel();
      this.btnBezar = new System.Windows.Forms.Button();
      this.lblMediaInfo = new System.Windows.Forms.Label();
      this.LinkMediaInfo = new System.Windows.Forms.LinkLabel();
      this.SuspendLayout();
      // 
      // lblKeszito
      // 
      this.lblKeszito.AutoSize = true;
      this.lblKeszito.Location = new System.Drawing.Point(25, 25);
      this.lblKeszito.Name = "lblKeszito";
      this.lblKeszito.Size = new System.Drawing.Size(51, 13);
      this.lblKeszito.TabIndex = 0;
      this.lblKeszito.Text = "lblKeszito";
      // 
      // lblEmail
      // 
      this.lblEmail.AutoSize = true;
      this.lblEmail.Location = new System.Drawing.Point(25, 50);
      this.lblEmail.Name = "lblEmail";
      this.lblEmail.Size = new System.Drawing.Size(42, 13);
      this.lblEmail.TabIndex = 1;
      this.lblEmail.Text = "lblEmail";
      // 
      // lblWeb
      // 
      this.lblWeb.AutoSize = true;
      this.lblWeb.Location = new System.Drawing.Point(25, 75);
      this.lblWeb.Name = "lblWeb";
      this.lblWeb.Size = new System.Drawing.Size(40, 13);
      this.lblWeb.TabIndex = 2;
      this.lblWeb.Text = "lblWeb";
      // 
      // lblVerzio
      // 
      this.lblVerzio.AutoSize = true;
      this.lblVerzio.Location = new System.Drawing.Point(25, 100);
      this.lblVerzio.Name = "lblVerzio";
      this.lblVerzio.Size = new System.Drawing.Size(46, 13);
      this.lblVerzio.TabIndex = 3;
      this.lblVerzio.Text = "lblVerzio";
      // 
      // lblIkonok
      // 
      this.lblIkonok.AutoSize = true;
      this.lblIkonok.Location = new System.Drawing.Point(25, 125);
      this.lblIkonok.Name = "lblIkonok";
      this.lblIkonok.Size = new System.Drawing.Size(50, 13);
      this.lblIkonok.TabIndex = 4;
      this.lblIkonok.Text = "lblIkonok";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(130, 25);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(83, 13);
      this.label6.TabIndex = 5;
      this.label6.Text = "Jane Doe";
      // 
      // lblVerzioSzoveg
      // 
      this.lblVerzioSzoveg.AutoSize = true;
      this.lblVerzioSzoveg.Location = new System.Drawing.Point(130, 100);
      this.lblVerzioSzoveg.Name = "lblVerzioSzoveg";
      this.lblVerzioSzoveg.Size = new System.Drawing.Size(35, 13);
      this.lblVerzioSzoveg.TabIndex = 6;
      this.lblVerzioSzoveg.Text = "verzio";
      // 
      // Icons
      // 
      this.Icons.AutoSize = true;
      this.Icons.Location = new System.Drawing.Point(130, 125);
      this.Icons.Name = "Icons";
      this.Icons.Size = new System.Drawing.Size(65, 13);
      this.Icons.TabIndex = 7;
      this.Icons.Text = "John Roe";
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(10, 180);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(94, 13);
      this.label9.TabIndex = 8;
      this.label9.Text = "Listazo 2007-2018";
      // 
      // lblJogok
      // 
      this.lblJogok.AutoSize = true;
      this.lblJogok.Location = new System.Drawing.Point(130, 180);
      this.lblJogok.Name = "lblJogok";
      this.lblJogok.Size = new System.Drawing.Size(54, 13);
      this.lblJogok.TabIndex = 9;
      this.lblJogok.Text = "Minden....";
      // 
      // lblKoszonet
      // 
      this.lblKoszonet.AutoSize = true;
      this.lblKoszonet.Location = new System.Drawing.Point(10, 210);
      this.lblKoszonet.Name = "lblKoszonet";
      this.lblKoszonet.Size = new System.Drawing.Size(61, 13);
      this.lblKoszonet.TabIndex = 10;
      this.lblKoszonet.Text = "lblKoszonet";
      // 
      // LinkEmail
      // 
      this.LinkEmail.AutoSize = true;
      this.LinkEmail.Location = new System.Drawing.Point(130, 50);
      this.LinkEmail.Name = "LinkEmail";
      this.LinkEmail.Size = new System.Drawing.Size(117, 13);
      this.LinkEmail.TabIndex = 2;
      this.LinkEmail.TabStop = true;
      this.LinkEmail.Text = "author@homepage.example";
      this.LinkEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkEmail_LinkClicked);
      // 
      // LinkWebsite
      // 
      this.LinkWebsite.AutoSize = true;
      this.LinkWebsite.Location = new System.Drawing.Point(130, 75);
      this.LinkWebsite.Name = "LinkWebsite";
      this.LinkWebsite.Size = new System.Drawing.Size(82, 13);
      this.LinkWebsite.TabIndex = 3;
      this.LinkWebsite.TabStop = true;
      this.LinkWebsite.Text = "http://homepage.example";
      this.LinkWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkWebsite_LinkClicked);
      // 
      // btnBezar
      // 
      this.btnBezar.Location = new System.Drawing.Point(112, 240);
      this.btnBezar.Name = "btnBezar";
      this.btnBezar.Size = new System.Drawing.Size(75, 23);
      this.btnBezar.TabIndex = 1;
      this.btnBezar.Text = "OK";
      this.btnBezar.UseVisualStyleBackColor = true;
      this.btnBezar.Click += new System.EventHandler(this.btnBezar_Click);
      // 
      // lblMediaInfo
      // 
      this.lblMediaInfo.AutoSize = true;
      this.lblMediaInfo.Location = new System.Drawing.Point(25, 150);
      this.lblMediaInfo.Name = "lblMediaInfo";
      this.lblMediaInfo.Size = new System.Drawing.Size(54, 13);
      this.lblMediaInfo.TabIndex = 11;
      this.lblMediaInfo.Text = "MediaInfo";
      // 
      // LinkMediaInfo
      // 
      this.LinkMediaInfo.AutoSize = true;
      this.LinkMediaInfo.Location = new System.Drawing.Point(130, 150);
      this.LinkMediaInfo.Name = "LinkMediaInfo";
      this.LinkMediaInfo.Size = new System.Drawing.Size(54, 13);
      this.LinkMediaInfo.TabIndex = 3;
      this.LinkMediaInfo.TabStop = true;
      this.LinkMediaInfo.Text = "MediaInfo";
      this.LinkMediaInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkMediaInfo_LinkClicked);
      // 
      // About
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(284, 276);
      this.Controls.Add(this.lblMediaInfo);
      this.Controls.Add(this.btnBezar);
      this.Controls.Add(this.LinkMediaInfo);
      this.Controls.Add(this.LinkWebsite);
      this.Controls.Add(this.LinkEmail);
      this.Controls.Add(this.lblKoszonet);
      this.Controls.Add(this.lblJogok);
      this.Controls.Add(this.label9);
      this.Controls.Add(this.Icons);
      this.Controls.Add(this.lblVerzioSzoveg);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.lblIkonok);
      this.Controls.Add(this.lblVerzio);
      this.Controls.Add(this.lblWeb);
      this.Controls.Add(this.lblEmail);
      this.Controls.Add(this.lblKeszito);
      this.MaximumSize = new System.Drawing.Size(300, 315);
      this.MinimumSize = new System.Drawing.Size(300, 315);
      this.Name = "About";
      this.Text = "Form1";
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private Label lblKeszito;
    private Label lblEmail;
    private Label lblWeb;
    private Label lblVerzio;
    private Label lblIkonok;
    private Label label6;
    private Label lblVerzioSzoveg;
    private Label Icons;
    private Label label9;
    private Label lblJogok;
    private Label lblKoszonet;
    private LinkLabel LinkEmail;
    private LinkLabel LinkWebsite;
    private Button btnBezar;
    private Label lblMediaInfo;
    private LinkLabel LinkMediaInfo;
  }
}
