using UnityEngine;

public class AppControllerGO : MonoBehaviour {
	
	//Called when the iOS operatin system detect memory warning and propagates it to your game, like below
	public void iOSMemoryWarningReceiver(string msg) {
		Resources.UnloadUnusedAssets();
	}
}
