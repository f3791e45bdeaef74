// Stand-in for I2.Loc SetLanguage/LocalizationManager (I2 Localization plugin), only the members this project calls.
using UnityEngine;

namespace I2.Loc
{
	public static class LocalizationManager
	{
		public static string CurrentLanguage { get; set; }
	}

	public class SetLanguage : MonoBehaviour
	{
		public string _Language;

		public void ApplyLanguage()
		{
			LocalizationManager.CurrentLanguage = _Language;
		}
	}
}
