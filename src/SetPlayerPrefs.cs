/*
 * Shows the assigned object only the first time any instance starts, using a static counter shared
 * by all instances.
 */
using UnityEngine;


public class SetPlayerPrefs : MonoBehaviour {
	 public static int isShowAd;
	public GameObject isShowAdObject;
	
	public SetPlayerPrefs()
	{
	
	}
	private void Start()
	{
		if(isShowAd==0)
		{ 
			isShowAdObject.SetActive (true);
			isShowAd ++;
		}
	
	}
	
}
