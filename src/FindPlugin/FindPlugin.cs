using System.Windows.Forms;
using System.Threading;
using RentaZo.Common;
using RentaZo.Translation;
using RentaZo.Prilaria;

namespace RentaZo.FindPlugin
{
	public class FindPlugin : IFindPlugin
	{
		private static int instanceCount = 0;

		TranslationControl translationControl;
		Thread thread;

		private void ThreadEntry()
		{
			FindForm2 findForm = new FindForm2(translationControl);
			Application.Run(findForm);
			// Runs only after the window's message loop ends, freeing the single-window slot.
			instanceCount--;
		}

		public void Trigger(TranslationControl translationControl)
		{
			// The count is static, so one window is allowed across all plugin instances.
			if (instanceCount == 0)
			{
				instanceCount++;
				this.translationControl=translationControl;
				// The form runs its own message loop on this thread, independent of the editor's
				// UI thread; a background thread, so it ends when the editor exits.
				thread = new Thread(new ThreadStart(ThreadEntry));
				thread.IsBackground = true;
				thread.Start();
			}
		}
	}
}
