using UnityEngine;


namespace MelriRia
{
	/// <summary>
	/// A simple class to make Screens easier to use.
	/// Use a launcher in your part of the project to launch and setup a screen.
	/// 
	/// Common usage:
	/// 
	/// launcher.Launch(delegate {
	/// 	Navigation.navigateTo(MyScreen.MyNextConstructor);
	/// });
	/// 
	/// Advanced usage:
	/// 
	/// launcher.Launch(delegate {
	/// 	// do some stuff when the screen closes
	/// });
	/// </summary>
	public class ScreenLauncher
	{
		// MARK: Properties

		public bool wasLaunched
		{
			get;
			private set;
		}

		// MARK: Lifecycle
	
		/// <summary>
		/// Creates a launcher with a setupAction
		/// </summary>
		public ScreenLauncher(string prefabName, string resourceRequestTag,
			System.Action<Screen> setupAction)
		{
			this.wasLaunched = false;

			this.prefabName = prefabName;
			this.resourceRequestTag = resourceRequestTag;
			this.setupAction = setupAction;
		}

		// MARK: Public methods

		/// <summary>
		/// Launch the supplied screen, passing in onClose as a Screen.onClose handler.
		/// You can add additional Screen.onClose handlers if you like.
		/// </summary>
		public void Launch(System.Action onClose)
		{
			// mark this launcher as launched
			wasLaunched = true;

			// wasLaunched is already true here, so it stays true even if loading or setup throws.
			var resource = ResourceManager.sharedManager.LoadPrefab(prefabName, resourceRequestTag);
			var instance = GameObject.Instantiate(resource) as GameObject;
			// GetComponent gives null when the instance has no Screen, and setupAction then
			// receives null.
			var screen = instance.GetComponent<Screen>();

			// call setup
			setupAction(screen);

			// add close
			screen.onClose += delegate() {
				// onClose is only invoked when the screen closes, so a null onClose fails then,
				// not during Launch.
				onClose();
			};
		}

		// MARK: Private variables

		readonly string prefabName;
		readonly string resourceRequestTag;

		readonly System.Action<Screen> setupAction;
	}
}
