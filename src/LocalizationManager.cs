using System.Globalization;

/// <summary>
/// Holds the player's language: the device's two-letter code, such as "zh" on a Chinese device.
/// </summary>
public class LocalizationManager {

	static LocalizationManager instance;
	public string language = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

	public static LocalizationManager GetInstance {
		get {
			if (instance == null) {
				instance = new LocalizationManager ();
			}
			return instance;
		}
	}
}
