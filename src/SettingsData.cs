using UnityEngine;

//the saved game settings, kept in PlayerPrefs
public class SettingsData {

    public bool mute;

    public void load(){
        mute = PlayerPrefs.GetInt("mute", 0) == 1;
    }

    public void save(){
        PlayerPrefs.SetInt("mute", mute ? 1 : 0);
    }

}
