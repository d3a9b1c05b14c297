/*
 * Runs a level-select screen. On start it resets the chosen level to 1, makes sure at least one
 * level is unlocked, and hides the lock overlay (first child) on each unlocked button. Selecting a
 * button saves its level, shows its preview sprite and sets the lock overlays. Play loads gameplay
 * only when that button's overlay is hidden.
 */
using UnityEngine;
using UnityEngine.UI;

public class UI_LevelManagerTemplete2 : MonoBehaviour
{

	int temp = 1;
	public GameObject LockedDialog;
	public GameObject selectlevelImage;
	public GameObject[] LevelNo;
	public Sprite[] NormalSprites;
	public GameObject loadingImg;


	void Start ()
	{
		new GameObject("Admob").AddComponent<AdmobInterstitial>();


		PlayerPrefs.SetInt("LevelNo",1);
		if(PlayerPrefs.GetInt("UnlockedLevel",0)==0)
		{
			PlayerPrefs.SetInt("UnlockedLevel",1);
		}
		for(int i=0;i<PlayerPrefs.GetInt("UnlockedLevel");i++)
		{
			LevelNo[i].transform.GetChild (0).gameObject.SetActive(false);
		}

	}
	public void Selectlevel(Image SelectedLevel){

		// Levels are numbered from 1 by sibling order, so the third button gives 3 and uses
		// NormalSprites index 2.
		temp = SelectedLevel.transform.GetSiblingIndex() + 1;
		PlayerPrefs.SetInt("LevelNo",temp);
		Debug.Log ("Level No " + temp);
		selectlevelImage.GetComponent<Image> ().sprite = NormalSprites [temp-1];
		if (temp <= PlayerPrefs.GetInt ("UnlockedLevel")) {
			SelectedLevel.rectTransform.GetChild (0).gameObject.SetActive (false);
			selectlevelImage.transform.GetChild (0).gameObject.SetActive (false);
		} else {
			SelectedLevel.rectTransform.GetChild (0).gameObject.SetActive (true);
			selectlevelImage.transform.GetChild (0).gameObject.SetActive (true);
		}
	}


	public void Play(){

		// Lock state is read from the overlay's visibility, not from the saved unlock count.
		if (!LevelNo[temp - 1].transform.GetChild (0).gameObject.activeSelf) {
			loadingImg.SetActive(true);
			Application.LoadLevel("GamePlay");
		} else {
			LockedDialog.SetActive (true);
		}
	
		
	}
	public void onBack(){
		Application.LoadLevel("CarSelection");
	}
	public void OnOK()
	{
		LockedDialog.SetActive (false);
	}

}
