// Example host: does the editor's part for the find plugin, a window holding a translation
// control and a Find button that triggers the plugin each time it is used.
using System;
using System.Windows.Forms;
using RentaZo.Common;
using RentaZo.Translation;

namespace RentaZo.Example
{
	public class Program
	{
		[STAThread]
		public static void Main()
		{
			IFindPlugin findPlugin = new RentaZo.FindPlugin.FindPlugin();
			TranslationControl translationControl = new TranslationControl();
			translationControl.Dock = DockStyle.Fill;
			Button buttFind = new Button();
			buttFind.Dock = DockStyle.Top;
			buttFind.Text = "&Find";
			buttFind.Click += delegate { findPlugin.Trigger(translationControl); };
			Form form = new Form();
			form.Text = "Editor";
			form.Controls.Add(translationControl);
			form.Controls.Add(buttFind);
			Application.Run(form);
		}
	}
}
