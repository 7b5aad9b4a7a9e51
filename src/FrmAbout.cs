/*
 * A borderless about box that shows application details read from the AppClass passed to its
 * constructor. A picture box serves as its close button, and its image changes when the mouse
 * hovers over it or leaves it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WinExcelIEview
{
	public class FrmAbout : Form
	{
		/// <summary>
		/// Source of every value shown; it is read only in Load, after the constructor has stored
		/// it.
		/// </summary>
		private AppClass app;
		private System.ComponentModel.IContainer components;
		private Panel paneShowAbout;
		private Label label1;
		private Label label6;
		private Label lbAbPublishTM;
		private Label lbAbAuthor;
		private Label lbAbCXversion;
		private Label lbAbCXname;
		private Label lbAboutAbout;
		private Label lbAbAppname;
		private PictureBox pictureBox2;
		private PictureBox pictureBox1;
		private PictureBox btnAboutClose;

		public FrmAbout(AppClass app)
		{
			this.app = app;
			InitializeComponent();
		}

		private void FrmAbout_Load(object sender, EventArgs e)
		{
			// Appends rather than replaces, so each value follows the caption prefix set in
			// InitializeComponent.
			lbAbAppname.Text += app.AppName;
			lbAbCXname.Text += app.ProgramName;
			lbAbAuthor.Text += app.Author;
			lbAbCXversion.Text += app.ProgramVersion;
			lbAbPublishTM.Text += app.PublishTime;
		}

		private void btnAboutClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btnAboutClose_MouseHover(object sender, EventArgs e)
		{
			btnAboutClose.Image = WinExcelIEview.Properties.Resources.Close_hover;
		}

		private void btnAboutClose_MouseLeave(object sender, EventArgs e)
		{
			btnAboutClose.Image = WinExcelIEview.Properties.Resources.Close_link;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAbout));
			paneShowAbout = new Panel();
			label1 = new Label();
			label6 = new Label();
			lbAbPublishTM = new Label();
			lbAbAuthor = new Label();
			lbAbCXversion = new Label();
			lbAbCXname = new Label();
			lbAboutAbout = new Label();
			lbAbAppname = new Label();
			pictureBox2 = new PictureBox();
			pictureBox1 = new PictureBox();
			btnAboutClose = new PictureBox();
			paneShowAbout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
			((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)btnAboutClose).BeginInit();
			SuspendLayout();
			// 
			// paneShowAbout
			// 
			paneShowAbout.BackgroundImage = WinExcelIEview.Properties.Resources.AboutBG;
			paneShowAbout.BackgroundImageLayout = ImageLayout.Stretch;
			paneShowAbout.Controls.Add(label1);
			paneShowAbout.Controls.Add(label6);
			paneShowAbout.Controls.Add(lbAbPublishTM);
			paneShowAbout.Controls.Add(lbAbAuthor);
			paneShowAbout.Controls.Add(lbAbCXversion);
			paneShowAbout.Controls.Add(lbAbCXname);
			paneShowAbout.Controls.Add(lbAboutAbout);
			paneShowAbout.Controls.Add(lbAbAppname);
			paneShowAbout.Controls.Add(pictureBox2);
			paneShowAbout.Controls.Add(pictureBox1);
			paneShowAbout.Controls.Add(btnAboutClose);
			paneShowAbout.Location = new Point(0, 0);
			paneShowAbout.Name = "paneShowAbout";
			paneShowAbout.Size = new Size(414, 301);
			paneShowAbout.TabIndex = 15;
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.BackColor = Color.White;
			label1.Location = new Point(36, 191);
			label1.Name = "label1";
			label1.Size = new Size(19, 13);
			label1.TabIndex = 12;
			label1.Text = "作";
			// 
			// label6
			// 
			label6.AutoSize = true;
			label6.BackColor = Color.White;
			label6.Location = new Point(77, 261);
			label6.Name = "label6";
			label6.Size = new Size(300, 13);
			label6.TabIndex = 11;
			label6.Text = "Copyright (c) 版权所有     示例软件有限公司";
			// 
			// lbAbPublishTM
			// 
			lbAbPublishTM.AutoSize = true;
			lbAbPublishTM.BackColor = Color.White;
			lbAbPublishTM.Location = new Point(37, 219);
			lbAbPublishTM.Name = "lbAbPublishTM";
			lbAbPublishTM.Size = new Size(67, 13);
			lbAbPublishTM.TabIndex = 11;
			lbAbPublishTM.Text = "发布日期：";
			// 
			// lbAbAuthor
			// 
			lbAbAuthor.AutoSize = true;
			lbAbAuthor.BackColor = Color.White;
			lbAbAuthor.Location = new Point(73, 191);
			lbAbAuthor.Name = "lbAbAuthor";
			lbAbAuthor.Size = new Size(31, 13);
			lbAbAuthor.TabIndex = 11;
			lbAbAuthor.Text = "者：";
			// 
			// lbAbCXversion
			// 
			lbAbCXversion.AutoSize = true;
			lbAbCXversion.BackColor = Color.White;
			lbAbCXversion.Location = new Point(37, 163);
			lbAbCXversion.Name = "lbAbCXversion";
			lbAbCXversion.Size = new Size(67, 13);
			lbAbCXversion.TabIndex = 11;
			lbAbCXversion.Text = "程序版本：";
			// 
			// lbAbCXname
			// 
			lbAbCXname.AutoSize = true;
			lbAbCXname.BackColor = Color.White;
			lbAbCXname.Location = new Point(37, 135);
			lbAbCXname.Name = "lbAbCXname";
			lbAbCXname.Size = new Size(67, 13);
			lbAbCXname.TabIndex = 11;
			lbAbCXname.Text = "程序名称：";
			// 
			// lbAboutAbout
			// 
			lbAboutAbout.AutoSize = true;
			lbAboutAbout.BackColor = Color.Transparent;
			lbAboutAbout.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
			lbAboutAbout.ForeColor = Color.Silver;
			lbAboutAbout.Location = new Point(6, 7);
			lbAboutAbout.Name = "lbAboutAbout";
			lbAboutAbout.Size = new Size(33, 13);
			lbAboutAbout.TabIndex = 10;
			lbAboutAbout.Text = "关于";
			// 
			// lbAbAppname
			// 
			lbAbAppname.AutoSize = true;
			lbAbAppname.BackColor = Color.White;
			lbAbAppname.Location = new Point(37, 107);
			lbAbAppname.Name = "lbAbAppname";
			lbAbAppname.Size = new Size(67, 13);
			lbAbAppname.TabIndex = 11;
			lbAbAppname.Text = "应用名称：";
			// 
			// pictureBox2
			// 
			pictureBox2.Image = WinExcelIEview.Properties.Resources.PDF_newdimlogo;
			pictureBox2.Location = new Point(27, 256);
			pictureBox2.Name = "pictureBox2";
			pictureBox2.Size = new Size(37, 21);
			pictureBox2.TabIndex = 9;
			pictureBox2.TabStop = false;
			// 
			// pictureBox1
			// 
			pictureBox1.Image = WinExcelIEview.Properties.Resources.AboutLogo;
			pictureBox1.Location = new Point(1, 26);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new Size(412, 72);
			pictureBox1.TabIndex = 8;
			pictureBox1.TabStop = false;
			// 
			// btnAboutClose
			// 
			btnAboutClose.BackgroundImage = (Image)resources.GetObject("btnAboutClose.BackgroundImage");
			btnAboutClose.BackgroundImageLayout = ImageLayout.None;
			btnAboutClose.Cursor = Cursors.Hand;
			btnAboutClose.InitialImage = null;
			btnAboutClose.Location = new Point(373, 3);
			btnAboutClose.Margin = new Padding(0);
			btnAboutClose.Name = "btnAboutClose";
			btnAboutClose.Size = new Size(37, 18);
			btnAboutClose.TabIndex = 7;
			btnAboutClose.TabStop = false;
			btnAboutClose.Click += new EventHandler(btnAboutClose_Click);
			btnAboutClose.MouseLeave += new EventHandler(btnAboutClose_MouseLeave);
			btnAboutClose.MouseHover += new EventHandler(btnAboutClose_MouseHover);
			// 
			// FrmAbout
			// 
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(414, 301);
			Controls.Add(paneShowAbout);
			FormBorderStyle = FormBorderStyle.None;
			Name = "FrmAbout";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "FrmAbout";
			Load += new EventHandler(FrmAbout_Load);
			paneShowAbout.ResumeLayout(false);
			paneShowAbout.PerformLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
			((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)btnAboutClose).EndInit();
			ResumeLayout(false);
		}
	}
}
