using RentaZo.Translation;

namespace RentaZo.Common
{
	/// <summary>
	/// The contract through which the editor calls its find plug-in.
	/// </summary>
	public interface IFindPlugin
	{
		void Trigger(TranslationControl translationControl);
	}
}
