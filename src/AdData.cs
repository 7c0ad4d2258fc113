/// <summary>
/// Carries an ad's image and link URLs and its duration, defaulting to empty strings and five
/// seconds.
/// </summary>
public class AdData {

	public AdData() {
		ImageURL = string.Empty;
		AdURL = string.Empty;
		Duration_Sec = 5;
	}
	public string ImageURL {
		get;
		set;
	}
	public string AdURL {
		get;
		set;
	}
	public int Duration_Sec {
		get;
		set;
	}
}
