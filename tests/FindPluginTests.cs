/*
 * Tests that triggering the find plugin shows at most one visible FindForm2 at a time, on a
 * background thread, and allows a new one once it is closed. They also test that ControlLocalizer
 * gives German captions under de-DE. The helpers poll Application.OpenForms and close windows on
 * their own thread.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using RentaZo.Common;
using RentaZo.Common.Localizer;
using RentaZo.Prilaria;
using RentaZo.Translation;
using Xunit;

namespace RentaZo.Tests
{
	public class FindPluginTests
	{
		[Fact]
		public void TriggerOpensOneWindowAtATimeUntilItIsClosed()
		{
			IFindPlugin plugin = new RentaZo.FindPlugin.FindPlugin();
			plugin.Trigger(new TranslationControl());
			try
			{
				FindForm2 form = WaitForWindow(null);
				Assert.Equal("xPlace for RentaZo", form.Text);
				Assert.False(form.Controls["buttFind"].Enabled);
				Assert.False(form.Controls["buttReplace"].Enabled);
				Assert.True(form.Controls["buttClose"].Enabled);
				// Invoke runs the check on the window's thread, not the test's.
				Assert.True((bool)form.Invoke(new Func<bool>(() => Thread.CurrentThread.IsBackground)));

				new RentaZo.FindPlugin.FindPlugin().Trigger(new TranslationControl());
				// A second plugin instance is triggered, and the pause gives any extra window time
				// to appear before counting.
				Thread.Sleep(1000);
				Assert.Single(FindWindows());

				Close(form);
				Thread.Sleep(1000);
				plugin.Trigger(new TranslationControl());
				// Passing the closed form skips it in case it is still listed as visible.
				FindForm2 next = WaitForWindow(form);
				Assert.NotNull(next);
			}
			finally
			{
				foreach (FindForm2 open in FindWindows())
				{
					Close(open);
				}
			}
		}

		[Fact]
		public void CaptionsComeFromTheUserInterfaceLanguage()
		{
			CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
			// The finally block restores the culture so other tests keep theirs.
			Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
			try
			{
				using (FindForm2 form = new FindForm2(null))
				{
					Assert.Equal("xPlace für RentaZo", form.Text);
					Assert.Equal("&Suchen", form.Controls["buttFind"].Text);
					Assert.Equal("&Ersetzen", form.Controls["buttReplace"].Text);
					Assert.Equal("&Schließen", form.Controls["buttClose"].Text);
					Assert.False(form.Controls["buttFind"].Enabled);
					Assert.False(form.Controls["buttReplace"].Enabled);

					Button other = new Button();
					other.Name = "buttOther";
					other.Text = "Other";
					form.Controls.Add(other);
					// buttOther has no resource entry, so GetString returns null and its text
					// stays unchanged.
					ControlLocalizer.Instance.SetAllTexts(typeof(FindForm2).Assembly, form);
					Assert.Equal("Other", other.Text);
				}
			}
			finally
			{
				Thread.CurrentThread.CurrentUICulture = culture;
			}
		}

		private static FindForm2[] FindWindows()
		{
			return Application.OpenForms.OfType<FindForm2>().Where(f => f.Visible).ToArray();
		}

		private static FindForm2 WaitForWindow(FindForm2 closed)
		{
			// Polls up to 100 times at 100 ms each, about ten seconds, then gives null.
			for (int i = 0; i < 100; i++)
			{
				FindForm2 form = FindWindows().FirstOrDefault(f => f != closed);
				if (form != null)
				{
					return form;
				}
				Thread.Sleep(100);
			}
			return null;
		}

		private static void Close(FindForm2 form)
		{
			// Clicks buttClose through Invoke because the form belongs to another thread.
			form.Invoke(new Action(() => ((Button)form.Controls["buttClose"]).PerformClick()));
		}
	}
}
