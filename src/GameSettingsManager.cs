/*
 * A lazily created shared instance loads SettingsData once and mirrors its mute flag onto the
 * global AudioListener volume: 0 when muted, 1 otherwise.
 */
using UnityEngine;

//handles the sound mute setting
public class GameSettingsManager {


    SettingsData mSettings;

    // Use this for initialization
	public GameSettingsManager () {
        mSettings = new SettingsData();
        mSettings.load();

        //initialize some settings
        if (mSettings.mute) {
            AudioListener.volume = 0f;
        } else {
            AudioListener.volume = 1f;
        }
	}

    public static GameSettingsManager instance;

    public static GameSettingsManager sharedManager(){

        // The first call builds the instance, which loads settings; later calls return the same
        // object.
        if (instance == null){
            instance = new GameSettingsManager();
        }
        return instance;
    }
	
    public void toggleMute(){
        mSettings.mute = !mSettings.mute;
        if (mSettings.mute) {
            AudioListener.volume = 0f;
        } else {
            AudioListener.volume = 1f;
        }
        // Persists the flipped flag.
        mSettings.save();
    }

    public bool getMuteSetting(){
        return mSettings.mute;
    }

}
