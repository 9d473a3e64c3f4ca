using UnityEngine;

/// <summary>
///  StartApp Back Ad Ads
/// </summary>
public class StartAppBackPlugin : MonoBehaviour 
{
	void Start () 
	{
		StartApp.StartAppWrapper.loadAd();
	}
	void Update () 
	{
		if (Input.GetKeyUp (KeyCode.Escape)) 
		{
			// When no ad is shown for this back press, the game quits.
			if ( !StartApp.StartAppWrapper.onBackPressed(gameObject.name) )
			{
				exit();
			}
		}
	}

	// Override Exit App 
	private void exit(){
		Application.Quit();
	}
}
