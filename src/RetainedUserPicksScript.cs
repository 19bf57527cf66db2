/*
 * Lazily created single instance that keeps the player's selections in a static field, so they
 * stay available across scene loads. The private constructor leaves Instance as the only way to
 * get it.
 */
using UnityEngine;

public class RetainedUserPicksScript
{
    private static RetainedUserPicksScript _instance = null;
    public int carSelected, diffSelected;
    public bool multiplayerGame;

    private RetainedUserPicksScript()
	{}

    public static RetainedUserPicksScript Instance
	{
		get
		{
		if(_instance == null)
		{
				_instance = new RetainedUserPicksScript();
		}
		return _instance;
		}
	}
}
