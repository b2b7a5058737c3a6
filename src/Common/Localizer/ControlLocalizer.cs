using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace RentaZo.Common.Localizer
{
	/// <summary>
	/// Sets the texts of a control and of the controls inside it from the resources that an assembly
	/// carries for the control's class, in the current UI culture; each control's key is its name.
	/// </summary>
	public class ControlLocalizer
	{
		public static readonly ControlLocalizer Instance = new ControlLocalizer();

		public void SetAllTexts(Assembly assembly, Control control)
		{
			SetTexts(new ResourceManager(control.GetType().FullName, assembly), control);
		}

		private void SetTexts(ResourceManager resources, Control control)
		{
			string text = resources.GetString(control.Name);
			if (text != null)
			{
				control.Text = text;
			}
			foreach (Control child in control.Controls)
			{
				SetTexts(resources, child);
			}
		}
	}
}
