/*
 * A small always-on-top tool window with Find, Replace and Close buttons. The constructor builds
 * the controls, applies localized texts to them, then disables Find and Replace, so only Close
 * acts.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;

using RentaZo.Common.Localizer;
using RentaZo.Translation;

namespace RentaZo.Prilaria
{
	public class FindForm2 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button buttFind;
		private System.Windows.Forms.Button buttReplace;
		private System.Windows.Forms.Button buttClose;
		private System.ComponentModel.Container components = null;

		public FindForm2(TranslationControl translationControl)
		{
			InitializeComponent();

			// Runs after InitializeComponent because the buttons must exist before their texts can
			// be set.
			ControlLocalizer.Instance.SetAllTexts(System.Reflection.Assembly.GetExecutingAssembly(), this);

			buttFind.Enabled=false;
			buttReplace.Enabled=false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the component container only on an explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
			this.buttFind = new System.Windows.Forms.Button();
			this.buttReplace = new System.Windows.Forms.Button();
			this.buttClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// buttFind
			// 
			this.buttFind.ImeMode = System.Windows.Forms.ImeMode.On;
			this.buttFind.Location = new System.Drawing.Point(322, 9);
			this.buttFind.Name = "buttFind";
			this.buttFind.Size = new System.Drawing.Size(76, 23);
			this.buttFind.TabIndex = 0;
			this.buttFind.Text = "&Find";
			// 
			// buttReplace
			// 
			this.buttReplace.ImeMode = System.Windows.Forms.ImeMode.On;
			this.buttReplace.Location = new System.Drawing.Point(322, 37);
			this.buttReplace.Name = "buttReplace";
			this.buttReplace.Size = new System.Drawing.Size(76, 23);
			this.buttReplace.TabIndex = 1;
			this.buttReplace.Text = "&Replace";
			// 
			// buttClose
			// 
			this.buttClose.ImeMode = System.Windows.Forms.ImeMode.On;
			this.buttClose.Location = new System.Drawing.Point(322, 106);
			this.buttClose.Name = "buttClose";
			this.buttClose.Size = new System.Drawing.Size(76, 23);
			this.buttClose.TabIndex = 2;
			this.buttClose.Text = "&Close";
			this.buttClose.Click += new System.EventHandler(this.buttClose_Click);
			// 
			// FindForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(402, 133);
			this.Controls.Add(this.buttClose);
			this.Controls.Add(this.buttReplace);
			this.Controls.Add(this.buttFind);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.ImeMode = System.Windows.Forms.ImeMode.On;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FindForm";
			this.ShowInTaskbar = false;
			this.Text = "xPlace for RentaZo";
			this.TopMost = true;
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FindForm_Closing);
			this.Load += new System.EventHandler(this.FindForm_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void FindForm_Load(object sender, System.EventArgs e)
		{
		}

		private void buttClose_Click(object sender, System.EventArgs e)
		{
			// Closing the form ends the Application.Run message loop started for it.
			this.Close();
		}

		private void FindForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			
		}
	}

}
