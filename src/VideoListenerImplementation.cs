using UnityEngine;

public class VideoListenerImplementation : StartApp.StartAppWrapper.VideoListener
{

    /// <summary>
    /// Only raises a static flag; gold is not added in this callback.
    /// </summary>
    public void onVideoCompleted()
    {
        // called after a video has finished playing
        GameManager.addGold = true;
    }

}
