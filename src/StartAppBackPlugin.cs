/*
 * Loads an ad on start, and on Escape quits the application unless the wrapper's back-press
 * handler returns true.
 */
using UnityEngine;
using StartApp;
public class StartAppBackPlugin : MonoBehaviour
{
	
	public StartAppBackPlugin () 
	{
	
	}
	
	private void Start()
	{
		StartAppWrapper.loadAd();
	}
	
	private void Update()
	{
		if(Input.GetKeyUp(KeyCode.Escape))
		{
		    if (!StartAppWrapper.onBackPressed(gameObject.name))
				exit();
			
		}
	}
	
	private void exit ()
	{	
		Application.Quit();	
	}
}
