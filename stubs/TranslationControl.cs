// Stand-in for the editor's translation control, which the editor hands to its plug-ins.
// The editor is the host program and is not part of this project; nothing here calls a member
// of the control, so it stays empty.
using System.Windows.Forms;

namespace RentaZo.Translation
{
	public class TranslationControl : Control
	{
	}
}
