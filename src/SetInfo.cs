/*
 * Keeps three on/off audio settings in PlayerPrefs behind a single lazily created instance. Each
 * getter first writes 1 for a missing key, so a fresh install reads every flag as on, then maps
 * the stored int to a bool. Each setter writes 1 or 0 and saves at once. The bool fields only
 * mirror the last read or write; PlayerPrefs holds the value.
 */
using UnityEngine;

public class SetInfo : MonoBehaviour {
	/// <summary>
	/// 单例
	/// </summary>
	private static SetInfo instance;
	/// <summary>
	/// 只能通过Instance访问这个类
	/// </summary>
	public static SetInfo Instance {
		get{
			// Created on the first access and reused afterwards.
			if(null == instance){
				instance = new SetInfo ();
			}
			return instance;
		}
	}
	/// <summary>
	/// 构造函数访问修饰符为私有private
	/// </summary>
	private SetInfo(){

	}

	#region 声音设置

	public bool IsMusic {
		get {
			// A missing key is set to 1 without Save, so the default only reaches disk through a
			// later Save, such as the one in the setter.
			if (!PlayerPrefs.HasKey ("backmusic"))
			{
				PlayerPrefsSetting("backmusic", 1); 
			}
			// Any stored value other than 1, including 0, reads as false.
			if (PlayerPrefs.GetInt("backmusic") == 1)
			{
				isMusic = true;
			}
			else
			{
				isMusic = false;
			}
			return isMusic;
		}
		set {
			isMusic = value;
			if (isMusic)
			{
				PlayerPrefsSetting("backmusic", 1);
				PlayerPrefs.Save();
			}
			else
			{
				PlayerPrefsSetting("backmusic", 0);
				PlayerPrefs.Save();
			}
		}
	}

	public bool IsSound {
		get {
			if (!PlayerPrefs.HasKey ("Sound"))
			{
				PlayerPrefsSetting("Sound", 1);
			}
			if (PlayerPrefs.GetInt("Sound") == 1)
			{
				isSound = true;
			}
			else
			{
				isSound = false;
			}
			return isSound;
		}
		set {
			isSound = value;
			if (isSound)
			{
				PlayerPrefsSetting("Sound", 1);
				PlayerPrefs.Save();
			}
			else
			{
				PlayerPrefsSetting("Sound", 0);
				PlayerPrefs.Save();
			}
		}
	}

	public bool IsMute {
		get {
			if (!PlayerPrefs.HasKey ("musicMute"))
			{
				PlayerPrefsSetting("musicMute", 1);
			}
			if (PlayerPrefs.GetInt("musicMute") == 1)
			{
				isMute = true;
			}
			else
			{
				isMute = false;
			}
			return isMute;
		}
		set {
			isMute = value;
			if (isMute)
			{
				PlayerPrefsSetting("musicMute", 1);
				PlayerPrefs.Save();
			}
			else
			{
				PlayerPrefsSetting("musicMute", 0);
				PlayerPrefs.Save();
			}
		}
	}
	void PlayerPrefsSetting(string nName, int type)
	{
		PlayerPrefs.SetInt(nName, type);
	}
	/// <summary>
	/// Start as true but are overwritten on every get and set, so these initial values are never
	/// returned.
	/// </summary>
	bool isMusic = true, isSound = true, isMute = true;
	#endregion

}
