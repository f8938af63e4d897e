/*
 * Runs a level menu where the label shows a rate prompt on the last item or that item's best score
 * from PlayerPrefs, and loadLevel either opens the store page or loads that item's scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
public class xMenu : MonoBehaviour {
	public Text gtScore;
	public static int lvlSelected;
	private static int adCtr = 0;
	// Use this for initialization
	void Start () {
	
			
		gtScore.text = string.Empty;
		Time.timeScale = 1f;

		// adCtr is static, so the first Start only initializes ads, and each later Start shows one
		// if it is ready.
		if(adCtr> 0)
		{
		if (Advertisement.IsReady("defaultZone"))
		{
				Advertisement.Show("defaultZone");
		}
		}
		else
		{
			Advertisement.Initialize("YOUR_GAME_ID", false);
			adCtr = 1;
		}
	}
	
	// Update is called once per frame
	void Update () {
		if(Time.timeScale == 0)
			Time.timeScale =1f;
        if (LevelMenu2D.I.CurrentItem == LevelMenu2D.I.itemsList.Count - 1)
        {
            gtScore.text = "RATE ME!";
        }
        else
        {
            gtScore.text = "Best Score : " + PlayerPrefs.GetInt(LevelMenu2D.I.CurrentItem.ToString()).ToString();
        }
	
	}
	public void loadLevel()
	{
		lvlSelected = LevelMenu2D.I.CurrentItem;
        if (LevelMenu2D.I.CurrentItem == LevelMenu2D.I.itemsList.Count - 1)
        {
            Application.OpenURL("market://details?id=com.example.puttinggame");
        }
        else
        {
            // For example, item 2 loads scene 1 + 2 * 18 = 37.
            Application.LoadLevel(1 + LevelMenu2D.I.CurrentItem * 18);
        }
	}
}
